/*
 * Supplies DeductFeeRecordInfo operations through a WCF channel; the constructor's endpoint name
 * and config path feed CreateSubClient, which the CreateClient override calls.
 */
namespace Zendator.LMS.ServiceCaller
{
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	public class DeductFeeRecordCaller : BaseWCFService<DeductFeeRecordInfo>,Zendator.LMS.Facade.IDeductFeeRecordService,IBaseService<Zendator.LMS.Entity.DeductFeeRecordInfo>
	{
		public DeductFeeRecordCaller(){
			this.configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_IDeductFeeRecordService";
		}

		/// <summary>
		/// Returning the facade channel as the base client compiles because IDeductFeeRecordService
		/// converts implicitly to IBaseService&lt;DeductFeeRecordInfo&gt;.
		/// </summary>
		protected override IBaseService<Zendator.LMS.Entity.DeductFeeRecordInfo> CreateClient()
		{
			return CreateSubClient();
		}

		private Zendator.LMS.Facade.IDeductFeeRecordService CreateSubClient()
		{
			CustomClientChannel<Zendator.LMS.Facade.IDeductFeeRecordService> cl = new CustomClientChannel<Zendator.LMS.Facade.IDeductFeeRecordService>(endpointConfigurationName, configurationPath);
			return cl.CreateChannel();
		}
	}
}
