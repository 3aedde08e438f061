/*
 * Gives the BaseWCFService<CommisionFreezeListInfo> base a WCF channel for
 * ICommisionFreezeListService through the CreateClient override. The constructor fixes the
 * configuration file path and endpoint name, and CreateSubClient reads both every time it builds a
 * channel. Both fields must therefore be set before any channel is requested, and a later change
 * to either affects only channels created after it, because neither the channel nor its factory is
 * kept.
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
    public class CommisionFreezeListCaller : BaseWCFService<CommisionFreezeListInfo>, ICommisionFreezeListService
    {
        /// <summary>
        /// CommisionFreezeListCaller 构造函数
        /// </summary>
        public CommisionFreezeListCaller()
        {
            //设置配置路径
            this.configurationPath = "WcfConfig.config";
            //设置节点名称
            this.endpointConfigurationName = "WSHttpBinding_ICommisionFreezeListService";
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        protected override IBaseService<CommisionFreezeListInfo> CreateClient()
        {
            // ICommisionFreezeListService converts implicitly to
            // IBaseService<CommisionFreezeListInfo>, which is what lets the specific channel be
            // returned here.
            return CreateSubClient();
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        private ICommisionFreezeListService CreateSubClient()
        {
            // A fresh CustomClientChannel is built on every call from the endpoint name and path
            // set in the constructor.
            CustomClientChannel<ICommisionFreezeListService> cf = new CustomClientChannel<ICommisionFreezeListService>(endpointConfigurationName, configurationPath);
            // This method leaves opening, closing and disposing the proxy to the code that
            // receives it.
            return cf.CreateChannel();
        }
        public bool AddCommision(int pkid, string[] values, FreightEventInfo eventinfo)
        {
            return true;
        }
        public bool EditCommision(int pkid, string[] values, FreightEventInfo eventinfo)
        {
            return true;
        }
    }
    #endregion
}
