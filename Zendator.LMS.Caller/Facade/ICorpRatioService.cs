/*
 * WCF contract over CorpRatioInfo data keyed by a sending station and its destinations. Reading
 * returns a DataTable, setting and copying return bool, and import returns a string built from a
 * DataTable plus the user name. GetCorpRatio also takes StationName and Stationtype, and isnew is
 * false when a caller omits it.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.Data;

namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface ICorpRatioService : IBaseService<CorpRatioInfo>
    {
        /// <summary>
        /// 获取分成比例方案 表
        /// </summary>
        /// <param name="Type">类型</param>
        /// <param name="StationID">发货站点ID</param>
        /// <param name="EndStationID">目的地站点ID</param>
        /// <param name="where1">发货方向条件</param>
        /// <param name="where2">发货物品条件</param>
        /// <returns></returns>
        [OperationContract]
        DataTable GetCorpRatio(string Type, string StationID,string StationName, string EndStationID, int Stationtype, string where1, string where2, bool isnew=false);
       /// <summary>
       /// stationid, endstation and stationlist select the scope, and list carries the
       /// CorpRatioInfo rows to write for that scope.
       /// </summary>
       [OperationContract]
       bool SetCorpRatio(string type, string stationid, string endstation, string stationlist, List<CorpRatioInfo> list);//设置
       [OperationContract]
       string ImportFCBL(System.Data.DataTable dt,string userName);//批量导入
       [OperationContract]
       bool CopyCorpRatio(string stationid, string endstation, string opername);////复制
    }
}
