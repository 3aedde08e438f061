/*
 * Business-logic facade for StationTruckInfo: each public method casts the inherited baseDal to
 * IStationTruck and forwards every argument, in the same order and unchanged, to the method of the
 * same name there. No validation, logging or state lives in this class, so every rule and result
 * code comes from the data layer. StationLoadList returns a DataTable, CreateTruckNum,
 * StationLoadSign and HQPreInStock return strings, and the rest return ints.
 */
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using MELNEMEX.Security.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Security.Core;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
	/// <summary>
    /// 业务逻辑类 StationTruck 的摘要说明。
	/// </summary>
    public class StationTruck : BaseBLL<StationTruckInfo>
	{

        public StationTruck()
		{
			base.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
		}

        /// <summary>
        /// 动，状态为未出车和装车中的车辆
        /// </summary>
        /// <returns></returns>
        public DataTable StationLoadList(string sdate, string edate, string station, string carcode, string sendflag, int type)
        {
            // The date range arrives as the strings sdate and edate and is not parsed here; if
            // baseDal does not implement IStationTruck, the as cast gives null and this line
            // throws NullReferenceException, as in every method below.
            var dal = this.baseDal as Zendator.LMS.IDAL.IStationTruck;
            return dal.StationLoadList(sdate, edate, station, carcode, sendflag, type);
        }

        /// <summary>
        /// 动
        /// </summary>
        /// <param name="info"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public string CreateTruckNum(StationTruckInfo info, string type, string name)
        {
            // Returns the data layer's string directly; info, type and name are not checked here.
            var dal = this.baseDal as Zendator.LMS.IDAL.IStationTruck;
            return dal.CreateTruckNum(info, type, name);
        }

        /// <summary>
        ///动, 装车提交
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int StationLoadOperation(StationTruckInfo info, FreightDirectsInfo evenInfo, string trucknum, string type)
        {
            // Same four arguments as ZBLoadOperation minus userName; the int result is passed back
            // unchanged.
            var dal = this.baseDal as Zendator.LMS.IDAL.IStationTruck;
            return dal.StationLoadOperation(info, evenInfo, trucknum, type);
        }

        /// <summary>
        ///动, 装车提交 BC_StationTruck 自提装车提交才
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int ZBLoadOperation(StationTruckInfo info, FreightDirectsInfo evenInfo, string trucknum, string type, string userName)
        {
            // Only this load variant takes a userName, forwarded as the last argument.
            var dal = this.baseDal as Zendator.LMS.IDAL.IStationTruck;
            return dal.ZBLoadOperation(info, evenInfo, trucknum, type, userName);
        }

        /// <summary>
        /// 动, 装车批量提交
        /// </summary>
        /// <returns>装车批量提交</returns>
        public int StationLoadBatch(DataTable dt, FreightDirectsInfo evenInfo, string trucknum, string type, string truckId)
        {
            // Rows come in as a DataTable with truckId as a separate string.
            var dal = this.baseDal as Zendator.LMS.IDAL.IStationTruck;
            return dal.StationLoadBatch(dt, evenInfo, trucknum, type, truckId);
        }

        /// <summary>
        ///动 签收操作
        /// </summary>
        /// <returns></returns>
        public string StationLoadSign(DataTable dt, DataTable dtMemo, DataTable dt2, DataTable dtB, FreightDirectsInfo evenInfo, string trucknum, string str1, string belongName, Dictionary<string, string> dict, string grouptype)
        {
            // The four DataTables dt, dtMemo, dt2 and dtB share a type, so their order must match
            // the data layer's parameters because a swap would still compile; unlike the other
            // signing calls this returns a string.
            var dal = this.baseDal as Zendator.LMS.IDAL.IStationTruck;
            return dal.StationLoadSign(dt, dtMemo, dt2, dtB, evenInfo, trucknum, str1, belongName, dict, grouptype);
        }

        /// <summary>
        ///动 签收部分入库
        /// </summary>
        /// <returns></returns>
        public int HQDiffSendBack(DataTable dt, FreightDirectsInfo DirectsInfo, string trucknum, string str, string type, string belongName, Dictionary<string, string> dict)
        {
            // HQDiffSendBack and SecHQDiffSendBack have identical parameter lists and differ only
            // in which IStationTruck method they reach, so calling the wrong one compiles without
            // complaint.
            var dal = this.baseDal as Zendator.LMS.IDAL.IStationTruck;
            return dal.HQDiffSendBack(dt, DirectsInfo, trucknum, str, type, belongName, dict);
        }

        /// <summary>
        /// 动 二次中转签收部分入库
        /// </summary>
        /// <returns></returns>
        public int SecHQDiffSendBack(DataTable dt, FreightDirectsInfo DirectsInfo, string trucknum, string str, string type, string belongName, Dictionary<string, string> dict)
        {
            var dal = this.baseDal as Zendator.LMS.IDAL.IStationTruck;
            return dal.SecHQDiffSendBack(dt, DirectsInfo, trucknum, str, type, belongName, dict);
        }

        /// <summary>
        /// 动 二次中心签收全入库
        /// </summary>
        /// <returns></returns>
        public int SecHQSign(string trucknum, Dictionary<string, string> dict)
        {
            // Needs only the truck number and the dictionary; no DataTable of rows is passed,
            // unlike the partial variants.
            var dal = this.baseDal as Zendator.LMS.IDAL.IStationTruck;
            return dal.SecHQSign(trucknum, dict);
        }

        /// <summary>
        /// 动 二次中转前置入库
        /// </summary>
        /// <returns></returns>
        public string HQPreInStock(DataTable dt, FreightDirectsInfo DirectsInfo, string trucknum, string str, string belongName, Dictionary<string, string> dict)
        {
            // Shares the DataTable, FreightDirectsInfo, trucknum, str, belongName and dict inputs
            // of the send-back calls but has no type argument and returns a string.
            var dal = this.baseDal as Zendator.LMS.IDAL.IStationTruck;
            return dal.HQPreInStock(dt, DirectsInfo, trucknum, str, belongName, dict);
        }

        /// <summary>
        ///动 快速装车提交
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int StationLoadQuick(StationTruckInfo info, FreightDirectsInfo evenInfo, string type, string center, DataTable dt, StationTruckInfo Createinfo, string Createtype, string opername)
        {
            // Carries two StationTruckInfo values, info and Createinfo, plus two type strings,
            // type and Createtype; each pair shares a type, so their order matters.
            var dal = this.baseDal as Zendator.LMS.IDAL.IStationTruck;
            return dal.StationLoadQuick(info, evenInfo, type, center, dt, Createinfo, Createtype, opername);
        }

        /// <summary>
        ///动 快速装车提交(灰单)
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int StationLoadHDQuick(StationTruckInfo info, FreightDirectsInfo evenInfo, string type, string center, DataTable dt)
        {
            // Same first five arguments as StationLoadQuick, without Createinfo, Createtype or
            // opername.
            var dal = this.baseDal as Zendator.LMS.IDAL.IStationTruck;
            return dal.StationLoadHDQuick(info, evenInfo, type, center, dt);
        }

        /// <summary>
        ///动 一键签收装车 (allsend)
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int StationAllSend(StationTruckInfo info, FreightDirectsInfo evenInfo, string type, string center, DataTable dtDetail, StationTruckInfo Createinfo, string Createtype, string opername, Dictionary<string, string> dict)
        {
            // Takes StationLoadQuick's eight arguments in the same order, with dtDetail in place
            // of dt, plus a trailing dict.
            var dal = this.baseDal as Zendator.LMS.IDAL.IStationTruck;
            return dal.StationAllSend(info, evenInfo, type, center, dtDetail, Createinfo, Createtype, opername, dict);
        }

        /// <summary>
        /// 处理零款到款
        /// </summary>
        /// <param name="unloadfeeids"></param>
        /// <param name="loadfeeids"></param>
        /// <returns></returns>
        public int LingKuanOperation(string unloadfeeids, string loadfeeids, Dictionary<string, string> dict)
        {
            // Both id arguments are plain strings; this layer neither splits nor checks them
            // before forwarding.
            var dal = this.baseDal as Zendator.LMS.IDAL.IStationTruck;
            return dal.LingKuanOperation(unloadfeeids, loadfeeids, dict);
        }

	}
}
