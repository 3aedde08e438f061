using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;


namespace Zendator.LMS.ServiceCaller
{
    /// <summary>
    /// Supplies StationVoteResult service clients. The constructor records the endpoint name and
    /// configuration path, and CreateClient returns the channel that CreateSubClient opens from
    /// them.
    /// </summary>
    public class StationVoteResultCaller : BaseWCFService<StationVoteResultInfo>, IStationVoteResultService
    {
        public StationVoteResultCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IStationVoteResultService";
        }

		protected override IBaseService<StationVoteResultInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IStationVoteResultService CreateSubClient()
        {
            // The IStationVoteResultService channel is returned as
            // IBaseService<StationVoteResultInfo>, which that interface inherits.
            CustomClientChannel<IStationVoteResultService> factory = new CustomClientChannel<IStationVoteResultService>(endpointConfigurationName, configurationPath);
            return factory.CreateChannel();
        }
    }
}
