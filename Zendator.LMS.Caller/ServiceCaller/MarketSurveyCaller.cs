/*
 * Exposes IMarketSurveyService through WCF for MarketSurveyInfo records; the constructor fills in
 * the config path and endpoint name, and CreateClient builds a channel from them when called.
 */
using Zendator.LMS.Entity;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Facade;

namespace Zendator.LMS.ServiceCaller
{
	/// <summary>
	/// 市场调查回访表(WCF调用方法)
	/// </summary>
	public class MarketSurveyCaller : BaseWCFService<MarketSurveyInfo>, IMarketSurveyService
	{
		public MarketSurveyCaller()
		{
			configurationPath = "WcfConfig.config";
			endpointConfigurationName = "WSHttpBinding_IMarketSurveyService";
		}

		protected override IBaseService<MarketSurveyInfo> CreateClient()
		{
			// The IMarketSurveyService channel is returned as IBaseService<MarketSurveyInfo>,
			// which compiles only because that contract converts to the base interface.
			return CreateSubClient();
		}

		private IMarketSurveyService CreateSubClient()
		{
			CustomClientChannel<IMarketSurveyService> client = new CustomClientChannel<IMarketSurveyService>(endpointConfigurationName, configurationPath);
			return client.CreateChannel();
		}
	}
}
