/*
 * WCF client wrapper for PreCommisionDataFinInfo whose only own logic is choosing the endpoint and
 * building the channel; every other member of IPreCommisionDataFinService comes from
 * BaseWCFService.
 */
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class PreCommisionDataFinCaller : BaseWCFService<PreCommisionDataFinInfo>, IPreCommisionDataFinService
    {
        public PreCommisionDataFinCaller()
        {
            this.configurationPath = "WcfConfig.config";
            // Stays paired with configurationPath above, since CreateSubClient hands both values
            // to CustomClientChannel.
            this.endpointConfigurationName = "WSHttpBinding_IPreCommisionDataFinService";
        }
        protected override IBaseService<PreCommisionDataFinInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IPreCommisionDataFinService CreateSubClient()
	    {
		    CustomClientChannel<IPreCommisionDataFinService> clientChannel=new CustomClientChannel<IPreCommisionDataFinService>(base.endpointConfigurationName, base.configurationPath);
		    return clientChannel.CreateChannel();
	    }
    }
}
