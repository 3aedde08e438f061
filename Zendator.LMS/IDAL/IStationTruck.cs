/*
 * Declares the data-access contract for StationTruckInfo records, covering load lists, truck
 * number creation, load, batch, sign, HQ send-back, pre-in-stock, quick and all-send operations.
 * Many take a FreightDirectsInfo and a trucknum string together. Several also take a string
 * dictionary or DataTables of rows.
 */
using Zendator.LMS.Entity;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IStationTruck 的摘要说明
    /// </summary>
    public interface IStationTruck : IBaseDAL<StationTruckInfo>
    {
        #region 业务方法

        /// <summary>
        /// type is an int here, while the other operations take type as a string.
        /// </summary>
        DataTable StationLoadList(string sdate, string edate, string station, string carcode, string sendflag, int type);
        string CreateTruckNum(StationTruckInfo info, string type, string name);

        int StationLoadOperation(StationTruckInfo info, FreightDirectsInfo evenInfo, string trucknum, string type);

        /// <summary>
        /// Same arguments as StationLoadOperation plus userName.
        /// </summary>
        int ZBLoadOperation(StationTruckInfo info, FreightDirectsInfo evenInfo, string trucknum, string type, string userName);

        int StationLoadBatch(DataTable dt, FreightDirectsInfo evenInfo, string trucknum, string type, string truckId);

        /// <summary>
        /// Takes four DataTables (dt, dtMemo, dt2, dtB) with the directs record, trucknum,
        /// belongName, a dictionary and grouptype, and returns a string rather than a count.
        /// </summary>
        string StationLoadSign(DataTable dt, DataTable dtMemo, DataTable dt2, DataTable dtB, FreightDirectsInfo evenInfo, string trucknum, string str1, string belongName, Dictionary<string, string> dict, string grouptype);

        int HQDiffSendBack(DataTable dt, FreightDirectsInfo DirectsInfo, string trucknum, string str, string type, string belongName, Dictionary<string, string> dict);

        /// <summary>
        /// Same parameter list as HQDiffSendBack.
        /// </summary>
        int SecHQDiffSendBack(DataTable dt, FreightDirectsInfo DirectsInfo, string trucknum, string str, string type, string belongName, Dictionary<string, string> dict);

        int SecHQSign(string trucknum, Dictionary<string, string> dict);

        string HQPreInStock(DataTable dt, FreightDirectsInfo DirectsInfo, string trucknum, string str, string belongName, Dictionary<string, string> dict);

        int StationLoadQuick(StationTruckInfo info, FreightDirectsInfo evenInfo, string type, string center, DataTable dt, StationTruckInfo Createinfo, string Createtype, string opername);

        /// <summary>
        /// Unlike StationLoadQuick, this form takes no Createinfo, Createtype or opername.
        /// </summary>
        int StationLoadHDQuick(StationTruckInfo info, FreightDirectsInfo evenInfo, string type, string center, DataTable dt);


        /// <summary>
        /// Like StationLoadQuick it takes a second StationTruckInfo, Createinfo, with Createtype,
        /// and adds a dictionary; its table is named dtDetail.
        /// </summary>
        int StationAllSend(StationTruckInfo info, FreightDirectsInfo evenInfo, string type, string center, DataTable dtDetail, StationTruckInfo Createinfo, string Createtype, string opername, Dictionary<string, string> dict);

        int LingKuanOperation(string unloadfeeids, string loadfeeids, Dictionary<string, string> dict);
        #endregion

    }
}
