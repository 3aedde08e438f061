/*
 * Business-layer entry for take-delivery work on FreightTakeBalanceInfo: pickup arrangement,
 * take-delivery return handling, station lookup, message sending, return processing and note
 * recording. Each method casts the inherited baseDal to IFreightTakeBalance, forwards its
 * arguments unchanged and returns what the data layer returns. If baseDal is not that interface,
 * the cast yields null and the call throws.
 */
using System.Reflection;
using System.Data;
using System.Collections.Generic;

using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.BLL
{
    public class FreightTakeBalance : BaseBLL<FreightTakeBalanceInfo>
    {
        public FreightTakeBalance()
        {
            Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

        //提货安排
        public int TakeManage(DataTable dt, FreightDirectsInfo evenInfo, FreightTakeBalanceInfo info, string str, string str2, FreightDirectsInfo directInfo, string isVIP, Dictionary<string, string> dict)
        {
            // Despite its name, evenInfo is a FreightDirectsInfo here, and a second
            // FreightDirectsInfo follows as directInfo; str, str2 and isVIP are plain strings
            // whose meaning is set by the data layer.
            Zendator.LMS.IDAL.IFreightTakeBalance takeIDAL = baseDal as Zendator.LMS.IDAL.IFreightTakeBalance;
            return takeIDAL.TakeManage(dt, evenInfo, info, str, str2, directInfo, isVIP, dict);
        }

        //提货返单处理
        public int FreightBack(string BillId, FreightEventInfo evenInfo, FreightDirectsInfo directInfo, string str1, string str2, string str3, FreightBillInfo info, CorpRatioInfo ratio, FreightEventInfo evenInfoOld, FreightDirectsInfo directInfoOld, string isSend, DataTable dt)
        {
            // New and old records travel in pairs (evenInfo/evenInfoOld,
            // directInfo/directInfoOld); str1 to str3 and isSend are forwarded as given.
            Zendator.LMS.IDAL.IFreightTakeBalance takeIDAL = baseDal as Zendator.LMS.IDAL.IFreightTakeBalance;
            return takeIDAL.FreightBack(BillId, evenInfo, directInfo, str1, str2, str3, info, ratio, evenInfoOld, directInfoOld, isSend, dt);
        }

        public DataTable GetStationInfo(string station)
        {
            Zendator.LMS.IDAL.IFreightTakeBalance takeIDAL = baseDal as Zendator.LMS.IDAL.IFreightTakeBalance;
            // Returns the DataTable the data layer produces for the given station string.
            return takeIDAL.GetStationInfo(station);
        }

        public int SendSMS(FreightDirectsInfo evenInfo, string type,DataTable dt, SmsInfo info,int isSms=0,int isWX=0)
        {
            // When the caller omits isSms and isWX, 0 is passed for both.
            Zendator.LMS.IDAL.IFreightTakeBalance takeIDAL = baseDal as Zendator.LMS.IDAL.IFreightTakeBalance;
            return takeIDAL.SendSMS(evenInfo, type, dt, info, isSms,isWX);
        }

        public string FreightReturn(string id, FreightEventInfo evenInfo, FreightDirectsInfo directInfo, string type, Dictionary<string, string> dict)
        {
            // Returns a string, unlike TakeManage and FreightBack, which return int.
            Zendator.LMS.IDAL.IFreightTakeBalance takeIDAL = baseDal as Zendator.LMS.IDAL.IFreightTakeBalance;
            return takeIDAL.FreightReturn(id, evenInfo, directInfo, type, dict);
        }

        public bool SetTelInForm(string billpkid, string memo, FreightAddMemoInfo directs)
        {
            // The three Set...InForm methods share billpkid and memo but take different record
            // types: FreightAddMemoInfo here, FreightDirectsInfo for SetWXInForm and
            // FreightEventInfo for SetYHInForm.
            Zendator.LMS.IDAL.IFreightTakeBalance takeIDAL = baseDal as Zendator.LMS.IDAL.IFreightTakeBalance;
            return takeIDAL.SetTelInForm(billpkid, memo, directs);
        }
        public bool SetWXInForm(string billpkid, string memo, FreightDirectsInfo directs)
        {
            Zendator.LMS.IDAL.IFreightTakeBalance takeIDAL = baseDal as Zendator.LMS.IDAL.IFreightTakeBalance;
            return takeIDAL.SetWXInForm(billpkid, memo, directs);
        }

        public bool SetYHInForm(string billpkid, string memo, FreightEventInfo directs)
        {
            Zendator.LMS.IDAL.IFreightTakeBalance takeIDAL = baseDal as Zendator.LMS.IDAL.IFreightTakeBalance;
            return takeIDAL.SetYHInForm(billpkid, memo, directs);
        }
    }
}
