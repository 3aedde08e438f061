/*
 * Client-side proxy that serves CityCustomerInfo operations over a WCF channel instead of a local
 * business object. The constructor fills the two base fields that CreateClient reads when it
 * builds that channel.
 */
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class CityCustomerCaller : BaseWCFService<CityCustomerInfo>, ICityCustomerService
    {
        public CityCustomerCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_ICityCustomerService";
        }
        protected override IBaseService<CityCustomerInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private ICityCustomerService CreateSubClient()
	    {
		    // Compiles only because ICityCustomerService converts to the
		    // IBaseService<CityCustomerInfo> that CreateClient returns.
		    CustomClientChannel<ICityCustomerService> clientChannel=new CustomClientChannel<ICityCustomerService>(base.endpointConfigurationName, base.configurationPath);
		    return clientChannel.CreateChannel();
	    }
    }
}
