/*
 * Declares the data-access contract for FreightTakeBalanceInfo records, adding take management,
 * freight back and return, station lookup, message sending and three memo setters. The memo
 * setters share a billpkid and memo pair but each takes a different record type:
 * FreightAddMemoInfo, FreightDirectsInfo or FreightEventInfo.
 */
using Zendator.LMS.Entity;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IFreightTakeBalance 的摘要说明
    /// </summary>
    public interface IFreightTakeBalance : IBaseDAL<FreightTakeBalanceInfo>
    {
        #region 业务方法
        /// <summary>
        /// isVIP is passed as a string, not a bool, and evenInfo here is typed FreightDirectsInfo
        /// despite its name.
        /// </summary>
        int TakeManage(DataTable dt, FreightDirectsInfo evenInfo, FreightTakeBalanceInfo info, string str, string str2, FreightDirectsInfo directInfo, string isVIP, Dictionary<string, string> dict);

        /// <summary>
        /// Takes both current and old event and directs records, the bill and ratio records, three
        /// plain strings, an isSend string and a DataTable.
        /// </summary>
        int FreightBack(string BillId, FreightEventInfo evenInfo, FreightDirectsInfo directInfo, string str1, string str2, string str3, FreightBillInfo info, CorpRatioInfo ratio, FreightEventInfo evenInfoOld, FreightDirectsInfo directInfoOld, string isSend, DataTable dt);

        DataTable GetStationInfo(string station);

        /// <summary>
        /// isSms and isWX are ints that default to 0 when a caller omits them.
        /// </summary>
        int SendSMS(FreightDirectsInfo evenInfo, string type, DataTable dt, SmsInfo info, int isSms = 0, int isWX = 0);

        string FreightReturn(string id, FreightEventInfo evenInfo, FreightDirectsInfo directInfo, string type, Dictionary<string, string> dict);

        bool SetTelInForm(string billpkid, string memo, FreightAddMemoInfo directs);

        bool SetWXInForm(string billpkid, string memo, FreightDirectsInfo directs);

        bool SetYHInForm(string billpkid, string memo, FreightEventInfo directs);

        #endregion

    }
}
