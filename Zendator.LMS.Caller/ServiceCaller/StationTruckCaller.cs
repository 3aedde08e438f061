/*
 * Client-side proxy for the station truck service. The constructor records the config file and
 * endpoint name, and CreateClient opens an IStationTruckService channel from them. None of the
 * station-specific operations below use that channel. Each returns a fixed value without reading
 * its arguments: 0 for the int methods, an empty string for the string methods and null for
 * StationLoadList. A caller that branches on these results will therefore always see the same
 * outcome.
 */
using System.Collections.Generic;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons.ServiceModel;
using System.Data;

namespace Zendator.LMS.ServiceCaller
{
    public class StationTruckCaller : BaseWCFService<StationTruckInfo>, IStationTruckService
    {
        public StationTruckCaller()
        {
            this.configurationPath = "WcfConfig.config";

            this.endpointConfigurationName = "WSHttpBinding_IStationTruckService";
        }

        protected override IBaseService<StationTruckInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IStationTruckService CreateSubClient()
        {
            // A new CustomClientChannel is constructed on each call; no channel is stored in a
            // field.
            CustomClientChannel<IStationTruckService> channel = new CustomClientChannel<IStationTruckService>(endpointConfigurationName, configurationPath);

            return channel.CreateChannel();
        }




        /// <summary>
        /// Returns null rather than an empty DataTable, so callers that read Rows or Columns on the
        /// result must check for null first.
        /// </summary>
        public DataTable StationLoadList(string sdate, string edate, string station, string carcode, string sendflag, int type)
        {
            DataTable returntable = null;

            return returntable;
        }

        /// <summary>
        /// Returns an empty string, not null, so a check with string.IsNullOrEmpty catches it but a
        /// plain null check does not.
        /// </summary>
        public string CreateTruckNum(StationTruckInfo info, string type, string name)
        {
            return "";
        }

        public int StationLoadOperation(StationTruckInfo info, FreightDirectsInfo evenInfo, string trucknum, string type)
        {
            return 0;
        }

        public int ZBLoadOperation(StationTruckInfo info, FreightDirectsInfo evenInfo, string trucknum, string type, string userName)
        {
            return 0;
        }

        public int StationLoadBatch(DataTable dt, FreightDirectsInfo evenInfo, string trucknum, string type, string truckId)
        {
            return 0;
        }

        /// <summary>
        /// None of the ten parameters is read; the four tables and dict may be null without any
        /// exception here.
        /// </summary>
        public string StationLoadSign(DataTable dt, DataTable dtMemo, DataTable dt2, DataTable dtB, FreightDirectsInfo evenInfo, string trucknum, string str1, string belongName, Dictionary<string, string> dict, string grouptype)
        {
            return "";
        }

        public int HQDiffSendBack(DataTable dt, FreightDirectsInfo DirectsInfo, string trucknum, string str, string type, string belongName, Dictionary<string, string> dict)
        {
            return 0;
        }

        public int SecHQDiffSendBack(DataTable dt, FreightDirectsInfo DirectsInfo, string trucknum, string str, string type, string belongName, Dictionary<string, string> dict)
        {
            return 0;
        }

        public int SecHQSign(string trucknum, Dictionary<string, string> dict)
        {
            return 0;
        }

        public string HQPreInStock(DataTable dt, FreightDirectsInfo DirectsInfo, string trucknum, string str, string belongName, Dictionary<string, string> dict)
        {
            return "";
        }

        public int StationLoadQuick(StationTruckInfo info, FreightDirectsInfo evenInfo, string type, string center, DataTable dt, StationTruckInfo Createinfo, string Createtype, string opername)
        {
            return 0;
        }

        public int StationLoadHDQuick(StationTruckInfo info, FreightDirectsInfo evenInfo, string type, string center, DataTable dt)
        {
            return 0;
        }

        public int StationAllSend(StationTruckInfo info, FreightDirectsInfo evenInfo, string type, string center, DataTable dtDetail, StationTruckInfo Createinfo, string Createtype, string opername, Dictionary<string, string> dict)
        {
            return 0;
        }

        /// <summary>
        /// unloadfeeids and loadfeeids are not parsed, so any format, including an empty string,
        /// returns 0.
        /// </summary>
        public int LingKuanOperation(string unloadfeeids, string loadfeeids, Dictionary<string, string> dict)
        {
            return 0;
        }
    }
}
