/*
 * Declares the WCF contract for card download records. It adds two filtered queries returning
 * DataSets and an operation that creates a download from a dictionary, an event record, the entity
 * and two tables.
 */
using System.Collections.Generic;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using System.Data;

namespace Zendator.LMS.Facade
{
      /// <summary>
       /// 收卡下载记录的服务接口(ServiceContract)
      /// </summary>
    [ServiceContract]
    public interface ISCardDownloadService : IBaseService<SCardDownloadInfo>
    {
        /// <summary>
        /// Every filter, including counts and IDs, is passed as a string. The result is a DataSet,
        /// which can hold more than one table.
        /// </summary>
        [OperationContract]
         DataSet GetCommisionDownList(string PutCommsionType, string TakeDate, string BankName, string CardNum, string CompanyCardSN, string CompanyCardSW, string StationCardSN, string StationCardSW, string BaseCommision, string HNProvinceid, string BillCount, string PutObject, string BillId, string MemberId);
        /// <summary>
        /// 生成收卡下载
        /// </summary>
        [OperationContract]
        string CreateCommisionDown(Dictionary<string, string> dict, FreightEventInfo evenInfo, SCardDownloadInfo objInfo, DataTable dt, DataTable dtC);

        /// <summary>
        /// 获取站点下载明细
        /// </summary>
        [OperationContract]
        DataSet GetCommisionStation(string StarStation, string EndStation, string State, string BillID, string SName, string Sphone, string Sdate, string Edate, string BaseCommision, string StationCardSN, string StationCardSW, string HNProvinceid, string PutState);
    }
}
