/*
 * Provides RouteHQPrice service clients. The constructor fixes the WSHttpBinding endpoint and the
 * configuration file, and CreateClient returns the channel that CreateSubClient opens from them.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;


namespace Zendator.LMS.ServiceCaller
{
    public class RouteHQPriceCaller : BaseWCFService<RouteHQPriceInfo>, IRouteHQPriceService
    {
        public RouteHQPriceCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IRouteHQPriceService";
        }

		protected override IBaseService<RouteHQPriceInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IRouteHQPriceService CreateSubClient()
        {
            // The channel's type is IRouteHQPriceService, which the override returns as its
            // IBaseService<RouteHQPriceInfo> view.
            CustomClientChannel<IRouteHQPriceService> factory = new CustomClientChannel<IRouteHQPriceService>(endpointConfigurationName, configurationPath);
            return factory.CreateChannel();
        }
    }
}
