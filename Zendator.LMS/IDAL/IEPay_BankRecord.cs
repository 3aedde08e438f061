using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：EPay_BankRecord（EPay_BankRecordInfo）操作接口
    /// </summary>
    public interface IEPay_BankRecord : IBaseDAL<EPay_BankRecordInfo>
    {
    }
}
