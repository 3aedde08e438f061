/*
 * Gives BfFundPoolInfo callers a WCF client: the constructor records an endpoint name and a config
 * file, and the overridden CreateClient builds a channel from them each time it is called.
 */
namespace Zendator.LMS.ServiceCaller
{
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	public class BfFundPoolCaller : BaseWCFService<BfFundPoolInfo>,Zendator.LMS.Facade.IBfFundPoolService,IBaseService<Zendator.LMS.Entity.BfFundPoolInfo>
	{
		/// <summary>
		/// These fields are set here, before any channel exists, because CreateSubClient reads both
		/// of them.
		/// </summary>
		public BfFundPoolCaller(){
			this.configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_IBfFundPoolService";
		}

		protected override IBaseService<Zendator.LMS.Entity.BfFundPoolInfo> CreateClient()
		{
			return CreateSubClient();
		}

		private Zendator.LMS.Facade.IBfFundPoolService CreateSubClient()
		{
			CustomClientChannel<Zendator.LMS.Facade.IBfFundPoolService> cl = new CustomClientChannel<Zendator.LMS.Facade.IBfFundPoolService>(endpointConfigurationName, configurationPath);
			return cl.CreateChannel();
		}
	}
}
