/*
 * Declares the data-access contract for SWCorpRatioInfo records, with the same GetCorpRatio,
 * SetCorpRatio and ImportFCBL names as ICorpRatio but working on SWCorpRatioInfo. GetCorpRatio
 * here lacks the where1, where2 and isnew arguments.
 */
using Zendator.LMS.Entity;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层ISWCorpRatio 的摘要说明
    /// </summary>
    public interface ISWCorpRatio : IBaseDAL<SWCorpRatioInfo>
    {
        DataTable GetCorpRatio(string Type, string StationID, string StationName, string EndStationID, int Stationtype);

        /// <summary>
        /// Extends the GetCorpRatio filters with EndStationName, DDStationID, DDStationName and
        /// IsZZ, all strings.
        /// </summary>
        DataTable GetSWCorpRatio(string Type, string StationID, string StationName, string EndStationID, int Stationtype, string EndStationName, string DDStationID,string DDStationName,string IsZZ);

        bool SetCorpRatio(string type, string stationid, string endstation, string stationlist, List<SWCorpRatioInfo> list);


        /// <summary>
        /// 导入分成比例
        /// </summary>
        string ImportFCBL(DataTable dt, string userName);
    }
}
