/*
 * Client-side proxy for the HQ truck detail service with no extra operations: fixed config file
 * and endpoint names set in the constructor feed the channel that CreateClient returns.
 */
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons.ServiceModel;

namespace Zendator.LMS.ServiceCaller
{
    public class HQTruckDetailCaller : BaseWCFService<HQTruckDetailInfo>, IHQTruckDetailService
    {
        public HQTruckDetailCaller()
        {
            this.configurationPath = "WcfConfig.config";

            this.endpointConfigurationName = "WSHttpBinding_IHQTruckDetailService";
        }

        protected override IBaseService<HQTruckDetailInfo> CreateClient()
        {
            return CreateSubClient();
        }

        /// <summary>
        /// Builds a new channel from the two fields on every call; nothing is cached here.
        /// </summary>
        private IHQTruckDetailService CreateSubClient()
        {
            CustomClientChannel<IHQTruckDetailService> channel = new CustomClientChannel<IHQTruckDetailService>(endpointConfigurationName, configurationPath);

            return channel.CreateChannel();
        }
    }
}
