/*
 * Client-side proxy for the HQRemarklModel service. It inherits every operation and supplies only
 * the channel factory: CreateClient delegates to CreateSubClient, which opens a channel on the
 * configured endpoint.
 */
using System.Data.Common;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
	public class HQRemarklModelCaller : BaseWCFService<HQRemarklModelInfo>,IHQRemarklModelService
	{
		public HQRemarklModelCaller()
		{
			this.configurationPath = "WcfConfig.config";
			this.endpointConfigurationName = "WSHttpBinding_IHQRemarklModelService";
		}

        /// <summary>
        /// 创建Client
        /// </summary>
        /// <returns></returns>
        protected override IBaseService<HQRemarklModelInfo> CreateClient()
		{
			return this.CreateSubClient();
		}
		/// <summary>
		/// 创建子类特有的Client
		/// </summary>
		/// <returns></returns>
        private IHQRemarklModelService CreateSubClient()
		{
            // The endpoint name must match a WSHttpBinding entry in WcfConfig.config, because the
            // channel is looked up by that name.
            CustomClientChannel<IHQRemarklModelService> ms = new CustomClientChannel<IHQRemarklModelService>(this.endpointConfigurationName, this.configurationPath);
			return ms.CreateChannel();
		}
	}
}
