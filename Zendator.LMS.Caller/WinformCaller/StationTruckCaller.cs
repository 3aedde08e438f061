/*
 * Lets the client run the StationTruck business object's own operations in the same process by
 * calling that object directly. BaseLocalService supplies the common record operations. Each added
 * method passes its arguments, in the same order, to the method of the same name on bll and
 * returns that result untouched. No validation, transaction or error handling happens here, so
 * null tables, empty strings and thrown exceptions reach the business layer or the caller
 * unchanged.
 */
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
    public class StationTruckCaller : BaseLocalService<StationTruckInfo>, IStationTruckService
    {
        /// <summary>
        /// Holds the same object as baseBLL, typed as StationTruck so the added methods can call
        /// members the base type lacks.
        /// </summary>
        StationTruck bll = null;
        
        public StationTruckCaller ()
            : base (MELNEMEX.Framework.ControlUtil.BLLFactory<StationTruck>.Instance)
        {
            // If the 'as' cast fails, bll stays null and the first forwarded call throws
            // NullReferenceException.
            bll = baseBLL as StationTruck;
        }
        
        /// <summary>
        /// The dates arrive as strings and are passed on without parsing, so any format check
        /// belongs to the business layer.
        /// </summary>
        public System.Data.DataTable StationLoadList(string sdate, string edate, string station, string carcode, string sendflag, int type)
        {
            return bll.StationLoadList(sdate,edate,station,carcode,sendflag,type);
        }
        
        public string CreateTruckNum(StationTruckInfo info, string type, string name)
        {
            return bll.CreateTruckNum(info,type,name);
        }
        
        public int StationLoadOperation(StationTruckInfo info, FreightDirectsInfo evenInfo, string trucknum, string type)
        {
            return bll.StationLoadOperation(info,evenInfo,trucknum,type);
        }
        
        public int ZBLoadOperation(StationTruckInfo info, FreightDirectsInfo evenInfo, string trucknum, string type, string userName)
        {
            return bll.ZBLoadOperation(info,evenInfo,trucknum,type,userName);
        }
        
        public int StationLoadBatch(System.Data.DataTable dt, FreightDirectsInfo evenInfo, string trucknum, string type, string truckId)
        {
            return bll.StationLoadBatch(dt,evenInfo,trucknum,type,truckId);
        }
        
        /// <summary>
        /// Four DataTables and four strings are forwarded by position. Swapping two of the same
        /// type here would still compile but would hand the business layer the wrong table or text.
        /// </summary>
        public string StationLoadSign(System.Data.DataTable dt, System.Data.DataTable dtMemo, System.Data.DataTable dt2, System.Data.DataTable dtB, FreightDirectsInfo evenInfo, string trucknum, string str1, string belongName, System.Collections.Generic.Dictionary<string, string> dict, string grouptype)
        {
            return bll.StationLoadSign(dt,dtMemo,dt2,dtB,evenInfo,trucknum,str1,belongName,dict,grouptype);
        }
        
        /// <summary>
        /// HQDiffSendBack and SecHQDiffSendBack take identical parameter lists and differ only in
        /// which business method they reach.
        /// </summary>
        public int HQDiffSendBack(System.Data.DataTable dt, FreightDirectsInfo DirectsInfo, string trucknum, string str, string type, string belongName, System.Collections.Generic.Dictionary<string, string> dict)
        {
            return bll.HQDiffSendBack(dt,DirectsInfo,trucknum,str,type,belongName,dict);
        }
        
        public int SecHQDiffSendBack(System.Data.DataTable dt, FreightDirectsInfo DirectsInfo, string trucknum, string str, string type, string belongName, System.Collections.Generic.Dictionary<string, string> dict)
        {
            return bll.SecHQDiffSendBack(dt,DirectsInfo,trucknum,str,type,belongName,dict);
        }
        
        /// <summary>
        /// Only trucknum and dict are passed here, unlike the send-back calls, which also take a
        /// table and a FreightDirectsInfo record.
        /// </summary>
        public int SecHQSign(string trucknum, System.Collections.Generic.Dictionary<string, string> dict)
        {
            return bll.SecHQSign(trucknum,dict);
        }
        
        public string HQPreInStock(System.Data.DataTable dt, FreightDirectsInfo DirectsInfo, string trucknum, string str, string belongName, System.Collections.Generic.Dictionary<string, string> dict)
        {
            return bll.HQPreInStock(dt,DirectsInfo,trucknum,str,belongName,dict);
        }
        
        public int StationLoadQuick(StationTruckInfo info, FreightDirectsInfo evenInfo, string type, string center, System.Data.DataTable dt, StationTruckInfo Createinfo, string Createtype, string opername)
        {
            return bll.StationLoadQuick(info,evenInfo,type,center,dt,Createinfo,Createtype,opername);
        }
        
        public int StationLoadHDQuick(StationTruckInfo info, FreightDirectsInfo evenInfo, string type, string center, System.Data.DataTable dt)
        {
            return bll.StationLoadHDQuick(info,evenInfo,type,center,dt);
        }
        
        /// <summary>
        /// Takes the same leading arguments as StationLoadQuick plus dict, and forwards each one as
        /// received.
        /// </summary>
        public int StationAllSend(StationTruckInfo info, FreightDirectsInfo evenInfo, string type, string center, System.Data.DataTable dtDetail, StationTruckInfo Createinfo, string Createtype, string opername, System.Collections.Generic.Dictionary<string, string> dict)
        {
            return bll.StationAllSend(info,evenInfo,type,center,dtDetail,Createinfo,Createtype,opername,dict);
        }
        
        public int LingKuanOperation(string unloadfeeids, string loadfeeids, System.Collections.Generic.Dictionary<string, string> dict)
        {
            return bll.LingKuanOperation(unloadfeeids,loadfeeids,dict);
        }
    }
}
