/*
 * Connects WorkerDownDetailInfo callers to the WCF service at the
 * WSHttpBinding_IWorkerDownDetailService endpoint described in WcfConfig.config, building the
 * channel on demand.
 */
namespace Zendator.LMS.ServiceCaller
{
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	public class WorkerDownDetailCaller : BaseWCFService<WorkerDownDetailInfo>,Zendator.LMS.Facade.IWorkerDownDetailService,IBaseService<Zendator.LMS.Entity.WorkerDownDetailInfo>
	{
		public WorkerDownDetailCaller(){
			this.configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_IWorkerDownDetailService";
		}

		/// <summary>
		/// The facade channel is returned as IBaseService, which compiles because
		/// IWorkerDownDetailService converts to IBaseService&lt;WorkerDownDetailInfo&gt;.
		/// </summary>
		protected override IBaseService<Zendator.LMS.Entity.WorkerDownDetailInfo> CreateClient()
		{
			return CreateSubClient();
		}

		private Zendator.LMS.Facade.IWorkerDownDetailService CreateSubClient()
		{
			CustomClientChannel<Zendator.LMS.Facade.IWorkerDownDetailService> cl = new CustomClientChannel<Zendator.LMS.Facade.IWorkerDownDetailService>(endpointConfigurationName, configurationPath);
			return cl.CreateChannel();
		}
	}
}
