/*
 * Client for the CorpRatio2022 service: generic operations go through a channel made from the
 * configured WCF endpoint, while SetCorpRatio2022 and ImportFCBL2022 return fixed values without
 * contacting it.
 */
namespace Zendator.LMS.ServiceCaller
{
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	using System.Collections.Generic;
	public class CorpRatio2022Caller : BaseWCFService<CorpRatio2022Info>,Zendator.LMS.Facade.ICorpRatio2022Service,IBaseService<Zendator.LMS.Entity.CorpRatio2022Info>
	{
		public CorpRatio2022Caller(){
			this.configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_ICorpRatio2022Service";
		}

		protected override IBaseService<Zendator.LMS.Entity.CorpRatio2022Info> CreateClient()
		{
			return CreateSubClient();
		}

		private Zendator.LMS.Facade.ICorpRatio2022Service CreateSubClient()
		{
			CustomClientChannel<Zendator.LMS.Facade.ICorpRatio2022Service> cl = new CustomClientChannel<Zendator.LMS.Facade.ICorpRatio2022Service>(endpointConfigurationName, configurationPath);
			return cl.CreateChannel();
		}
		/// <summary>
		/// Always returns true, whatever the type and station arguments hold, even when list is
		/// null or empty.
		/// </summary>
		public bool SetCorpRatio2022(string type,string stationid,string endstation,string stationlist,System.Collections.Generic.List<Zendator.LMS.Entity.CorpRatio2022Info> list)
		{
			return true;
		}
		/// <summary>
		/// Returns an empty string for any table and user name; dt is not read.
		/// </summary>
		public string ImportFCBL2022(System.Data.DataTable dt,string userName)
		{
			return "";
		}
	}
}
