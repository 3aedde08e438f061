/*
 * Connects OilTaskInfo operations to a remote WCF service, creating each channel from the endpoint
 * name and config file set in the constructor.
 */
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class OilTaskCaller : BaseWCFService<OilTaskInfo>, IOilTaskService
    {
        public OilTaskCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IOilTaskService";
        }
        /// <summary>
        /// Each call builds a new CustomClientChannel and a new channel; nothing here caches them.
        /// </summary>
        protected override IBaseService<OilTaskInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IOilTaskService CreateSubClient()
	    {
		    CustomClientChannel<IOilTaskService> clientChannel=new CustomClientChannel<IOilTaskService>(base.endpointConfigurationName, base.configurationPath);
		    return clientChannel.CreateChannel();
	    }
    }
}
