/*
 * Business-logic class for WorkerDownDetailInfo records, adding no members; the constructor hands
 * its full type name, assembly name and "BLL." to Init.
 */
using System.Reflection;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.BLL
{
    public class WorkerDownDetail : BaseBLL<WorkerDownDetailInfo>
    {
        public WorkerDownDetail()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
    }
}
