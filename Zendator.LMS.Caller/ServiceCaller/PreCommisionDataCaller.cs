/*
 * Builds clients for the PreCommisionData service. The endpoint name and configuration path fixed
 * at construction feed CreateSubClient, and CreateClient returns that method's channel to the
 * generic base.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;


namespace Zendator.LMS.ServiceCaller
{
    public class PreCommisionDataCaller : BaseWCFService<PreCommisionDataInfo>, IPreCommisionDataService
    {
        public PreCommisionDataCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IPreCommisionDataService";
        }

		protected override IBaseService<PreCommisionDataInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IPreCommisionDataService CreateSubClient()
        {
            // Returning the IPreCommisionDataService channel as IBaseService<PreCommisionDataInfo>
            // compiles only because the service interface inherits that base contract.
            CustomClientChannel<IPreCommisionDataService> factory = new CustomClientChannel<IPreCommisionDataService>(endpointConfigurationName, configurationPath);
            return factory.CreateChannel();
        }
    }
}
