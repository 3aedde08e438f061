/*
 * Creates WCF clients for DeductLabourCostRecord data: CreateSubClient combines the endpoint name
 * and config file chosen in the constructor into a typed channel.
 */
namespace Zendator.LMS.ServiceCaller
{
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	public class DeductLabourCostRecordCaller : BaseWCFService<DeductLabourCostRecordInfo>,Zendator.LMS.Facade.IDeductLabourCostRecordService,IBaseService<Zendator.LMS.Entity.DeductLabourCostRecordInfo>
	{
		/// <summary>
		/// Both fields are inherited and are read later by CreateSubClient, so they must be
		/// assigned here before any client is requested.
		/// </summary>
		public DeductLabourCostRecordCaller(){
			this.configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_IDeductLabourCostRecordService";
		}

		protected override IBaseService<Zendator.LMS.Entity.DeductLabourCostRecordInfo> CreateClient()
		{
			return CreateSubClient();
		}

		private Zendator.LMS.Facade.IDeductLabourCostRecordService CreateSubClient()
		{
			CustomClientChannel<Zendator.LMS.Facade.IDeductLabourCostRecordService> cl = new CustomClientChannel<Zendator.LMS.Facade.IDeductLabourCostRecordService>(endpointConfigurationName, configurationPath);
			return cl.CreateChannel();
		}
	}
}
