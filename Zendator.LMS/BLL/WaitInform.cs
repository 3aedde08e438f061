/*
 * Adds one edit call for WaitInformInfo to BaseBLL and forwards it through IWaitInform.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 待通知表 业务逻辑类WaitInform
    /// WaitInform
    /// </summary>
    public class WaitInform:BaseBLL<WaitInformInfo>
    {
        public WaitInform()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        /// <summary>
        /// OperFee is a decimal passed unchanged with BillID and the event, and a zero or negative
        /// amount is not rejected here.
        /// </summary>
        public bool EditWaitInform(string BillID, FreightEventInfo eventinfo, decimal OperFee)
        {
            IWaitInform idal = baseDal as IWaitInform;
            return idal.EditWaitInform(BillID, eventinfo, OperFee);
        }
    }
}
