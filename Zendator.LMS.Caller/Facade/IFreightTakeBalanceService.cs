/*
 * Declares the WCF contract for goods pickup and related handling. It covers pickup processing
 * from a table of rows, returning goods, a station lookup, sending notifications and attaching
 * memos to a bill by billpkid. Most writes pass a FreightDirectsInfo or FreightEventInfo alongside
 * the change.
 */
using System.Collections.Generic;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using System.Data;

namespace Zendator.LMS.Facade
{
      /// <summary>
       /// 提货登记表的服务接口(ServiceContract)
      /// </summary>
    [ServiceContract]
    public interface IFreightTakeBalanceService : IBaseService<FreightTakeBalanceInfo>
    {
        [OperationContract]
        int TakeManage(DataTable dt, FreightDirectsInfo evenInfo, FreightTakeBalanceInfo info,string str,string str2, FreightDirectsInfo directInfo, string isVIP, Dictionary<string, string> dict);
        /// <summary>
        /// Takes both current and prior (…Old) event and directs records; isSend is a string, not a
        /// bool.
        /// </summary>
        [OperationContract]
        int FreightBack(string BillId, FreightEventInfo evenInfo,FreightDirectsInfo directInfo, string str1, string str2,string str3,FreightBillInfo info,CorpRatioInfo ratio,FreightEventInfo evenInfoOld,FreightDirectsInfo directInfoOld, string isSend, DataTable dt);
        [OperationContract]
        DataTable GetStationInfo(string station);
        /// <summary>
        /// isSms and isWX are ints that default to 0, so a C# caller that omits them sends 0 for
        /// both.
        /// </summary>
        [OperationContract]
        int SendSMS(FreightDirectsInfo evenInfo, string type,DataTable dt,SmsInfo info, int isSms=0, int isWX = 0);
        [OperationContract]
        string FreightReturn(string id,FreightEventInfo evenInfo, FreightDirectsInfo directInfo, string type, Dictionary<string, string> dict);
        /// <summary>
        /// The three memo setters share a shape but take different record types: FreightAddMemoInfo
        /// here, FreightDirectsInfo and FreightEventInfo below.
        /// </summary>
        [OperationContract]
        bool SetTelInForm(string billpkid, string memo, FreightAddMemoInfo directs);

        [OperationContract]
        bool SetWXInForm(string billpkid, string memo, FreightDirectsInfo directs);

        [OperationContract]
        bool SetYHInForm(string billpkid, string memo, FreightEventInfo directs);
    }
}
