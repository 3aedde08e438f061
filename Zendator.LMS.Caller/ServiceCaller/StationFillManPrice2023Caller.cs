/*
 * Creates WCF clients for StationFillManPrice2023Info: CreateClient delegates to CreateSubClient,
 * which combines the constructor's endpoint name and config file into a typed channel.
 */
namespace Zendator.LMS.ServiceCaller
{
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	public class StationFillManPrice2023Caller : BaseWCFService<StationFillManPrice2023Info>,Zendator.LMS.Facade.IStationFillManPrice2023Service,IBaseService<Zendator.LMS.Entity.StationFillManPrice2023Info>
	{
		/// <summary>
		/// These inherited values are read each time a client is created, so changing them later
		/// affects only channels made afterwards.
		/// </summary>
		public StationFillManPrice2023Caller(){
			this.configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_IStationFillManPrice2023Service";
		}

		protected override IBaseService<Zendator.LMS.Entity.StationFillManPrice2023Info> CreateClient()
		{
			return CreateSubClient();
		}

		private Zendator.LMS.Facade.IStationFillManPrice2023Service CreateSubClient()
		{
			CustomClientChannel<Zendator.LMS.Facade.IStationFillManPrice2023Service> cl = new CustomClientChannel<Zendator.LMS.Facade.IStationFillManPrice2023Service>(endpointConfigurationName, configurationPath);
			return cl.CreateChannel();
		}
	}
}
