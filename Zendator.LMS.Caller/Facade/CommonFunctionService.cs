/*
 * Gives callers one static access point to ICommonFunctionService; which implementation comes back
 * is decided entirely by CallerFactory.
 */
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.Facade
{
    /// <summary>
    /// ICommonFunctionService 的调用入口（本地或WCF由CallerFactory按配置决定）
    /// </summary>
    public static class CommonFunctionService
    {
        public static ICommonFunctionService Instance
        {
            get { return CallerFactory<ICommonFunctionService>.Instance; }
        }
    }
}
