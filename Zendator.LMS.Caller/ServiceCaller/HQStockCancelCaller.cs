/*
 * Client-side proxy for the HQStockCancel service. The base class asks CreateClient for a channel,
 * and CreateSubClient builds it from the endpoint name and config file set in the constructor.
 */
using System.Data.Common;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
	public class HQStockCancelCaller : BaseWCFService<HQStockCancelInfo>,IHQStockCancelService
	{
		public HQStockCancelCaller()
		{
			this.configurationPath = "WcfConfig.config";
			this.endpointConfigurationName = "WSHttpBinding_IHQStockCancelService";
		}

        /// <summary>
        /// 创建Client
        /// </summary>
        /// <returns></returns>
        protected override IBaseService<HQStockCancelInfo> CreateClient()
		{
			return this.CreateSubClient();
		}
		/// <summary>
		/// 创建子类特有的Client
		/// </summary>
		/// <returns></returns>
        private IHQStockCancelService CreateSubClient()
		{
            // A new CustomClientChannel is made per call, and nothing here caches it.
            CustomClientChannel<IHQStockCancelService> ms = new CustomClientChannel<IHQStockCancelService>(this.endpointConfigurationName, this.configurationPath);
			return ms.CreateChannel();
		}
	}
}
