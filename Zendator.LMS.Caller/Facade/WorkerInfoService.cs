/*
 * Gives callers IWorkerInfoService through WorkerInfoService.Instance, which returns whatever
 * CallerFactory<IWorkerInfoService>.Instance supplies on each access.
 */
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.Facade
{
    /// <summary>
    /// IWorkerInfoService 的调用入口（本地或WCF由CallerFactory按配置决定）
    /// </summary>
    public static class WorkerInfoService
    {
        public static IWorkerInfoService Instance
        {
            get { return CallerFactory<IWorkerInfoService>.Instance; }
        }
    }
}
