/*
 * Gives callers one static access point to ICityAccountNewService; which implementation comes back
 * is decided entirely by CallerFactory.
 */
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.Facade
{
    /// <summary>
    /// ICityAccountNewService 的调用入口（本地或WCF由CallerFactory按配置决定）
    /// </summary>
    public static class CityAccountNewService
    {
        public static ICityAccountNewService Instance
        {
            get { return CallerFactory<ICityAccountNewService>.Instance; }
        }
    }
}
