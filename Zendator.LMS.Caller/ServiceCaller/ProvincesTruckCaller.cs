/*
 * Client-side proxy for the provinces truck service. The constructor fixes the config file and
 * endpoint name, and CreateClient returns a freshly created IProvincesTruckService channel as the
 * base client.
 */
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons.ServiceModel;

namespace Zendator.LMS.ServiceCaller
{
    public class ProvincesTruckCaller : BaseWCFService<ProvincesTruckInfo>, IProvincesTruckService
    {
        public ProvincesTruckCaller()
        {
            this.configurationPath = "WcfConfig.config";

            // Passed together with configurationPath to CustomClientChannel, so the two values are
            // used as a pair.
            this.endpointConfigurationName = "WSHttpBinding_IProvincesTruckService";
        }

        protected override IBaseService<ProvincesTruckInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IProvincesTruckService CreateSubClient()
        {
            CustomClientChannel<IProvincesTruckService> channel = new CustomClientChannel<IProvincesTruckService>(endpointConfigurationName, configurationPath);

            return channel.CreateChannel();
        }
    }
}
