/*
 * Gives WorkerBankCardInfoInfo callers a WCF client: the CreateClient override delegates to
 * CreateSubClient, which turns the constructor's endpoint name and config file into a channel.
 */
namespace Zendator.LMS.ServiceCaller
{
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	public class WorkerBankCardInfoCaller : BaseWCFService<WorkerBankCardInfoInfo>,Zendator.LMS.Facade.IWorkerBankCardInfoService,IBaseService<Zendator.LMS.Entity.WorkerBankCardInfoInfo>
	{
		public WorkerBankCardInfoCaller(){
			this.configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_IWorkerBankCardInfoService";
		}

		protected override IBaseService<Zendator.LMS.Entity.WorkerBankCardInfoInfo> CreateClient()
		{
			return CreateSubClient();
		}

		/// <summary>
		/// A new CustomClientChannel is made on each call and nothing is cached, so each client has
		/// its own channel.
		/// </summary>
		private Zendator.LMS.Facade.IWorkerBankCardInfoService CreateSubClient()
		{
			CustomClientChannel<Zendator.LMS.Facade.IWorkerBankCardInfoService> cl = new CustomClientChannel<Zendator.LMS.Facade.IWorkerBankCardInfoService>(endpointConfigurationName, configurationPath);
			return cl.CreateChannel();
		}
	}
}
