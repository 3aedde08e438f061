/*
 * Supplies the ProvinceInfo service through a remote channel. The constructor sets the inherited
 * configuration file and endpoint name, and CreateClient returns a channel that CreateSubClient
 * builds from those two fields.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class ProvinceCaller : BaseWCFService<ProvinceInfo>, IProvinceService
   {
        public ProvinceCaller()
        {
            configurationPath = "WcfConfig.config";
            endpointConfigurationName = "WSHttpBinding_IProvinceService";
        }

        protected override IBaseService<ProvinceInfo> CreateClient()
        {
            return this.CreateSubClient();
        }

        private IProvinceService CreateSubClient()
        {
             // Each call creates a fresh CustomClientChannel and channel.
             CustomClientChannel<IProvinceService> channelFactory = new CustomClientChannel<IProvinceService>(endpointConfigurationName, configurationPath);
            var result = channelFactory.CreateChannel();
            return result;
        }
   }
}
