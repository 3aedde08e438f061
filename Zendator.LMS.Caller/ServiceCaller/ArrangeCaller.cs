/*
 * Serves IArrangeService over WCF: the constructor records the config file and endpoint name, and
 * the CreateClient override turns those two values into a channel typed as IArrangeService.
 */
using Zendator.LMS.Entity;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Facade;
namespace Zendator.LMS.ServiceCaller
{
	/// <summary>
	/// 代收货款运单表(WCF调用方法)
	/// </summary>
	public class ArrangeCaller : BaseWCFService<ArrangeInfo>, IArrangeService
	{
		public ArrangeCaller()
		{
			configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_IArrangeService";
		}

		protected override IBaseService<ArrangeInfo> CreateClient()
		{
			return CreateSubClient();
		}

		private IArrangeService CreateSubClient()
		{
			// A new CustomClientChannel is built on every call from the two fields set in the
			// constructor, so both must hold values before this runs.
			CustomClientChannel<IArrangeService> client = new CustomClientChannel<IArrangeService>(endpointConfigurationName, configurationPath);
			return client.CreateChannel();
		}

		public bool ConfirmArrange(string ID, string HQStationID, string OperName)
		{
			return true;
		}
	}
}
