/*
 * Reads, saves and imports SWCorpRatioInfo ratio data. Two queries return DataTables, SetCorpRatio
 * saves a list, and ImportFCBL imports a DataTable together with the operator's name. Each call
 * casts baseDal to ISWCorpRatio and returns the data layer's result unchanged.
 */
using System;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Data;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 公布运费分成表 业务逻辑类SWCorpRatio
    /// SWCorpRatio
    /// </summary>
    public class SWCorpRatio:BaseBLL<SWCorpRatioInfo>
    {
        public SWCorpRatio()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        /// <summary>
        /// Stationtype is an int, while the other filters are strings; all five are forwarded in
        /// the order received.
        /// </summary>
        public DataTable GetCorpRatio(string Type, string StationID, string StationName, string EndStationID, int Stationtype)
        {
            ISWCorpRatio idal = baseDal as ISWCorpRatio;
            return idal.GetCorpRatio(Type, StationID, StationName, EndStationID, Stationtype);
        }

        /// <summary>
        /// Takes the same first five filters as GetCorpRatio plus four more string filters, all
        /// forwarded in order.
        /// </summary>
        public DataTable GetSWCorpRatio(string Type, string StationID, string StationName, string EndStationID, int Stationtype,string EndStationName,string DDStationID, string DDStationName, string IsZZ)
        {
            ISWCorpRatio idal = baseDal as ISWCorpRatio;
            return idal.GetSWCorpRatio(Type, StationID, StationName, EndStationID, Stationtype,EndStationName, DDStationID, DDStationName, IsZZ);
        }
        /// <summary>
        /// type, stationid, endstation and stationlist travel alongside list, and nothing here
        /// checks that they agree with one another.
        /// </summary>
        public bool SetCorpRatio(string type, string stationid, string endstation, string stationlist, List<SWCorpRatioInfo> list)
        {
            ISWCorpRatio idal = baseDal as ISWCorpRatio;
            return idal.SetCorpRatio(type, stationid, endstation,stationlist, list);
        }
        /// <summary>
        /// 导入分层比例
        /// </summary>
        /// <param name="dt">数据</param>
        /// <param name="userName">操作人</param>
        public string ImportFCBL(DataTable dt,string userName)
        {
            ISWCorpRatio idal = baseDal as ISWCorpRatio;
            return idal.ImportFCBL(dt, userName);
        }
    }
}
