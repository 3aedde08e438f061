/*
 * Connects client code to the RemitControledCity service. Whenever CreateClient is invoked, the
 * endpoint name and configuration file set in the constructor become a typed channel.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;


namespace Zendator.LMS.ServiceCaller
{
    public class RemitControledCityCaller : BaseWCFService<RemitControledCityInfo>, IRemitControledCityService
    {
        public RemitControledCityCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IRemitControledCityService";
        }

		protected override IBaseService<RemitControledCityInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IRemitControledCityService CreateSubClient()
        {
            // A separate CustomClientChannel is constructed on each call and none is cached, so
            // two calls produce two factories.
            CustomClientChannel<IRemitControledCityService> factory = new CustomClientChannel<IRemitControledCityService>(endpointConfigurationName, configurationPath);
            return factory.CreateChannel();
        }
    }
}
