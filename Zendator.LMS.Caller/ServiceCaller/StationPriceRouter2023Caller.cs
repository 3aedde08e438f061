/*
 * Connects StationPriceRouter2023Info callers to their WCF service through a channel built from
 * the endpoint name and config file given in the constructor.
 */
namespace Zendator.LMS.ServiceCaller
{
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	public class StationPriceRouter2023Caller : BaseWCFService<StationPriceRouter2023Info>,Zendator.LMS.Facade.IStationPriceRouter2023Service,IBaseService<Zendator.LMS.Entity.StationPriceRouter2023Info>
	{
		public StationPriceRouter2023Caller(){
			this.configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_IStationPriceRouter2023Service";
		}

		protected override IBaseService<Zendator.LMS.Entity.StationPriceRouter2023Info> CreateClient()
		{
			return CreateSubClient();
		}

		/// <summary>
		/// Every call constructs its own CustomClientChannel and returns that channel, so repeated
		/// CreateClient calls never share one.
		/// </summary>
		private Zendator.LMS.Facade.IStationPriceRouter2023Service CreateSubClient()
		{
			CustomClientChannel<Zendator.LMS.Facade.IStationPriceRouter2023Service> cl = new CustomClientChannel<Zendator.LMS.Facade.IStationPriceRouter2023Service>(endpointConfigurationName, configurationPath);
			return cl.CreateChannel();
		}
	}
}
