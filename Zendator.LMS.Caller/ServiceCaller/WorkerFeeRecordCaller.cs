/*
 * Provides the WCF channel for IWorkerFeeRecordService to the BaseWCFService<WorkerFeeRecordInfo>
 * base by overriding CreateClient. The constructor stores the configuration path and endpoint
 * name, and CreateSubClient reads both each time it builds a channel, so they must be set before
 * any request and a change affects only later channels.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
namespace Zendator.LMS.ServiceCaller
{
    #region
    /// <summary>
    /// Zendator.LMS.ServiceCaller 的摘要说明。
    /// </summary>
    public class WorkerFeeRecordCaller : BaseWCFService<WorkerFeeRecordInfo>, IWorkerFeeRecordService
    {
        /// <summary>
        /// WorkerFeeRecordCaller 构造函数
        /// </summary>
        public WorkerFeeRecordCaller()
        {
            //设置配置路径
            this.configurationPath = "WcfConfig.config";
            //设置节点名称
            this.endpointConfigurationName = "WSHttpBinding_IWorkerFeeRecordService";
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        protected override IBaseService<WorkerFeeRecordInfo> CreateClient()
        {
            // Returns the IWorkerFeeRecordService channel through its implicit conversion to
            // IBaseService<WorkerFeeRecordInfo>, as the override signature requires.
            return CreateSubClient();
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        private IWorkerFeeRecordService CreateSubClient()
        {
            // Each call builds a separate CustomClientChannel from endpointConfigurationName and
            // configurationPath, with no factory cached between calls.
            CustomClientChannel<IWorkerFeeRecordService> cf = new CustomClientChannel<IWorkerFeeRecordService>(endpointConfigurationName, configurationPath);
            // The proxy goes back as created; opening, closing and faults are the caller's
            // concern.
            return cf.CreateChannel();
        }
    }
    #endregion
}
