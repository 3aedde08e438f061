/*
 * Client for the WorkerFeeDown service: generic operations use a channel from the configured WCF
 * endpoint, while CreateFeeDown answers locally.
 */
namespace Zendator.LMS.ServiceCaller
{
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	using System.Collections.Generic;
	public class WorkerFeeDownCaller : BaseWCFService<WorkerFeeDownInfo>,Zendator.LMS.Facade.IWorkerFeeDownService,IBaseService<Zendator.LMS.Entity.WorkerFeeDownInfo>
	{
		public WorkerFeeDownCaller(){
			this.configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_IWorkerFeeDownService";
		}

		protected override IBaseService<Zendator.LMS.Entity.WorkerFeeDownInfo> CreateClient()
		{
			return CreateSubClient();
		}

		private Zendator.LMS.Facade.IWorkerFeeDownService CreateSubClient()
		{
			CustomClientChannel<Zendator.LMS.Facade.IWorkerFeeDownService> cl = new CustomClientChannel<Zendator.LMS.Facade.IWorkerFeeDownService>(endpointConfigurationName, configurationPath);
			return cl.CreateChannel();
		}
		/// <summary>
		/// Returns the fixed string "0" for any arguments, null included; dict, evenInfo, objInfo,
		/// dt and dtC are not read, and no channel is opened.
		/// </summary>
		public string CreateFeeDown(System.Collections.Generic.Dictionary<string, string> dict,Zendator.LMS.Entity.FreightEventInfo evenInfo,Zendator.LMS.Entity.WorkerFeeDownInfo objInfo,System.Data.DataTable dt,System.Data.DataTable dtC)
		{
			return "0";
		}
	}
}
