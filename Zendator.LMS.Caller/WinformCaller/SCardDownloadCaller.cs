/*
 * In-process ISCardDownloadService implementation over the SCardDownload business object from
 * BLLFactory. Its two query methods and one create method pass every argument, in the same order,
 * to the matching business method and return its result untouched. Filtering, validation and
 * persistence therefore all happen in the business object.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.Data;

namespace Zendator.LMS.WinformCaller
{
    public class SCardDownloadCaller : BaseLocalService<SCardDownloadInfo>, Zendator.LMS.Facade.ISCardDownloadService
    {
        private Zendator.LMS.BLL.SCardDownload bll= null;
        public SCardDownloadCaller()
            : base(BLLFactory<Zendator.LMS.BLL.SCardDownload>.Instance)
        {
            bll = baseBLL as Zendator.LMS.BLL.SCardDownload;
        }


        /// <summary>
        /// All fourteen filters are strings passed by position. Swapping two of them still compiles
        /// but sends the wrong value, so keep this order in step with the business method.
        /// </summary>
        public System.Data.DataSet GetCommisionDownList(string PutCommsionType, string TakeDate, string BankName, string CardNum, string CompanyCardSN, string CompanyCardSW, string StationCardSN, string StationCardSW, string BaseCommision, string HNProvinceid, string BillCount, string PutObject, string BillId, string MemberId)
        {
            return bll.GetCommisionDownList(PutCommsionType, TakeDate, BankName, CardNum, CompanyCardSN, CompanyCardSW, StationCardSN, StationCardSW, BaseCommision, HNProvinceid, BillCount, PutObject, BillId, MemberId);           
        }

        public string CreateCommisionDown(Dictionary<string, string> dict, FreightEventInfo evenInfo, SCardDownloadInfo objInfo, DataTable dt, DataTable dtC)
        {
            return bll.CreateCommisionDown(dict, evenInfo, objInfo, dt, dtC);
        }

        /// <summary>
        /// The thirteen string filters are forwarded in the order they are declared, with no
        /// defaults or checks added here.
        /// </summary>
        public DataSet GetCommisionStation(string StarStation, string EndStation, string State, string BillID, string SName, string Sphone, string Sdate, string Edate, string BaseCommision, string StationCardSN, string StationCardSW, string HNProvinceid, string PutState)
        {
            return bll.GetCommisionStation(StarStation, EndStation, State, BillID, SName, Sphone, Sdate, Edate, BaseCommision, StationCardSN, StationCardSW, HNProvinceid, PutState);
        }

    }
}
