/*
 * Supplies IReceiverService over WCF for ReceiverInfo records; the constructor records the config
 * file and endpoint name, and CreateClient passes them through CreateSubClient to build a channel.
 */
using Zendator.LMS.Entity;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Facade;
namespace Zendator.LMS.ServiceCaller
{
	/// <summary>
	/// 会员信息表(WCF调用方法)
	/// </summary>
	public class ReceiverCaller : BaseWCFService<ReceiverInfo>, IReceiverService
	{
		public ReceiverCaller()
		{
			configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_IReceiverService";
		}

		protected override IBaseService<ReceiverInfo> CreateClient()
		{
			return CreateSubClient();
		}

		private IReceiverService CreateSubClient()
		{
			// Each call creates a new CustomClientChannel from the constructor's two fields and
			// returns the channel it produces.
			CustomClientChannel<IReceiverService> client = new CustomClientChannel<IReceiverService>(endpointConfigurationName, configurationPath);
			return client.CreateChannel();
		}

		public bool DeleteTel(string id, string EndStation, string Tel)
		{
			return false;
		}
	}
}
