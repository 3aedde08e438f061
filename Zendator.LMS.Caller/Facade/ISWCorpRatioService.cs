using System;
using System.Collections.Generic;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using System.Data;

namespace Zendator.LMS.Facade
{
      /// <summary>
       /// 收支运输成本表的服务接口(ServiceContract)
      /// </summary>
    [ServiceContract]
    public interface ISWCorpRatioService : IBaseService<SWCorpRatioInfo>
    {
        #region 获取收支运输成本
        /// <summary>
        /// 获取收支运输成本
        /// </summary>
        [OperationContract]
        DataTable GetCorpRatio(string Type, string StationID, string StationName, string EndStationID, int Stationtype);
        #endregion

        #region 获取收支运输成本列表
        /// <summary>
        /// 获取收支运输成本列表
        /// </summary>
        [OperationContract]
        DataTable GetSWCorpRatio(string Type, string StationID, string StationName, string EndStationID, int Stationtype, string EndStationName,string DDStationID,string DDStationName,string IsZZ);
        #endregion

        #region 运输费用批量设置
        /// <summary>
        /// 运输费用批量设置
        /// </summary>
        [OperationContract]
        bool SetCorpRatio(string type, string stationid, string endstation, string stationlist, List<SWCorpRatioInfo> list);
        #endregion
        #region 批量导入各站运费分成比例
        /// <summary>
        /// 批量导入各站运费分成比例
        /// </summary>
        /// <param name="dt">导入数据</param>
        ///<param name="userName">导入人</param>
        /// <returns></returns>
        [OperationContract]
        string ImportFCBL(DataTable dt, string userName);
        #endregion
    }
}
