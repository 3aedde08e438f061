/*
 * Client proxy for the operation-log service with no extra methods: the constructor names the
 * endpoint and config file, and CreateClient gives the base class a fresh channel built from them.
 */
using System.ServiceModel;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Security.Entity;
using MELNEMEX.Security.Facade;

namespace MELNEMEX.Security.ServiceCaller
{
    /// <summary>
    /// 操作日志服务客户端
    /// </summary>
    public class OperationLogCaller :BaseWCFService<OperationLogInfo>,IOperationLogService
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public OperationLogCaller()
        {
            configurationPath = "BaseWcfConfig.config";
            // Read by CreateSubClient on every call, so these must be set before any channel is
            // built.
            endpointConfigurationName = "WSHttpBinding_IOperationLogService";

        }


        /// <summary>
        /// 服务基类的方法的重写
        /// </summary>
        /// <returns></returns>
        protected override IBaseService<OperationLogInfo> CreateClient()
        {
            return CreateSubClient();
        }
        private IOperationLogService CreateSubClient()
        {
            // A new channel object is created each time rather than kept for reuse.
            CustomClientChannel<IOperationLogService> instance = new CustomClientChannel<IOperationLogService>(endpointConfigurationName, configurationPath);
            return instance.CreateChannel();
        }
    }
}
