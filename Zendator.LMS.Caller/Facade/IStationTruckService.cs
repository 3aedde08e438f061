/*
 * Declares the WCF contract for station truck loading on top of the base operations for
 * StationTruckInfo. It covers listing loads, creating a truck number, single and batch loading,
 * sign-off with several tables, returning differing goods, pre-stocking, quick arrival, dispatch
 * and fee payouts. Most operations identify the load by a truck number string and carry a
 * FreightDirectsInfo with the change. Dictionary parameters carry extra named values.
 */
using System.Collections.Generic;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.Data;
using Zendator.LMS.Entity;
using Zendator.LMS.DALSQL;

namespace Zendator.LMS.Facade
{
      /// <summary>
       /// 站点起装记录表的服务接口(ServiceContract)
      /// </summary>
    [ServiceContract]
    public interface IStationTruckService : IBaseService<StationTruckInfo>
    {
        /// <summary>
        /// All date and flag filters are strings; only type is an int.
        /// </summary>
        [OperationContract]
        DataTable StationLoadList(string sdate, string edate, string station, string carcode, string sendflag,int type);

        /// <summary>
        /// Returns the generated truck number as a string, which other operations here then take as
        /// trucknum.
        /// </summary>
        [OperationContract]
        string CreateTruckNum(StationTruckInfo info, string type,string name);
        
        /// <summary>
        /// Loads one record for the given truck number, with type passed as a string.
        /// </summary>
        [OperationContract]
        int StationLoadOperation(StationTruckInfo info,FreightDirectsInfo evenInfo, string trucknum,string type);

        /// <summary>
        /// Same as StationLoadOperation plus userName.
        /// </summary>
        [OperationContract]
        int ZBLoadOperation(StationTruckInfo info, FreightDirectsInfo evenInfo, string trucknum, string type, string userName);

        /// <summary>
        /// Loads many rows from a DataTable at once; the truck is named by both trucknum and
        /// truckId.
        /// </summary>
        [OperationContract]
        int StationLoadBatch(DataTable dt,FreightDirectsInfo evenInfo, string trucknum,string type,string truckId);

        /// <summary>
        /// 任务完成
        /// </summary>
        [OperationContract]
        string StationLoadSign(DataTable dt, DataTable dtMemo, DataTable dt2, DataTable dtB, FreightDirectsInfo evenInfo, string trucknum, string str1 , string belongName, Dictionary<string, string> dict,string grouptype);

        /// <summary>
        /// 差异货物返回
        /// </summary>
        [OperationContract]
        int HQDiffSendBack(DataTable dt, FreightDirectsInfo DirectsInfo, string trucknum, string str, string type, string belongName, Dictionary<string, string> dict);

        /// <summary>
        /// 二次中转点差异货物返回
        /// </summary>
        [OperationContract]
        int SecHQDiffSendBack(DataTable dt, FreightDirectsInfo DirectsInfo, string trucknum, string str,string type, string belongName, Dictionary<string, string> dict);

        /// <summary>
        /// 二次中转点完成
        /// </summary>
        [OperationContract]
        int SecHQSign(string trucknum, Dictionary<string, string> dict);

        /// <summary>
        /// 总起前置入库
        /// </summary>
        [OperationContract]
        string HQPreInStock(DataTable dt, FreightDirectsInfo DirectsInfo, string trucknum, string str, string belongName, Dictionary<string, string> dict);

        /// <summary>
        /// 到站快速签收
        /// </summary>
        [OperationContract]
        int StationLoadQuick(StationTruckInfo info, FreightDirectsInfo evenInfo, string type, string center, DataTable dt, StationTruckInfo Createinfo, string Createtype, string opername);


        /// <summary>
        /// 快递站一键到货
        /// </summary>
        [OperationContract]
        int StationLoadHDQuick(StationTruckInfo info, FreightDirectsInfo evenInfo, string type, string center, DataTable dt);

        /// <summary>
        /// 转接货车发车
        /// </summary>
        [OperationContract]
        int StationAllSend(StationTruckInfo info, FreightDirectsInfo evenInfo, string type, string center, DataTable dtDetail, StationTruckInfo Createinfo, string Createtype, string opername, Dictionary<string, string> dict);

        /// <summary>
        /// 卸货费、装卸费领款
        /// </summary>
        [OperationContract]
        int LingKuanOperation(string unloadfeeids, string loadfeeids, Dictionary<string, string> dict);


    }
}
