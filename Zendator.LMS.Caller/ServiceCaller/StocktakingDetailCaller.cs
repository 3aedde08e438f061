/*
 * Proxy for StocktakingDetailInfo over WCF. The interface IStocktakingDetaillService types both
 * the class and the channel it creates from the stored endpoint settings.
 */
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class StocktakingDetailCaller : BaseWCFService<StocktakingDetailInfo>, IStocktakingDetaillService
    {
        public StocktakingDetailCaller()
        {
            this.configurationPath = "WcfConfig.config";
            // This string, not the interface name, selects the endpoint: CreateSubClient passes it
            // unchanged to CustomClientChannel together with WcfConfig.config.
            this.endpointConfigurationName = "WSHttpBinding_IStocktakingDetailService";
        }
        protected override IBaseService<StocktakingDetailInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IStocktakingDetaillService CreateSubClient()
	    {
		    CustomClientChannel<IStocktakingDetaillService> clientChannel=new CustomClientChannel<IStocktakingDetaillService>(base.endpointConfigurationName, base.configurationPath);
		    return clientChannel.CreateChannel();
	    }
    }
}
