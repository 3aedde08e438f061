/*
 * Sends SMS text through an HTTP gateway whose base URL comes from the SmsURL app setting, and
 * records each attempt's outcome in the TM_SMS table. SmsSendClass forwards to static methods of
 * ChinaSms. SingleSend appends a signature, computes a fee from the text length and a configured
 * price, and URL-encodes the text. It then posts the text through GroupSend up to twice and
 * updates the matching TM_SMS row with the state, fee, reply or error. ChinaSms's static fields
 * (account name, hashed password, gateway URL, price) are initialised when the type is first used
 * and are shared by every call. GetAccountMoney reads the gateway's balance endpoint.
 */
using System;
using System.Text;
using MELNEMEX.Framework.ControlUtil;
using System.Net;
using System.IO;
using System.Security.Cryptography;
using Zendator.LMS.Entity;
using Newtonsoft.Json;
using MELNEMEX.Framework.Commons;
using System.Web;
using Zendator.LMS.DALSQL;

using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.IDAL;
namespace Zendator.LMS.DALSQL
{
    public class SmsSendClass
    {
        public SmsSendClass()
        { }

        //短信发送

        public bool GroupSend(string strDstMobiles, string strMsg, string SendTime, string billID, int modelType)
        {
            if (ChinaSms.SingleSend(strDstMobiles, strMsg, billID, modelType))
            {
                return false;
            }
            else
            {
                return true;
            }
            
         }

        //查询账户余额
        /// <summary>
        /// 返回条数
        /// </summary>
        /// <returns></returns>
        public string GetAccountMoney()
        {

            // The string returned is a message count derived in ChinaSms.GetAccountMoney, not a
            // money amount.
            return ChinaSms.GetAccountMoney();
        }
    }

    public class ChinaSms
    {
        public ChinaSms()
        { }

        /// <summary>
        /// A single WebClient is shared by every static call that uses OpenRead, namely
        /// GetAccountMoney and Send.
        /// </summary>
        protected static WebClient client = new WebClient();

        private  static string comName = "YOUR_SMS_ACCOUNT";
        /// <summary>
        /// The password is hashed once during type initialisation, and the uppercase hex digest is
        /// what the gateway receives as accPwd.
        /// </summary>
        private  static string comPwd = md5("YOUR_SMS_PASSWORD");
        private  static string smsurl = System.Configuration.ConfigurationManager.AppSettings["SmsURL"];

        /// <summary>
        /// This SysConfig lookup runs once at type initialisation. If no enabled SMSPrice row
        /// exists, the price string is "0" and every computed fee is 0.
        /// </summary>
        private static SysConfigInfo info = SysConfig.Instance.FindSingle("ConName='SMSPrice' and IsUse='1'");
        private static string dprice = info == null? "0" : info.ConValue;


