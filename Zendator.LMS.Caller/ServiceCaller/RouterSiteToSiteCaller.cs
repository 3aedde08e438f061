/*
 * Gives RouterSiteToSiteInfo callers a WCF client: the constructor stores the endpoint name and
 * config path, and the CreateClient override turns them into a channel.
 */
namespace Zendator.LMS.ServiceCaller
{
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	public class RouterSiteToSiteCaller : BaseWCFService<RouterSiteToSiteInfo>,Zendator.LMS.Facade.IRouterSiteToSiteService,IBaseService<Zendator.LMS.Entity.RouterSiteToSiteInfo>
	{
		public RouterSiteToSiteCaller(){
			this.configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_IRouterSiteToSiteService";
		}

		/// <summary>
		/// This works because IRouterSiteToSiteService converts to
		/// IBaseService&lt;RouterSiteToSiteInfo&gt;, which lets the facade channel serve as the
		/// base client.
		/// </summary>
		protected override IBaseService<Zendator.LMS.Entity.RouterSiteToSiteInfo> CreateClient()
		{
			return CreateSubClient();
		}

		private Zendator.LMS.Facade.IRouterSiteToSiteService CreateSubClient()
		{
			CustomClientChannel<Zendator.LMS.Facade.IRouterSiteToSiteService> cl = new CustomClientChannel<Zendator.LMS.Facade.IRouterSiteToSiteService>(endpointConfigurationName, configurationPath);
			return cl.CreateChannel();
		}
	}
}
