/*
 * Connects IMemberSService to WCF for MemberSInfo records: the constructor picks the config file
 * and endpoint, CreateClient delegates to CreateSubClient, and that helper builds the typed
 * channel from the stored values.
 */
using Zendator.LMS.Entity;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Facade;
using System.Collections.Generic;
using System.Data;
namespace Zendator.LMS.ServiceCaller
{
	/// <summary>
	/// 客户表(WCF调用方法)
	/// </summary>
	public class MemberSCaller : BaseWCFService<MemberSInfo>, IMemberSService
	{
		public MemberSCaller()
		{
			configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_IMemberSService";
		}

		/// <summary>
		/// Returns the IMemberSService channel as IBaseService&lt;MemberSInfo&gt;; this works
		/// because the contract converts to the base interface.
		/// </summary>
		protected override IBaseService<MemberSInfo> CreateClient()
		{
			return CreateSubClient();
		}

		private IMemberSService CreateSubClient()
		{
			// A separate CustomClientChannel is created per call, built from the endpoint name and
			// config path in that argument order.
			CustomClientChannel<IMemberSService> client = new CustomClientChannel<IMemberSService>(endpointConfigurationName, configurationPath);
			return client.CreateChannel();
		}

		public string AddMembers(MemberSInfo info, List<MemberSNameInfo> list)
		{
			return "";
		}

		public string EditMembers(MemberSInfo info, List<MemberSNameInfo> list)
		{
			return "";
		}

		public string ImportMembers(DataTable memberdt,string OperName)
		{
			return "";
		}
	}
}
