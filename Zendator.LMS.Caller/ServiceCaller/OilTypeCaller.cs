/*
 * Gives client code access to the oil type service. The constructor records an endpoint name and a
 * configuration file, and CreateClient turns them into a new service channel through
 * CreateSubClient.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;


namespace Zendator.LMS.ServiceCaller
{
    public class OilTypeCaller : BaseWCFService<OilTypeInfo>, IOilTypeService
    {
        public OilTypeCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IOilTypeService";
        }

		protected override IBaseService<OilTypeInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IOilTypeService CreateSubClient()
        {
            // Each call builds its own CustomClientChannel and keeps nothing in a field.
            CustomClientChannel<IOilTypeService> factory = new CustomClientChannel<IOilTypeService>(endpointConfigurationName, configurationPath);
            return factory.CreateChannel();
        }
    }
}
