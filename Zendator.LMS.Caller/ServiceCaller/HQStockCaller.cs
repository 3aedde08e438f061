/*
 * Client-side proxy for the HQ stock service that adds no operations of its own. The constructor
 * names a config file and endpoint, and CreateClient opens a channel typed as IHQStockService.
 */
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons.ServiceModel;

namespace Zendator.LMS.ServiceCaller
{
    public class HQStockCaller : BaseWCFService<HQStockInfo>, IHQStockService
    {
        public HQStockCaller()
        {
            this.configurationPath = "WcfConfig.config";

            this.endpointConfigurationName = "WSHttpBinding_IHQStockService";
        }

        /// <summary>
        /// Returns the typed channel as the base client; this compiles only because IHQStockService
        /// converts to IBaseService&lt;HQStockInfo&gt;.
        /// </summary>
        protected override IBaseService<HQStockInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IHQStockService CreateSubClient()
        {
            CustomClientChannel<IHQStockService> channel = new CustomClientChannel<IHQStockService>(endpointConfigurationName, configurationPath);

            return channel.CreateChannel();
        }
    }
}
