using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：EPay_AccountList（EPay_AccountListInfo）操作接口
    /// </summary>
    public interface IEPay_AccountList : IBaseDAL<EPay_AccountListInfo>
    {
    }
}
