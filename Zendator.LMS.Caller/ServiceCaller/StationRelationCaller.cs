using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;


namespace Zendator.LMS.ServiceCaller
{
    /// <summary>
    /// Gives client code a StationRelation service channel. The endpoint name and configuration
    /// file set at construction are read by CreateSubClient each time CreateClient asks it for a
    /// new channel.
    /// </summary>
    public class StationRelationCaller : BaseWCFService<StationRelationInfo>, IStationRelationService
    {
        public StationRelationCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IStationRelationService";
        }

		protected override IBaseService<StationRelationInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IStationRelationService CreateSubClient()
        {
            // Nothing is cached, and each call builds a separate CustomClientChannel.
            CustomClientChannel<IStationRelationService> factory = new CustomClientChannel<IStationRelationService>(endpointConfigurationName, configurationPath);
            return factory.CreateChannel();
        }
    }
}
