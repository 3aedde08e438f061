/*
 * Client for the EPay_Record service: generic operations use a channel from the configured WCF
 * endpoint, while the payment methods below answer locally with fixed values.
 */
namespace Zendator.LMS.ServiceCaller
{
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	using System.Collections.Generic;
	public class EPay_RecordCaller : BaseWCFService<EPay_RecordInfo>,Zendator.LMS.Facade.IEPay_RecordService,IBaseService<Zendator.LMS.Entity.EPay_RecordInfo>
	{
		public EPay_RecordCaller(){
			this.configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_IEPay_RecordService";
		}

		protected override IBaseService<Zendator.LMS.Entity.EPay_RecordInfo> CreateClient()
		{
			return CreateSubClient();
		}

		private Zendator.LMS.Facade.IEPay_RecordService CreateSubClient()
		{
			CustomClientChannel<Zendator.LMS.Facade.IEPay_RecordService> cl = new CustomClientChannel<Zendator.LMS.Facade.IEPay_RecordService>(endpointConfigurationName, configurationPath);
			return cl.CreateChannel();
		}
		/// <summary>
		/// Returns an empty string for any input; info, tbBillInfo and dict are not read.
		/// </summary>
		public string CreateEPay_Record(Zendator.LMS.Entity.EPay_RecordInfo info,System.Data.DataTable tbBillInfo,System.Collections.Generic.Dictionary<string, string> dict)
		{
			return "";
		}
		/// <summary>
		/// Returns null for every OrderID, so callers must handle a null result.
		/// </summary>
		public Zendator.LMS.Entity.EPay_QueryObject QueryEPay_Record(string OrderID)
		{
			return null;
		}
		/// <summary>
		/// Returns null regardless of OrderID, Amout and OperName, and no refund request is sent.
		/// </summary>
		public Zendator.LMS.Entity.EPay_RefundObject EPay_Refund(string OrderID,string Amout,string OperName)
		{
			return null;
		}
		public Zendator.LMS.Entity.EPay_QueryRefundObject QueryEPay_RefundRecord(string OrderID)
		{
			return null;
		}
		/// <summary>
		/// Also returns null for any strdate, like the other query methods here.
		/// </summary>
		public Zendator.LMS.Entity.EPay_AccountObject EverydayAccountCCB(string strdate)
		{
			return null;
		}
	}
}
