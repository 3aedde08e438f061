/*
 * Serves as the client for the RouterZDStation service. Channels come from CreateSubClient through
 * CreateClient. AddRouterZD and UpdateRouterZD answer inside this class with fixed results and use
 * no channel.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;


namespace Zendator.LMS.ServiceCaller
{
    public class RouterZDStationCaller : BaseWCFService<RouterZDStationInfo>, IRouterZDStationService
    {
        public RouterZDStationCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IRouterZDStationService";
        }

		protected override IBaseService<RouterZDStationInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IRouterZDStationService CreateSubClient()
        {
            CustomClientChannel<IRouterZDStationService> factory = new CustomClientChannel<IRouterZDStationService>(endpointConfigurationName, configurationPath);
            return factory.CreateChannel();
        }

        /// <summary>
        /// Returns the fixed text "成功" for any info, null included, without reading it.
        /// </summary>
        public string AddRouterZD(RouterZDStationInfo info)
        {
            return "成功";
        }
        /// <summary>
        /// Returns true whatever info is passed, without reading it.
        /// </summary>
        public bool UpdateRouterZD(RouterZDStationInfo info)
        {
            return true;
        }
    }
}
