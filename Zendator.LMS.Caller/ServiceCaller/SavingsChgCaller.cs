/*
 * Gives ISavingsChgService over WCF for SavingsChgInfo records: the constructor sets the config
 * file and endpoint name, and CreateClient builds a channel typed by that contract from them.
 */
using Zendator.LMS.Entity;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Facade;
namespace Zendator.LMS.ServiceCaller
{
	/// <summary>
	/// 储值变动(WCF调用方法)
	/// </summary>
	public class SavingsChgCaller : BaseWCFService<SavingsChgInfo>, ISavingsChgService
	{
		public SavingsChgCaller()
		{
			configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_ISavingsChgService";
		}

		protected override IBaseService<SavingsChgInfo> CreateClient()
		{
			// The ISavingsChgService channel is handed back as IBaseService<SavingsChgInfo>, which
			// compiles because the contract converts to it.
			return CreateSubClient();
		}

		private ISavingsChgService CreateSubClient()
		{
			CustomClientChannel<ISavingsChgService> client = new CustomClientChannel<ISavingsChgService>(endpointConfigurationName, configurationPath);
			return client.CreateChannel();
		}
	}
}
