/*
 * Supplies IStationTruckDetailService to the client over WCF. The inherited BaseWCFService does
 * the work, and this class only names the endpoint and builds the channel that the base class
 * talks through.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class StationTruckDetailCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseWCFService<StationTruckDetailInfo>,IStationTruckDetailService
    {
        public StationTruckDetailCaller()
        {
			configurationPath = "WcfConfig.config";
            // CreateSubClient looks this name up inside WcfConfig.config, so the name must match
            // an endpoint defined in that file.
            endpointConfigurationName = "WSHttpBinding_IStationTruckDetailService";
        }
        protected override IBaseService<StationTruckDetailInfo> CreateClient()
        {
            return CreateSubClient();
        }
        
        /// <summary>
        /// The channel type must extend IBaseService&lt;StationTruckDetailInfo&gt;, which is what
        /// lets CreateClient return it without a cast.
        /// </summary>
        private IStationTruckDetailService CreateSubClient()
        {
            CustomClientChannel<IStationTruckDetailService> factory = new CustomClientChannel<IStationTruckDetailService>(endpointConfigurationName, configurationPath);
            return factory.CreateChannel();
        }
    }
}
