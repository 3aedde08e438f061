/*
 * Connects EPay_AccountListInfo callers to their WCF service through the CreateClient override,
 * which builds a channel from the constructor's endpoint name and config file.
 */
namespace Zendator.LMS.ServiceCaller
{
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	public class EPay_AccountListCaller : BaseWCFService<EPay_AccountListInfo>,Zendator.LMS.Facade.IEPay_AccountListService,IBaseService<Zendator.LMS.Entity.EPay_AccountListInfo>
	{
		public EPay_AccountListCaller(){
			this.configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_IEPay_AccountListService";
		}

		protected override IBaseService<Zendator.LMS.Entity.EPay_AccountListInfo> CreateClient()
		{
			return CreateSubClient();
		}

		/// <summary>
		/// Each call constructs a new CustomClientChannel, so two CreateClient calls yield two
		/// separate channels.
		/// </summary>
		private Zendator.LMS.Facade.IEPay_AccountListService CreateSubClient()
		{
			CustomClientChannel<Zendator.LMS.Facade.IEPay_AccountListService> cl = new CustomClientChannel<Zendator.LMS.Facade.IEPay_AccountListService>(endpointConfigurationName, configurationPath);
			return cl.CreateChannel();
		}
	}
}
