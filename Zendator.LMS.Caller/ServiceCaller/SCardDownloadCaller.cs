using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using System.Data;


namespace Zendator.LMS.ServiceCaller
{
    /// <summary>
    /// Serves as the client for the SCardDownload service. The constructor names the endpoint, and
    /// CreateClient returns a channel built by CreateSubClient. The three commission methods below
    /// answer inside this class without that channel: two return a null DataSet, and
    /// CreateCommisionDown returns the text "0".
    /// </summary>
    public class SCardDownloadCaller : BaseWCFService<SCardDownloadInfo>, ISCardDownloadService
    {
        public SCardDownloadCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_ISCardDownloadService";
        }

        protected override IBaseService<SCardDownloadInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private ISCardDownloadService CreateSubClient()
        {
            CustomClientChannel<ISCardDownloadService> factory = new CustomClientChannel<ISCardDownloadService>(endpointConfigurationName, configurationPath);
            return factory.CreateChannel();
        }

        /// <summary>
        /// Every filter argument is ignored and the result is null, so a caller must check for null
        /// before reading Tables.
        /// </summary>
        public DataSet GetCommisionDownList(string PutCommsionType, string TakeDate, string BankName, string CardNum, string CompanyCardSN, string CompanyCardSW, string StationCardSN, string StationCardSW, string BaseCommision, string HNProvinceid, string BillCount, string PutObject, string BillId, string MemberId)
        {
            DataSet ds=null;
            return ds;
        }
        /// <summary>
        /// Returns "0" whatever the dictionary, event, entity or tables hold. No argument is read,
        /// so null is accepted for each.
        /// </summary>
        public string CreateCommisionDown(Dictionary<string, string> dict, FreightEventInfo evenInfo, SCardDownloadInfo objInfo, DataTable dt, DataTable dtC)
        {
            return "0";
        }
        /// <summary>
        /// Like GetCommisionDownList, returns a null DataSet whatever station, date, state or card
        /// filters are passed.
        /// </summary>
        public DataSet GetCommisionStation(string StarStation, string EndStation, string State, string BillID, string SName, string Sphone,
            string Sdate, string Edate, string BaseCommision, string StationCardSN, string StationCardSW, string HNProvinceid,string PutState)
        {
            DataSet ds = null;
            return ds;
        }
    }
}
