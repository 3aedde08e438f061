/*
 * Builds the WCF channel for ICityCreditService and gives it to the BaseWCFService<CityCreditInfo>
 * base through CreateClient. The endpoint name and config file path are set in the constructor and
 * read again on every channel request, so changing either only affects channels built later.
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
    public class CityCreditCaller : BaseWCFService<CityCreditInfo>, ICityCreditService
    {
        /// <summary>
        /// CityCreditCaller 构造函数
        /// </summary>
        public CityCreditCaller()
        {
            //设置配置路径
            this.configurationPath = "WcfConfig.config";
            //设置节点名称
            this.endpointConfigurationName = "WSHttpBinding_ICityCreditService";
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        protected override IBaseService<CityCreditInfo> CreateClient()
        {
            // The specific ICityCreditService channel is returned through its implicit conversion
            // to IBaseService<CityCreditInfo>.
            return CreateSubClient();
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        private ICityCreditService CreateSubClient()
        {
            // Each call creates its own CustomClientChannel from the endpoint name and path; no
            // factory is held between calls.
            CustomClientChannel<ICityCreditService> cf = new CustomClientChannel<ICityCreditService>(endpointConfigurationName, configurationPath);
            // The created proxy goes back as is, and its caller must close or abort it.
            return cf.CreateChannel();
        }
    }
    #endregion
}
