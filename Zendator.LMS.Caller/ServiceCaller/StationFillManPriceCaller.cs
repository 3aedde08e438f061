using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using System.Data;


namespace Zendator.LMS.ServiceCaller
{
    /// <summary>
    /// Serves as the client for the StationFillManPrice service, with channels opened by
    /// CreateSubClient from the endpoint settings fixed in the constructor. GetStationFillManPrice
    /// returns an empty table and SetStationFillManPrice returns true, both without a service call.
    /// </summary>
    public class StationFillManPriceCaller : BaseWCFService<StationFillManPriceInfo>, IStationFillManPriceService
    {
        public StationFillManPriceCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IStationFillManPriceService";
        }

		protected override IBaseService<StationFillManPriceInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IStationFillManPriceService CreateSubClient()
        {
            CustomClientChannel<IStationFillManPriceService> factory = new CustomClientChannel<IStationFillManPriceService>(endpointConfigurationName, configurationPath);
            return factory.CreateChannel();
        }

        /// <summary>
        /// The three filter strings are ignored, and a new DataTable with no columns or rows is
        /// returned, never null.
        /// </summary>
        public DataTable GetStationFillManPrice(string StartStationID, string CostFPType,string IsValid)
        {
            DataTable table=new DataTable();
            return table;
        }
        /// <summary>
        /// Returns true for any list, null included, without reading it.
        /// </summary>
        public bool SetStationFillManPrice(List<StationFillManPriceInfo> list)
        {
            return true;
        }
    }
}
