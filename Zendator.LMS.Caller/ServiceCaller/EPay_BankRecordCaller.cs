/*
 * Connects EPay_BankRecordInfo callers to the WCF service at the
 * WSHttpBinding_IEPay_BankRecordService endpoint, creating a channel only when the CreateClient
 * override runs.
 */
namespace Zendator.LMS.ServiceCaller
{
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	public class EPay_BankRecordCaller : BaseWCFService<EPay_BankRecordInfo>,Zendator.LMS.Facade.IEPay_BankRecordService,IBaseService<Zendator.LMS.Entity.EPay_BankRecordInfo>
	{
		/// <summary>
		/// Nothing is checked here; both values are passed unchanged to CustomClientChannel each
		/// time a client is created.
		/// </summary>
		public EPay_BankRecordCaller(){
			this.configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_IEPay_BankRecordService";
		}

		protected override IBaseService<Zendator.LMS.Entity.EPay_BankRecordInfo> CreateClient()
		{
			return CreateSubClient();
		}

		private Zendator.LMS.Facade.IEPay_BankRecordService CreateSubClient()
		{
			CustomClientChannel<Zendator.LMS.Facade.IEPay_BankRecordService> cl = new CustomClientChannel<Zendator.LMS.Facade.IEPay_BankRecordService>(endpointConfigurationName, configurationPath);
			return cl.CreateChannel();
		}
	}
}
