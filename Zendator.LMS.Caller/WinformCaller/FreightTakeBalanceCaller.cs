/*
 * Runs the take-balance operations in process. The constructor passes the FreightTakeBalance
 * object from BLLFactory to the base class and keeps it as bll. Each operation forwards its
 * arguments unchanged and in the same order to the method of the same name on bll, then returns
 * that method's result. Because it implements the same facade interface as the remote caller, code
 * written against IFreightTakeBalanceService can use either one.
 */
using System.Collections.Generic;
using System.Data;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.DataAccess;
using MELNEMEX.Framework.ControlUtil.Facade;


namespace Zendator.LMS.WinformCaller
{
    public class FreightTakeBalanceCaller : BaseLocalService<FreightTakeBalanceInfo>, MELNEMEX.Framework.ControlUtil.Facade.IBaseService<FreightTakeBalanceInfo>, IFreightTakeBalanceService
    {
        /// <summary>
        /// Assigned only in the constructor. If the base object is not a FreightTakeBalance, the as
        /// cast leaves this null and the first forwarded call throws NullReferenceException.
        /// </summary>
        private FreightTakeBalance bll = null;
        public FreightTakeBalanceCaller()
            : base(BLLFactory<FreightTakeBalance>.Instance)
        {
            bll = baseBLL as FreightTakeBalance;
        }

        public int TakeManage(DataTable dt, FreightDirectsInfo evenInfo, FreightTakeBalanceInfo info, string str, string str2, FreightDirectsInfo directInfo, string isVIP, Dictionary<string, string> dict)
        {
            return bll.TakeManage(dt, evenInfo, info, str, str2, directInfo, isVIP, dict);
        }

        public int FreightBack(string BillId, FreightEventInfo evenInfo, FreightDirectsInfo directInfo, string str1, string str2, string str3, FreightBillInfo info, CorpRatioInfo ratio, FreightEventInfo evenInfoOld, FreightDirectsInfo directInfoOld, string isSend, DataTable dt)
        {
            // The twelve arguments are forwarded by position, so swapping the old and new event or
            // directs objects at the call site swaps them in the business layer too.
            return bll.FreightBack(BillId, evenInfo, directInfo, str1, str2, str3, info, ratio, evenInfoOld, directInfoOld, isSend, dt);
        }

        /// <summary>
        /// 查询网点的联系电话
        /// </summary>
        /// <param name="station">网点ID</param>
        public DataTable GetStationInfo(string station)
        {
            return bll.GetStationInfo(station);
        }

        /// <summary>
        /// 付款时，发送短信
        /// </summary>
        /// <param name="dt">短信内容</param>
        /// <param name="info">短信信息</param>
        public int SendSMS(FreightDirectsInfo evenInfo, string type, DataTable dt, SmsInfo info, int isSms = 0, int isWX = 0)
        {
            // Passes isSms and isWX explicitly, so when a caller omits them the business layer
            // receives this method's defaults of 0 rather than any defaults of its own.
            return bll.SendSMS(evenInfo, type, dt, info, isSms, isWX);
        }

        /// <summary>
        /// 退款
        /// </summary>
        public string FreightReturn(string id, FreightEventInfo evenInfo, FreightDirectsInfo directInfo, string type, Dictionary<string, string> dict)
        {
            return bll.FreightReturn(id, evenInfo, directInfo, type, dict);
        }

        public bool SetTelInForm(string billpkid, string memo, FreightAddMemoInfo directs)
        {
            return bll.SetTelInForm(billpkid, memo, directs);
        }

        public bool SetWXInForm(string billpkid, string memo, FreightDirectsInfo directs)
        {
            return bll.SetWXInForm(billpkid, memo, directs);
        }

        public bool SetYHInForm(string billpkid, string memo, FreightEventInfo directs)
        {
            return bll.SetYHInForm(billpkid, memo, directs);
        }
    }
}
