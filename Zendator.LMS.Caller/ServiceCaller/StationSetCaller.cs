using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using System.Data;


namespace Zendator.LMS.ServiceCaller
{
    /// <summary>
    /// Serves as the client for the StationSet service. CreateClient returns a channel from
    /// CreateSubClient built with the constructor's endpoint settings. VoteSet and AddVoteResult
    /// answer inside this class without that channel.
    /// </summary>
    public class StationSetCaller : BaseWCFService<StationSetInfo>, IStationSetService
    {
        public StationSetCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IStationSetService";
        }

		protected override IBaseService<StationSetInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IStationSetService CreateSubClient()
        {
            CustomClientChannel<IStationSetService> factory = new CustomClientChannel<IStationSetService>(endpointConfigurationName, configurationPath);
            return factory.CreateChannel();
        }

        /// <summary>
        /// Returns false for any table, null included, without reading it.
        /// </summary>
        public bool VoteSet(DataTable dt)
        {
            return false;
        }
        /// <summary>
        /// Like VoteSet, returns false whatever table is passed.
        /// </summary>
        public bool AddVoteResult(DataTable dt)
        {
            return false;
        }
    }
}
