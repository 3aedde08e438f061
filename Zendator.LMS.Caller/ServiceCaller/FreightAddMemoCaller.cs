/*
 * Builds FreightAddMemoInfo service clients: the constructor fixes the endpoint name and config
 * path, and CreateClient delegates to CreateSubClient, which creates the channel.
 */
namespace Zendator.LMS.ServiceCaller
{
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	public class FreightAddMemoCaller : BaseWCFService<FreightAddMemoInfo>,Zendator.LMS.Facade.IFreightAddMemoService,IBaseService<Zendator.LMS.Entity.FreightAddMemoInfo>
	{
		/// <summary>
		/// The config path and endpoint name are inherited fields read by CreateSubClient, so they
		/// are set here first.
		/// </summary>
		public FreightAddMemoCaller(){
			this.configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_IFreightAddMemoService";
		}

		protected override IBaseService<Zendator.LMS.Entity.FreightAddMemoInfo> CreateClient()
		{
			return CreateSubClient();
		}

		private Zendator.LMS.Facade.IFreightAddMemoService CreateSubClient()
		{
			CustomClientChannel<Zendator.LMS.Facade.IFreightAddMemoService> cl = new CustomClientChannel<Zendator.LMS.Facade.IFreightAddMemoService>(endpointConfigurationName, configurationPath);
			return cl.CreateChannel();
		}
	}
}
