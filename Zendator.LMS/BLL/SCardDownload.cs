using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Data;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 刷卡明细表 业务逻辑类SCardDownload
    /// SCardDownload
    /// </summary>
    public class SCardDownload : BaseBLL<SCardDownloadInfo>
    {
        /// <summary>
        /// Init binds the card swipe detail data object that the commission queries below use.
        /// </summary>
        public SCardDownload()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        /// <summary>
        /// 从刷卡明细表里查找出子明细信息和母明细信息
        /// </summary>
        /// <param name="PutCommsionType"></param>
        /// <param name="TakeDate"></param>
        /// <param name="BankName"></param>
        /// <param name="CardNum"></param>
        /// <param name="CompanyCardSN"></param>
        /// <param name="CompanyCardSW"></param>
        /// <param name="StationCardSN"></param>
        /// <param name="StationCardSW"></param>
        /// <param name="BaseCommision"></param>
        /// <returns></returns>
        public DataSet GetCommisionDownList(string PutCommsionType,  string TakeDate, string BankName, string CardNum,
            string CompanyCardSN, string CompanyCardSW, string StationCardSN, string StationCardSW, string BaseCommision, string HNProvinceid, string BillCount, string PutObject, string BillId, string MemberId)
        {
            // All filters are strings and go through in the same order; the data layer matches
            // them by position, so adding or reordering a parameter must change the interface too.
            ISCardDownload idal = baseDal as ISCardDownload;
            // The DataSet holds both the parent and the child detail records, as the method
            // summary says; callers depend on the order of its tables.
            return idal.GetCommisionDownList(PutCommsionType, TakeDate, BankName, CardNum,
                CompanyCardSN, CompanyCardSW, StationCardSN, StationCardSW, BaseCommision, HNProvinceid, BillCount, PutObject, BillId, MemberId);
        }
        /// <summary>
        /// 回单确认生成佣金单的母子明细
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="evenInfo"></param>
        /// <param name="objInfo"></param>
        /// <param name="dt"></param>
        /// <param name="dtC"></param>
        /// <returns></returns>
        public string CreateCommisionDown(Dictionary<string, string> dict, FreightEventInfo evenInfo,  SCardDownloadInfo objInfo, DataTable dt, DataTable dtC)
        {
            // Building the commission records from the receipt needs the parent table dt and the
            // child table dtC together; the data layer writes them as one unit.
            ISCardDownload idal = baseDal as ISCardDownload;
            // The returned string is the data layer's result message and is passed back unchanged.
            return idal.CreateCommisionDown(dict, evenInfo, objInfo, dt, dtC);
        }
        /// <summary>
        /// 取已刷卡订单信息
        /// </summary>
        /// <param name="StarStation"></param>
        /// <param name="EndStation"></param>
        /// <param name="State"></param>
        /// <param name="BillID"></param>
        /// <param name="SName"></param>
        /// <param name="Sphone"></param>
        /// <param name="Sdate"></param>
        /// <param name="Edate"></param>
        /// <param name="BaseCommision"></param>
        /// <param name="StationCardSN"></param>
        /// <param name="StationCardSW"></param>
        /// <param name="HNProvinceid"></param>
        /// <returns></returns>
        public DataSet GetCommisionStation(string StarStation, string EndStation, string State, string BillID, string SName, string Sphone, string Sdate, string Edate, string BaseCommision, string StationCardSN, string StationCardSW, string HNProvinceid, string PutState)
        {
            // Swiped-order lookup. Thirteen string filters are passed by position, so the argument
            // order must match ISCardDownload exactly.
            ISCardDownload idal = baseDal as ISCardDownload;
            return idal.GetCommisionStation(StarStation, EndStation, State, BillID, SName, Sphone, Sdate, Edate, BaseCommision,StationCardSN,StationCardSW, HNProvinceid, PutState);
        }
    }
}
