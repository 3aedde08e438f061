/*
 * Wraps the BfFundRecord service as a WCF client built from a named endpoint in WcfConfig.config;
 * AddFundRecord, unlike the channel path, answers locally.
 */
namespace Zendator.LMS.ServiceCaller
{
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	public class BfFundRecordCaller : BaseWCFService<BfFundRecordInfo>,Zendator.LMS.Facade.IBfFundRecordService,IBaseService<Zendator.LMS.Entity.BfFundRecordInfo>
	{
		public BfFundRecordCaller(){
			this.configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_IBfFundRecordService";
		}

		protected override IBaseService<Zendator.LMS.Entity.BfFundRecordInfo> CreateClient()
		{
			return CreateSubClient();
		}

		private Zendator.LMS.Facade.IBfFundRecordService CreateSubClient()
		{
			CustomClientChannel<Zendator.LMS.Facade.IBfFundRecordService> cl = new CustomClientChannel<Zendator.LMS.Facade.IBfFundRecordService>(endpointConfigurationName, configurationPath);
			return cl.CreateChannel();
		}
		/// <summary>
		/// Returns the same fixed string for every info, including null, without opening a channel
		/// or sending info anywhere.
		/// </summary>
		public string AddFundRecord(Zendator.LMS.Entity.BfFundRecordInfo info)
		{
			return "成功";
		}
	}
}
