using System;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using System.Data;


namespace Zendator.LMS.ServiceCaller
{
    /// <summary>
    /// Serves as the client for the SWCorpRatio service, and CreateClient yields a channel from
    /// CreateSubClient. GetCorpRatio, GetSWCorpRatio, SetCorpRatio and ImportFCBL answer inside
    /// this class: the two getters return a new DataTable with no columns or rows, SetCorpRatio
    /// returns true and ImportFCBL returns an empty string.
    /// </summary>
    public class SWCorpRatioCaller : BaseWCFService<SWCorpRatioInfo>, ISWCorpRatioService
    {
        public SWCorpRatioCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_ISWCorpRatioService";
        }

        protected override IBaseService<SWCorpRatioInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private ISWCorpRatioService CreateSubClient()
        {
            CustomClientChannel<ISWCorpRatioService> factory = new CustomClientChannel<ISWCorpRatioService>(endpointConfigurationName, configurationPath);
            return factory.CreateChannel();
        }

        /// <summary>
        /// The result is never null, so callers can read Rows.Count, which is 0 here.
        /// </summary>
        public DataTable GetCorpRatio(string Type, string StationID, string StationName, string EndStationID,int Stationtype)
        {
            DataTable table = new DataTable();
            return table;
        }

        /// <summary>
        /// All nine filter arguments are ignored, and an empty DataTable comes back as in
        /// GetCorpRatio.
        /// </summary>
        public DataTable GetSWCorpRatio(string Type, string StationID, string StationName, string EndStationID, int Stationtype,string EndStationName,string DDStationID,string DDStationName,string IsZZ)
        {
            DataTable table = new DataTable();
            return table;
        }
        /// <summary>
        /// Returns true without reading the type, the station values or the list.
        /// </summary>
        public bool SetCorpRatio(string type, string stationid, string endstation, string stationlist, List<SWCorpRatioInfo> list)
        {
            return true;
        }

        /// <summary>
        /// Returns an empty string whatever table and user name are given.
        /// </summary>
        public string ImportFCBL(DataTable dt, string userName)
        {
            return "";
        }
    }
}