        /// <summary>
        /// 单发
        /// </summary>
        /// <param name="dst"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static bool SingleSend(string dst, string msg, string billID, int modelType)
        {

            bool isok = false;
            // Any copies of the signature are stripped and exactly one is appended at the end, so
            // the text never carries it twice.
            msg = msg.Replace("【示例速运】", "") + "【示例速运】";

            string time = "";       //定时发送时间
            // The fee counts the text without its signature in 64-character units, rounded up,
            // times the price. For example, 130 characters gives ceil(2.03) = 3 units, so a price
            // of 0.05 gives 0.15.
            double dxfee = Math.Ceiling (msg.Replace("【示例速运】","").Length / Convert.ToDouble(64)) * dprice.ToDouble();
            string dstUrl=null ;
            string result = null;
            // The text is URL-encoded here because GroupSend inserts it into the form body
            // unchanged.
            msg = System.Web.HttpUtility.UrlEncode(msg, Encoding.GetEncoding("utf-8"));
            comName = System.Web.HttpUtility.UrlEncode(comName, Encoding.GetEncoding("utf-8"));
            // This counts attempts; the loop runs at most twice and leaves early on success.
            int FiveMsg=0;//发送次数，计数
            do
            {
                result=GroupSend(dst, msg, time);
                int i;
                try
                {
                        // Success is recognised only when the first six characters of the reply
                        // equal the success text. A reply shorter than six characters makes
                        // Substring throw, which lands in the catch below.
                        if (result.Substring( 0, 6) == "1;发送成功")
                        {
                            // Style 121 truncated to ten characters compares dates as yyyy-mm-dd,
                            // so only today's row for this bill and model type matches. The
                            // conditions state=0 and empty RetMsg leave an already-answered row
                            // untouched.
                            string sql = "update TM_SMS set State=1,RetMsg='返回结果:" + SqlText(result) + "',DXFee=" + dxfee + " where BillID='" + SqlText(billID) + "' and convert(varchar(10),SendDate,121)=CONVERT(varchar(10),getdate(),121) and ModelType = " + modelType + " and state=0 and isnull(RetMsg,'')='' ";
                            i = CommonFunction.Instance.SqlExecute(sql);
                            // A negative row count is turned into an exception so that the catch
                            // block records it.
                            if (i < 0)
                            {
                                throw new Exception("");
                            }
                            isok = true;
                            break;
                        }
                        else
                        {
                            // A failed reply is written only on the second attempt. A first
                            // failure just retries without touching the row.
                            if (FiveMsg == 1)
                            {
                                string sql1 = "update TM_SMS set RetMsg='发送地址:" + SqlText(dstUrl) + " 返回结果:" + SqlText(result) + "' where BillID='" + SqlText(billID) + "' and convert(varchar(10),SendDate,121)=CONVERT(varchar(10),getdate(),121) and ModelType = " + modelType + " and state=0 and isnull(RetMsg,'')='' ";

                                i = CommonFunction.Instance.SqlExecute(sql1);

                                if (i < 0)
                                {
                                    throw new Exception("");
                                }
                                isok = false;
                            }
                        }
                }
                catch (Exception e)
                {


                    // Unlike the other updates, this one does not require an empty RetMsg, so it
                    // overwrites an earlier message on a pending row. Network errors thrown by
                    // GroupSend also end up here.
                    string sql2 = "update TM_SMS set RetMsg='异常:" + SqlText(e.Message) + "' where BillID='" + SqlText(billID) + "' and convert(varchar(10),SendDate,121)=CONVERT(varchar(10),getdate(),121) and ModelType = " + modelType + " and state=0 ";

                    i = CommonFunction.Instance.SqlExecute(sql2);

                    if (i < 0)
                    {
                        // This throw sits outside any try, so it propagates out of SingleSend to
                        // the caller.
                        throw new Exception("");
                    }
                    isok = false;
                    
                }

                FiveMsg++;

            } while (FiveMsg < 2);

            return isok;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Single quotes are doubled so a value can sit inside a quoted SQL literal; null
            // passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        #region URL 操作


        /// <summary>
        /// 请求Url并返回响应
        /// </summary>
        /// <param name="urlString">Url</param>
        /// <returns></returns>
        public static string GetUrl(string urlString)
        {
            string result = "";
            
            try
            {
                HttpWebResponse res = (HttpWebResponse)WebRequest.Create(urlString).GetResponse();

                StreamReader ds = new StreamReader(res.GetResponseStream(), Encoding.GetEncoding("utf-8"));

                result = ds.ReadToEnd();

            }
            catch
            {
                // Any failure in the request or the read yields the empty string instead of an
                // exception.
                return result;
            }

            return result;
        }
        #endregion URL操作
        /// <summary>
        /// 账户余额
        /// </summary>
        /// <returns></returns>
        public static string GetAccountMoney()
        {
            // The balance request is a GET carrying the account name and hashed password in the
            // query string.
            string url =smsurl + "/qryBalance?accName=" + comName + "&accPwd=" + comPwd;

            Stream stream = client.OpenRead(url);
            //检查返回的信息
            StreamReader reader = new StreamReader(stream, Encoding.GetEncoding("utf-8"));
            string s = reader.ReadToEnd();
            // The reply is split on semicolons and the third field is taken. A reply with fewer
            // than three fields throws IndexOutOfRangeException.
            string money = s.Split(';')[2].ToString();
            
            // Integer division truncates: 700 gives 10 and 139 gives 1.
            int msgnum = money.ToInt32() / 70;
            msgnum = msgnum.ToString().ToInt32();
            return  msgnum.ToString();
            
        }

        #region md5加密

        #endregion md5加密
        /// <summary>
        /// 多条发送短信并定时发送，返回短信接口的结果字符串
        /// </summary>
        /// <param name="HandsetNumbers">手机号码(批量短信)多个号码用逗号隔开，如：13912341234,13712341234</param>
        /// <param name="Msg">短信内容，签名不需要写。</param>
        /// <param name="DxType">定时参数，如果为“”就是为立即发送</param>
        /// <returns></returns>
        public static string GroupSend(string HandsetNumbers, string Msg, string DxType)
        {
            string result = "";
            string strDstMobiles = HandsetNumbers;
            string strSmsContent = Msg;
            Encoding encoding = Encoding.GetEncoding("utf-8");
            // The body is assembled without encoding, so Msg must arrive already URL-encoded and
            // HandsetNumbers comma-separated.
            string postStrTpl = "accName=" + comName;
            postStrTpl += "&accPwd=" + comPwd;
            postStrTpl += "&aimcodes=" + HandsetNumbers;//多个手机号用逗号隔开
            // DxType is appended raw, so a non-empty value must carry its own leading & and field
            // name.
            if (DxType != "")     //如果不为空，则追加定时参数
            {
                postStrTpl += DxType;
            }
            postStrTpl += "&content=" + Msg;
            postStrTpl += "&dataType=string";       //包体格式，可填值为：json 、xml  、string
            byte[] postData = encoding.GetBytes(postStrTpl);
            HttpWebRequest webRequesta = (HttpWebRequest)WebRequest.Create(smsurl + "/send");
            webRequesta.Method = "POST";
            webRequesta.ContentType = "application/x-www-form-urlencoded";
            // The content length is the UTF-8 byte count of the body, and it is set before the
            // request stream is opened.
            webRequesta.ContentLength = postData.Length;
            Stream stream = webRequesta.GetRequestStream();
            try
            {
                stream.Write(postData, 0, postData.Length);
                stream.Flush();
            }
            finally
            {
                // Disposing in finally closes the request stream even if the write fails, before
                // the response is requested.
                if (stream != null) stream.Dispose();
            }
            HttpWebResponse webResponse = (HttpWebResponse)webRequesta.GetResponse();
            StreamReader reader = new StreamReader(webResponse.GetResponseStream(), Encoding.GetEncoding("utf-8"));
            result = reader.ReadToEnd();
            return result;


        }

        //发送短信
        protected static string Send(string DstUrl, string Msg)
        {
            // The message is encoded and appended directly to DstUrl, so DstUrl must end with the
            // query parameter that receives it.
            string url = DstUrl + HttpUtility.UrlEncode(Msg, Encoding.GetEncoding("utf-8"));
            
            Stream stream = client.OpenRead(url);
            //检查返回的信息
            StreamReader reader = new StreamReader(stream, Encoding.GetEncoding("utf-8"));
            return reader.ReadToEnd();
        }

        private static string md5(string str)
        {
            // The bytes come from Encoding.Default, so for non-ASCII input the digest depends on
            // the machine's default code page.
            byte[] data = System.Text.Encoding.Default.GetBytes(str);//将字符编码为一个字节序列   
            MD5 md = new MD5CryptoServiceProvider();
            byte[] md5data = md.ComputeHash(data);//计算data字节数组的哈希值 
            // BitConverter gives dash-separated hex pairs such as "ab-01"-style output like
            // "AB-01". Dropping the dashes and uppercasing yields "AB01", which makes 32
            // characters for an MD5 digest.
            string str2 = System.BitConverter.ToString(md5data).Replace("-", "");
            return str2.ToUpper();
        }
    }
}
