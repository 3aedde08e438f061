/*
 * Reaches the member level service over WCF: the constructor stores which config file and endpoint
 * name to use, and CreateClient turns them into a fresh IMemberLevelService channel.
 */
using Zendator.LMS.Entity;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Facade;

namespace Zendator.LMS.ServiceCaller
{
	/// <summary>
	/// 会员级别表(WCF调用方法)
	/// </summary>
	public class MemberLevelCaller : BaseWCFService<MemberLevelInfo>, IMemberLevelService
	{
		public MemberLevelCaller()
		{
			// Both fields must be set before CreateSubClient runs, since it reads them to build
			// the channel.
			configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_IMemberLevelService";
		}

		protected override IBaseService<MemberLevelInfo> CreateClient()
		{
			return CreateSubClient();
		}

		private IMemberLevelService CreateSubClient()
		{
			CustomClientChannel<IMemberLevelService> client = new CustomClientChannel<IMemberLevelService>(endpointConfigurationName, configurationPath);
			return client.CreateChannel();
		}
	}
}
