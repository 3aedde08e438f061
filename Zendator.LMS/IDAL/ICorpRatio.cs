/*
 * Declares the data-access contract for CorpRatioInfo records on top of IBaseDAL, adding a
 * DataTable query, a list setter, a DataTable import and a copy between stations.
 */
using Zendator.LMS.Entity;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层ICorpRatio 的摘要说明
    /// </summary>
    public interface ICorpRatio : IBaseDAL<CorpRatioInfo>
    {
        #region 业务方法
        /// <summary>
        /// isnew is optional and defaults to false when a caller leaves it out; where1 and where2
        /// are plain strings given alongside the station filters.
        /// </summary>
        DataTable GetCorpRatio(string Type, string StationID, string StationName, string EndStationID, int Stationtype, string where1, string where2,bool isnew = false);

        bool SetCorpRatio(string type, string stationid, string endstation, string stationlist, List<CorpRatioInfo> list);


        /// <summary>
        /// 导入分成比例
        /// </summary>
        string ImportFCBL(DataTable dt, string userName);

        /// <summary>
        /// 复制分成比例
        /// </summary>
        bool CopyCorpRatio(string stationid, string endstation, string opername);

        #endregion

    }
}
