/*
 * Gives callers one static access point to IFreightBill_PreService; which implementation comes
 * back is decided entirely by CallerFactory.
 */
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.Facade
{
    /// <summary>
    /// IFreightBill_PreService 的调用入口（本地或WCF由CallerFactory按配置决定）
    /// </summary>
    public static class FreightBill_PreService
    {
        public static IFreightBill_PreService Instance
        {
            get { return CallerFactory<IFreightBill_PreService>.Instance; }
        }
    }
}
