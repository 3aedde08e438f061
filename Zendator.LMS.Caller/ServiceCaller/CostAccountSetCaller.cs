/*
 * Routes CostAccountSetInfo service calls to a remote WCF endpoint. The base class holds the
 * config path and endpoint name, which this constructor sets and CreateSubClient reads back to
 * open a typed channel.
 */
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class CostAccountSetCaller : BaseWCFService<CostAccountSetInfo>, ICostAccountSetService
    {
        public CostAccountSetCaller()
        {
            this.configurationPath = "WcfConfig.config";
            // Together with configurationPath, this name is what CustomClientChannel receives when
            // it builds the channel.
            this.endpointConfigurationName = "WSHttpBinding_ICostAccountSetService";
        }
        protected override IBaseService<CostAccountSetInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private ICostAccountSetService CreateSubClient()
	    {
		    CustomClientChannel<ICostAccountSetService> clientChannel=new CustomClientChannel<ICostAccountSetService>(base.endpointConfigurationName, base.configurationPath);
		    return clientChannel.CreateChannel();
	    }
    }
}
