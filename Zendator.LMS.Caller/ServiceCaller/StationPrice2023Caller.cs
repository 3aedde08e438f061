/*
 * Client for the StationPrice2023 service: generic operations run over a channel from the
 * configured WCF endpoint, while ImportWDCB2023 and GetStationPrice2023 return local values.
 */
namespace Zendator.LMS.ServiceCaller
{
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	public class StationPrice2023Caller : BaseWCFService<StationPrice2023Info>,Zendator.LMS.Facade.IStationPrice2023Service,IBaseService<Zendator.LMS.Entity.StationPrice2023Info>
	{
		public StationPrice2023Caller(){
			this.configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_IStationPrice2023Service";
		}

		protected override IBaseService<Zendator.LMS.Entity.StationPrice2023Info> CreateClient()
		{
			return CreateSubClient();
		}

		private Zendator.LMS.Facade.IStationPrice2023Service CreateSubClient()
		{
			CustomClientChannel<Zendator.LMS.Facade.IStationPrice2023Service> cl = new CustomClientChannel<Zendator.LMS.Facade.IStationPrice2023Service>(endpointConfigurationName, configurationPath);
			return cl.CreateChannel();
		}
		/// <summary>
		/// Returns an empty string for any table, user name and type; dt is not read.
		/// </summary>
		public string ImportWDCB2023(System.Data.DataTable dt,string userName,string type)
		{
			return "";
		}
		/// <summary>
		/// Returns a new empty DataTable, with no columns or rows, whatever the six filter strings
		/// hold.
		/// </summary>
		public System.Data.DataTable GetStationPrice2023(string EndStationID,string Stationtype,string EBelong,string IsOutSide,string strType,string isvalid)
		{
			System.Data.DataTable result = new System.Data.DataTable();
			return result;
		}
	}
}
