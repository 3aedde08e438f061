/*
 * Client-side proxy for the office detail service, inheriting every operation. CreateClient hands
 * the base class a typed channel built from the configured endpoint.
 */
using System.Data.Common;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
	public class OfficeDetailCaller : BaseWCFService<OfficeDetailInfo>,IOfficeDetailService
	{
		public OfficeDetailCaller()
		{
			this.configurationPath = "WcfConfig.config";
			this.endpointConfigurationName = "WSHttpBinding_IOfficeDetailService";
		}

        /// <summary>
        /// 创建Client
        /// </summary>
        /// <returns></returns>
        protected override IBaseService<OfficeDetailInfo> CreateClient()
		{
			return this.CreateSubClient();
		}
		/// <summary>
		/// 创建子类特有的Client
		/// </summary>
		/// <returns></returns>
        private IOfficeDetailService CreateSubClient()
		{
            // A fresh CustomClientChannel is created each call; the endpoint name must match
            // WcfConfig.config.
            CustomClientChannel<IOfficeDetailService> ms = new CustomClientChannel<IOfficeDetailService>(this.endpointConfigurationName, this.configurationPath);
			return ms.CreateChannel();
		}
	}
}
