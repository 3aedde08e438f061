/*
 * Static helpers that turn stored codes into Chinese display labels, read effective-date settings,
 * and compute a fee. GetCommisionState combines a payout state, a transfer state, a commission
 * amount and a card number, and queries TC_MemberS only when it has to check a card.
 * GetNewFeeBackBeginDate reads TM_SysConfig within the caller's transaction, while the other two
 * setting getters return fixed values. pay_fee repeats a rounded fee calculation until the fee
 * stops growing.
 */
using System;
using System.Linq;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using System.Data.Common;
using System.Data;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 公用函数
    /// </summary>
    public static class SysCommon
    {
        /// <summary>
        /// A null commission throws on ToString. An empty or zero commission ("", "0", "0.00")
        /// returns "" whatever the state is. A null or empty state returns 未发放, and a state outside
        /// 0 to 4 returns "".
        /// </summary>
        public static string GetCommisionState(string strTransState, object obj, object commision, string scardnum)
        {
            string ret = "";
            string strBackState = "";
            if (commision.ToString() == "" || commision.ToString() == "0.00" || commision.ToString() == "0")
            {
                ret = "";
            }
            else
            {
                if (obj != null && obj.ToString() != "")
                {
                    strBackState = obj.ToString();
                    if (strBackState == "0")
                        ret = "未发放";
                    if (strBackState == "1")
                    {
                        ret = "未发放";
                        // With state 1, an empty card number and a transfer state other than "0",
                        // the result is 转账收据; otherwise it stays 未发放.
                        if (scardnum == "" && strTransState != "0")
                        {
                            ret = "转账收据";
                        }
                    }
                    if (strBackState == "2")
                    {
                        if (scardnum == "")
                        {
                            if (strTransState == "0")
                                ret = "已发放";
                            else
                                ret = "无卡下载";
                        }
                        else//查卡号
                        {
                            // Single quotes are doubled so the card number stays inside the
                            // literal. A null card number skips the empty-string branch above and
                            // is queried as "".
                            System.Data.DataTable dtccc = MemberS.Instance.SqlTable("select TransType from TC_MemberS where MemberID='" + (scardnum ?? "").Replace("'", "''") + "'");
                            if (dtccc.Rows.Count > 0)
                            {
                                // If the member exists but its TransType is not "0", ret stays "".
                                // For example, TransType "2" returns an empty label.
                                if(dtccc.Rows[0][0].ToString()=="0")
                                {
                                    ret="有卡下载";
                                }
                            }
                            else
                            {
                                if (strTransState == "0")
                                    ret = "已发放";
                                else
                                    ret = "无卡下载";
                            }
                        }

                    }
                    if (strBackState == "3")
                        ret = "已发放";
                    if (strBackState == "4")
                        ret = "转账收据";
                }
                else
                    ret = "未发放";
            }
            return ret;
        }

        /// <summary>
        /// "0" gives 转账, while "2" or "" gives 现金. Any other value, null included, gives "".
        /// </summary>
        public static string GetMemberSTransType(string transType)
        {
            string ret = "";
            if (transType == "0")
                ret = "转账";
            else
                if (transType == "2")
                    ret = "现金";

            else
            {
                if (transType == "")
                {
                    ret = "现金";
                }

            }
            return ret;
        }


    
        /// <summary>
        /// Ignores tran and returns a fixed date string without touching the database.
        /// </summary>
        public static string GetNewCorpRatioBeginDate(DbTransaction tran)
        {
            return "2022-08-01";
        }

        /// <summary>
        /// Always returns true; tran is not used.
        /// </summary>
        public static bool HaveNewCorpRatio(DbTransaction tran)
        {
            return true;
        }

        public static string GetNewFeeBackBeginDate(DbTransaction tran)
        {
            //// 获得新的公司提成比例生效日期  
            string sql = "select ConValue from TM_SysConfig where ConName='NewFeeBackBeginDate'";
            // The query runs inside the caller's transaction. Only the first row's ConValue is
            // used, trimmed, and "" is returned when no row exists.
            DataTable dt = CommonFunction.Instance.SqlTable(sql, tran);
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0]["ConValue"].ToString().Trim();
            }
            else
            {
                return "";
            }
        }



        /// <summary>
        /// 计算出应该扣的20688
        /// </summary>
        /// <param name="amount">应付运费</param>
        /// <param name="rate">扣款费率(已经/100)</param>
        /// <returns>20688提成的实际值</returns>
        public static decimal pay_fee(decimal amount,decimal rate)//计算20688的运费
        {
            decimal total_amount = amount;
            if (total_amount == 0)
            {
                return 0.00m;
            }
            decimal fee, fee_old;
            fee = 0.00m;

            do
            {
                fee_old = fee;
                // The fee is recomputed on the amount plus the previous fee and rounded to cents,
                // midpoint away from zero. For amount 100 and rate 0.1 the passes give 10.00,
                // 11.00, 11.10, 11.11, then 11.11 again, so 11.11 is returned.
                fee = Math.Round((total_amount + fee_old) * rate * 100, 0, MidpointRounding.AwayFromZero) / 100;
            }
            while (fee > fee_old);

            // The loop ends at the first pass that does not raise the fee. A negative amount makes
            // one pass and returns amount*rate rounded. A rate of 1 or more keeps the fee growing
            // until decimal arithmetic overflows.
            return fee;
            
            
        }


    }
}
