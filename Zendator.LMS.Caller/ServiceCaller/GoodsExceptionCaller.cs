/*
 * Provides GoodsExceptionInfo operations through a WCF channel, built on demand from the endpoint
 * name and config file that the constructor assigns.
 */
namespace Zendator.LMS.ServiceCaller
{
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	public class GoodsExceptionCaller : BaseWCFService<GoodsExceptionInfo>,Zendator.LMS.Facade.IGoodsExceptionService,IBaseService<Zendator.LMS.Entity.GoodsExceptionInfo>
	{
		public GoodsExceptionCaller(){
			this.configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_IGoodsExceptionService";
		}

		protected override IBaseService<Zendator.LMS.Entity.GoodsExceptionInfo> CreateClient()
		{
			return CreateSubClient();
		}

		/// <summary>
		/// A fresh CustomClientChannel is made on each call, and its channel is returned without
		/// being stored here.
		/// </summary>
		private Zendator.LMS.Facade.IGoodsExceptionService CreateSubClient()
		{
			CustomClientChannel<Zendator.LMS.Facade.IGoodsExceptionService> cl = new CustomClientChannel<Zendator.LMS.Facade.IGoodsExceptionService>(endpointConfigurationName, configurationPath);
			return cl.CreateChannel();
		}
	}
}
