/*
 * Client for the KH_CityStandard service: generic operations travel over a channel from the
 * configured WCF endpoint, while GetCityStandard and SetStationTask return local results.
 */
namespace Zendator.LMS.ServiceCaller
{
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	using System.Collections.Generic;
	public class KH_CityStandardCaller : BaseWCFService<KH_CityStandardInfo>,Zendator.LMS.Facade.IKH_CityStandardService,IBaseService<Zendator.LMS.Entity.KH_CityStandardInfo>
	{
		public KH_CityStandardCaller(){
			this.configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_IKH_CityStandardService";
		}

		protected override IBaseService<Zendator.LMS.Entity.KH_CityStandardInfo> CreateClient()
		{
			return CreateSubClient();
		}

		private Zendator.LMS.Facade.IKH_CityStandardService CreateSubClient()
		{
			CustomClientChannel<Zendator.LMS.Facade.IKH_CityStandardService> cl = new CustomClientChannel<Zendator.LMS.Facade.IKH_CityStandardService>(endpointConfigurationName, configurationPath);
			return cl.CreateChannel();
		}
		/// <summary>
		/// Returns a new DataTable with no columns or rows for any StationID, Stype, EBelong and
		/// year.
		/// </summary>
		public System.Data.DataTable GetCityStandard(string StationID,string Stype,string EBelong,string year)
		{
			System.Data.DataTable result = new System.Data.DataTable();
			return result;
		}
		/// <summary>
		/// Always returns true, even for a null or empty list, and the list is not stored.
		/// </summary>
		public bool SetStationTask(System.Collections.Generic.List<Zendator.LMS.Entity.KH_CityStandardInfo> list)
		{
			return true;
		}
	}
}
