/*
 * Exposes the SWCorpRatio business object to the client in the same process. BaseLocalService
 * supplies the common ISWCorpRatioService operations, and four added methods each hand their
 * arguments straight to the bll field and return its result unchanged. No checks happen here, so
 * nulls and exceptions pass through to or from the business layer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Pager.WinControls;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;


namespace Zendator.LMS.WinformCaller
{
    public class SWCorpRatioCaller : BaseLocalService<SWCorpRatioInfo>, ISWCorpRatioService
    {
        /// <summary>
        /// A typed view of the base class's business object, set once in the constructor so the
        /// added methods can reach members the base type does not expose.
        /// </summary>
        SWCorpRatio bll = null;
        
        public SWCorpRatioCaller ()
            : base (MELNEMEX.Framework.ControlUtil.BLLFactory<SWCorpRatio>.Instance)
        {
            // The base constructor has already run, so anything it stored in baseBLL is available
            // here. If that object is not an SWCorpRatio, the 'as' cast leaves bll null and every
            // forwarded call throws NullReferenceException.
            bll = baseBLL as SWCorpRatio;
        }
        
        public System.Data.DataTable GetCorpRatio(string Type, string StationID, string StationName, string EndStationID, int Stationtype)
        {
            return bll.GetCorpRatio(Type,StationID,StationName,EndStationID,Stationtype);
        }
        
        /// <summary>
        /// Nine arguments, most of them strings, are forwarded by position. Swapping two of them
        /// would still compile but would hand the business layer the wrong values.
        /// </summary>
        public System.Data.DataTable GetSWCorpRatio(string Type, string StationID, string StationName, string EndStationID, int Stationtype, string EndStationName, string DDStationID, string DDStationName, string IsZZ)
        {
            return bll.GetSWCorpRatio(Type,StationID,StationName,EndStationID,Stationtype,EndStationName,DDStationID,DDStationName,IsZZ);
        }
        
        public bool SetCorpRatio(string type, string stationid, string endstation, string stationlist, List<SWCorpRatioInfo> list)
        {
            return bll.SetCorpRatio(type,stationid,endstation,stationlist,list);
        }
        
        public string ImportFCBL(System.Data.DataTable dt, string userName)
        {
            return bll.ImportFCBL(dt,userName);
        }
    }
}
