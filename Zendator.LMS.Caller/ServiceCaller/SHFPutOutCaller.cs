/*
 * Remote-call wrapper for SHFPutOutInfo: the constructor names the configuration file and
 * endpoint, and CreateClient builds a fresh ISHFPutOutService channel from them each time it is
 * invoked.
 */
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class SHFPutOutCaller : BaseWCFService<SHFPutOutInfo>, ISHFPutOutService
    {
        public SHFPutOutCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_ISHFPutOutService";
        }
        protected override IBaseService<SHFPutOutInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private ISHFPutOutService CreateSubClient()
	    {
		    // The channel must satisfy both ISHFPutOutService and IBaseService<SHFPutOutInfo>,
		    // because CreateClient returns it under the latter.
		    CustomClientChannel<ISHFPutOutService> clientChannel=new CustomClientChannel<ISHFPutOutService>(base.endpointConfigurationName, base.configurationPath);
		    return clientChannel.CreateChannel();
	    }
    }
}
