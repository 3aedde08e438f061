/*
 * Client-side proxy for the goods item service. Its only own logic is CreateClient, which builds a
 * channel from the named endpoint in WcfConfig.config and returns it to the base class.
 */
using System.Data.Common;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
	public class GoodsItemCaller : BaseWCFService<GoodsItemInfo>,IGoodsItemService
	{
		public GoodsItemCaller()
		{
			this.configurationPath = "WcfConfig.config";
			this.endpointConfigurationName = "WSHttpBinding_IGoodsItemService";
		}

        /// <summary>
        /// 创建Client
        /// </summary>
        /// <returns></returns>
        protected override IBaseService<GoodsItemInfo> CreateClient()
		{
			return this.CreateSubClient();
		}
		/// <summary>
		/// 创建子类特有的Client
		/// </summary>
		/// <returns></returns>
        private IGoodsItemService CreateSubClient()
		{
            // Constructs a fresh CustomClientChannel each time the base class asks for a client.
            CustomClientChannel<IGoodsItemService> ms = new CustomClientChannel<IGoodsItemService>(this.endpointConfigurationName, this.configurationPath);
			return ms.CreateChannel();
		}
	}
}
