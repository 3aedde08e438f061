using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;


namespace Zendator.LMS.ServiceCaller
{
    /// <summary>
    /// Builds clients for the SWSpecialBasePriceRatio service. The endpoint name and the
    /// configuration file set in the constructor are passed by CreateSubClient to
    /// CustomClientChannel, and CreateClient returns the resulting channel.
    /// </summary>
    public class SWSpecialBasePriceRatioCaller : BaseWCFService<SWSpecialBasePriceRatioInfo>, ISWSpecialBasePriceRatioService
    {
        public SWSpecialBasePriceRatioCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_ISWSpecialBasePriceRatioService";
        }

		protected override IBaseService<SWSpecialBasePriceRatioInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private ISWSpecialBasePriceRatioService CreateSubClient()
        {
            // The channel is typed as ISWSpecialBasePriceRatioService, which inherits the base
            // service contract the override returns.
            CustomClientChannel<ISWSpecialBasePriceRatioService> factory = new CustomClientChannel<ISWSpecialBasePriceRatioService>(endpointConfigurationName, configurationPath);
            return factory.CreateChannel();
        }
    }
}
