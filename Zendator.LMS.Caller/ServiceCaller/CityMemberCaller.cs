/*
 * Builds CityMemberInfo service clients: the constructor fixes the endpoint name and config path,
 * and CreateClient hands back a freshly created channel typed as the facade interface.
 */
namespace Zendator.LMS.ServiceCaller
{
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	public class CityMemberCaller : BaseWCFService<CityMemberInfo>,Zendator.LMS.Facade.ICityMemberService,IBaseService<Zendator.LMS.Entity.CityMemberInfo>
	{
		public CityMemberCaller(){
			this.configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_ICityMemberService";
		}

		protected override IBaseService<Zendator.LMS.Entity.CityMemberInfo> CreateClient()
		{
			return CreateSubClient();
		}

		/// <summary>
		/// A new CustomClientChannel is made on each call, so no channel is cached or shared here.
		/// </summary>
		private Zendator.LMS.Facade.ICityMemberService CreateSubClient()
		{
			CustomClientChannel<Zendator.LMS.Facade.ICityMemberService> cl = new CustomClientChannel<Zendator.LMS.Facade.ICityMemberService>(endpointConfigurationName, configurationPath);
			return cl.CreateChannel();
		}
	}
}
