/*
 * Business-logic class for WorkerFeeRecordInfo records, adding no members; the constructor hands
 * its full type name, assembly name and "BLL." to Init.
 */
using System.Reflection;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.BLL
{
    public class WorkerFeeRecord : BaseBLL<WorkerFeeRecordInfo>
    {
        public WorkerFeeRecord()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
    }
}
