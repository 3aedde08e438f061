/*
 * Client-side proxy for the freight transfer service. The constructor records a config file and
 * endpoint name, and CreateClient builds a channel from them through CustomClientChannel. The two
 * delay operations do not use that channel; each returns true at once, whatever arguments are
 * passed.
 */
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons.ServiceModel;

namespace Zendator.LMS.ServiceCaller
{
    public class FreightTransferCaller : BaseWCFService<FreightTransferInfo>, IFreightTransferService
    {
        public FreightTransferCaller()
        {
            // CreateSubClient reads this field and endpointConfigurationName each time it builds a
            // channel, so both must be set before the first client is created.
            this.configurationPath = "WcfConfig.config";

            this.endpointConfigurationName = "WSHttpBinding_IFreightTransferService";
        }

        protected override IBaseService<FreightTransferInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IFreightTransferService CreateSubClient()
        {
            CustomClientChannel<IFreightTransferService> channel = new CustomClientChannel<IFreightTransferService>(endpointConfigurationName,configurationPath);

            return channel.CreateChannel();
        }

        public bool DelayHQOutDate(string billpkid, string newHQOutDate, FreightEventInfo eventinfo)
        {
            return true;
        }

        public bool DelayTransTakeDate(string billpkids, string newTransTakeDate, FreightEventInfo eventinfo)
        {
            return true;
        }
    }
}
