/*
 * Exposes the IMemberSService implementation that CallerFactory supplies, so callers go through
 * MemberSService.Instance.
 */
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.Facade
{
    /// <summary>
    /// IMemberSService 的调用入口（本地或WCF由CallerFactory按配置决定）
    /// </summary>
    public static class MemberSService
    {
        public static IMemberSService Instance
        {
            get { return CallerFactory<IMemberSService>.Instance; }
        }
    }
}
