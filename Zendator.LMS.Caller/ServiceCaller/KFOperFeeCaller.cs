/*
 * Supplies the WCF channel for IKFOperFeeService to the BaseWCFService<KFOperFeeInfo> base through
 * CreateClient. The constructor sets the config file path and endpoint name, and CreateSubClient
 * passes both to CustomClientChannel on each request, so both must be set before the first channel
 * is built.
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
    public class KFOperFeeCaller : BaseWCFService<KFOperFeeInfo>, IKFOperFeeService
    {
        /// <summary>
        /// KFOperFeeCaller 构造函数
        /// </summary>
        public KFOperFeeCaller()
        {
            //设置配置路径
            this.configurationPath = "WcfConfig.config";
            //设置节点名称
            this.endpointConfigurationName = "WSHttpBinding_IKFOperFeeService";
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        protected override IBaseService<KFOperFeeInfo> CreateClient()
        {
            // Returns the IKFOperFeeService channel as IBaseService<KFOperFeeInfo>, which relies
            // on the implicit conversion between the contracts.
            return CreateSubClient();
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        private IKFOperFeeService CreateSubClient()
        {
            // Every call constructs its own CustomClientChannel from the constructor-set fields;
            // nothing is held between calls.
            CustomClientChannel<IKFOperFeeService> cf = new CustomClientChannel<IKFOperFeeService>(endpointConfigurationName, configurationPath);
            // This method does not open, close or dispose the proxy; the caller owns it.
            return cf.CreateChannel();
        }
    }
    #endregion
}
