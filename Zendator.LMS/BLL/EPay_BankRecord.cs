/*
 * Business-logic class for EPay_BankRecordInfo records, adding no members; the constructor passes
 * its type name, assembly name and "BLL." to Init.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using System.Reflection;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
    public class EPay_BankRecord : BaseBLL<EPay_BankRecordInfo>
    {
        public EPay_BankRecord()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
    }
}
