/*
 * Client wrapper that sends StocktakingInfo operations to a WCF service, using the endpoint named
 * in the constructor and the configuration file WcfConfig.config. CreateClient defers to
 * CreateSubClient, which creates a CustomClientChannel from those base fields and returns its
 * channel as IStocktakingService.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class StocktakingCaller : BaseWCFService<StocktakingInfo>, IStocktakingService
    {
        public StocktakingCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IStocktakingService";
        }
        /// <summary>
        /// Overrides the base hook with a channel of the richer IStocktakingService type, which
        /// must also be an IBaseService&lt;StocktakingInfo&gt;.
        /// </summary>
        protected override IBaseService<StocktakingInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IStocktakingService CreateSubClient()
	    {
		    CustomClientChannel<IStocktakingService> clientChannel=new CustomClientChannel<IStocktakingService>(base.endpointConfigurationName, base.configurationPath);
		    return clientChannel.CreateChannel();
	    }

        public string CreateStock(Dictionary<string, string> dict)
        {
            return "";
        }

        public int StockUpdate(StocktakingDetailInfo info)
        {
            return 0;
        }

        public string AuditStock(Dictionary<string, string> dict)
        {
            return "";
        }
    }
}
