/*
 * Business-logic class for DeductFeeRecordInfo records, adding no members; the constructor passes
 * its type name, assembly name and "BLL." to Init.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using System.Reflection;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
    public class DeductFeeRecord : BaseBLL<DeductFeeRecordInfo>
    {
        public DeductFeeRecord()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
    }
}
