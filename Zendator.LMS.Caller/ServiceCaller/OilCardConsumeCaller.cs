/*
 * Proxy that serves OilCardConsumeInfo through WCF: the constructor picks the configuration file
 * and endpoint, and CreateClient turns them into a channel typed as IOilCardConsumeService.
 */
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class OilCardConsumeCaller : BaseWCFService<OilCardConsumeInfo>, IOilCardConsumeService
    {
        public OilCardConsumeCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IOilCardConsumeService";
        }
        protected override IBaseService<OilCardConsumeInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IOilCardConsumeService CreateSubClient()
	    {
		    // Reads base.endpointConfigurationName and base.configurationPath at call time, so
		    // changing either after construction changes the endpoint of every channel built
		    // afterwards.
		    CustomClientChannel<IOilCardConsumeService> clientChannel=new CustomClientChannel<IOilCardConsumeService>(base.endpointConfigurationName, base.configurationPath);
		    return clientChannel.CreateChannel();
	    }

        public string OilCardConsumeInsert(OilCardConsumeInfo info)
        {
            return "";
        }
    }
}
