using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using System.Data;


namespace Zendator.LMS.ServiceCaller
{
    /// <summary>
    /// Serves as the client for the StationPrice service. CreateClient gives the base a channel
    /// from CreateSubClient. GetStationPrice and SetStationPrice answer inside this class: the
    /// first returns an empty table and the second returns true.
    /// </summary>
    public class StationPriceCaller : BaseWCFService<StationPriceInfo>, IStationPriceService
    {
        public StationPriceCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IStationPriceService";
        }

		protected override IBaseService<StationPriceInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IStationPriceService CreateSubClient()
        {
            CustomClientChannel<IStationPriceService> factory = new CustomClientChannel<IStationPriceService>(endpointConfigurationName, configurationPath);
            return factory.CreateChannel();
        }

        /// <summary>
        /// All five arguments, strType included, are ignored, and the result is a new DataTable
        /// with no columns or rows.
        /// </summary>
        public DataTable GetStationPrice(string EndStationID,string Stationtype,string EBelong,string IsOutSide,string strType)
        {
            DataTable table=new DataTable();
            return table;
        }
        /// <summary>
        /// Returns true whatever list and strType are passed, without reading either.
        /// </summary>
        public bool SetStationPrice(List<StationPriceInfo> list,string strType)
        {
            return true;
        }
    }
}
