/*
 * Supplies ThirdFeeBackNew_CZInfo operations through a WCF channel: the constructor picks the
 * endpoint and config file, and CreateClient builds the channel when asked.
 */
namespace Zendator.LMS.ServiceCaller
{
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	public class ThirdFeeBackNew_CZCaller : BaseWCFService<ThirdFeeBackNew_CZInfo>,Zendator.LMS.Facade.IThirdFeeBackNew_CZService,IBaseService<Zendator.LMS.Entity.ThirdFeeBackNew_CZInfo>
	{
		public ThirdFeeBackNew_CZCaller(){
			this.configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_IThirdFeeBackNew_CZService";
		}

		/// <summary>
		/// Hands back the facade channel as the base client, which is valid because
		/// IThirdFeeBackNew_CZService converts to IBaseService&lt;ThirdFeeBackNew_CZInfo&gt;.
		/// </summary>
		protected override IBaseService<Zendator.LMS.Entity.ThirdFeeBackNew_CZInfo> CreateClient()
		{
			return CreateSubClient();
		}

		private Zendator.LMS.Facade.IThirdFeeBackNew_CZService CreateSubClient()
		{
			CustomClientChannel<Zendator.LMS.Facade.IThirdFeeBackNew_CZService> cl = new CustomClientChannel<Zendator.LMS.Facade.IThirdFeeBackNew_CZService>(endpointConfigurationName, configurationPath);
			return cl.CreateChannel();
		}
	}
}
