/*
 * Builds the WCF channel for the IBillDetailService contract and hands it to the
 * BaseWCFService<BillDetailInfo> base through the CreateClient override. The endpoint name and
 * configuration file path are fixed in the constructor, and each channel request reads them again,
 * so changing either field affects only later requests.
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
    public class BillDetailCaller : BaseWCFService<BillDetailInfo>, IBillDetailService
    {
        /// <summary>
        /// BillDetailCaller 构造函数
        /// </summary>
        public BillDetailCaller()
        {
            //设置配置路径
            this.configurationPath = "WcfConfig.config";
            //设置节点名称
            this.endpointConfigurationName = "WSHttpBinding_IBillDetailService";
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        protected override IBaseService<BillDetailInfo> CreateClient()
        {
            // Relies on IBillDetailService converting implicitly to IBaseService<BillDetailInfo>,
            // which lets the specific channel serve as the generic one.
            return CreateSubClient();
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        private IBillDetailService CreateSubClient()
        {
            // Each call makes its own CustomClientChannel from the two constructor-set fields, so
            // no factory is reused across calls.
            CustomClientChannel<IBillDetailService> cf = new CustomClientChannel<IBillDetailService>(endpointConfigurationName, configurationPath);
            // The proxy is returned as created; closing it is up to the code that receives it.
            return cf.CreateChannel();
        }
    }
    #endregion
}
