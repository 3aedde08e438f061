/*
 * Sends WeChat notices about waybills by issuing a GET request to the handler set in the WeChatURL
 * app setting and returning that handler's reply text. Each of the four Push methods follows the
 * same order: check GetAccountMoney, build a title and remark, escape the values into the query
 * string, send the request, and read the body as UTF-8. The class keeps no state besides the URL.
 * Request errors are not caught here, so network failures reach the caller as exceptions.
 */
using System;
using System.Text;
using MELNEMEX.Framework.ControlUtil;
using System.Net;
using System.IO;

using Newtonsoft.Json;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
using System.Web;


using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.DALSQL;
using Zendator.LMS.IDAL;
namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// WeChatSendClass 的摘要说明
    /// </summary>
    public class WeChatSendClass
    {
        public WeChatSendClass()
        { }
        /// <summary>
        /// Every Push method sends a GET to this handler, with the cmd parameter selecting the
        /// notice type.
        /// </summary>
        private string URL = System.Configuration.ConfigurationManager.AppSettings["WeChatURL"];
        /// <summary>
        /// The caller's WXInformMemo becomes the Remark, and EAddress appears only inside the
        /// title. Null arguments become empty query values through the ?? "" guards, while Title
        /// always has text.
        /// </summary>
        public string PushTakeInform(string OpenID, string billid,string EAddress,string Money, string TakeAddress, string EaddressPhone, string WXInformMemo)
        {
            string result = "";
            // GetAccountMoney always returns 1, so this check never blocks a push. The
            // insufficient-balance JSON is only returned if that method changes.
            if (GetAccountMoney() < 0)
            {
                // This JSON failure reply is the same text in all four Push methods, so callers
                // see a single shape for the balance case whichever notice they send.
                result = "{\"resulttype\":[\"False\"],\"result\":[\"账户余额不足\"]}";
            }
            else
            {
                string Title = "您好,您的运单物品已抵达" + EAddress + "，请及时提货";
                string emRemark =WXInformMemo;
                // Values are escaped before they are joined into the query string.
                string url = URL + "?cmd=TakeInform&OpenID=" + Uri.EscapeDataString(OpenID ?? "") + "&Title=" + Uri.EscapeDataString(Title) + "&Remark=" + Uri.EscapeDataString(emRemark ?? "") + "&Url=&BillID=" + Uri.EscapeDataString(billid ?? "") + "&Money=" + Uri.EscapeDataString(Money ?? "") + "元&TakeAddress=" + Uri.EscapeDataString(TakeAddress ?? "") + "&Tel=" + Uri.EscapeDataString(EaddressPhone ?? "");
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                // GetResponse throws a WebException for an error HTTP status, and nothing here
                // catches it, so the exception passes straight to the caller and no JSON result is
                // produced.
                HttpWebResponse res = (HttpWebResponse)req.GetResponse();
                StreamReader ds = new StreamReader(res.GetResponseStream(), Encoding.UTF8);
                result = ds.ReadToEnd();
                // Closing the reader also closes the response stream it wraps, which frees the
                // connection for the next request.
                ds.Close();
            }

            // The handler's body is returned unchanged, so its format is set by the handler rather
            // than by this class.
            return result;
        }

        /// <summary>
        /// Sends cmd=TZFH_SPhone. EAddress is used only in the title, while freightname, date and
        /// status are escaped into their own query parameters.
        /// </summary>
        public string PushWaitnformSPhone(string OpenID,string billid,string freightname,string date,string status,string EAddress,string SAddress,string WXInformMemo)
        {
            string result = "";
            if (GetAccountMoney() < 0)
            {
                result = "{\"resulttype\":[\"False\"],\"result\":[\"账户余额不足\"]}";
            }
            else
            {
                // Here the remark is fixed text. The WXInformMemo parameter is not used, and
                // neither are status or SAddress beyond what is placed in the URL.
                string Title = "您好，您需等通知放货的货物已到达"+EAddress+"，请尽快联系开单网点办理放货手续。";
                string emRemark = "请在到达后7日内解除控货，超期将原货返回。允许放货后请协助通知收货人，必须携带收货人本人身份证件进行提货。";
                // Unlike the other Push methods, this URL carries a Status parameter and no
                // caller-supplied remark.
                string url = URL + "?cmd=TZFH_SPhone&OpenID=" + Uri.EscapeDataString(OpenID ?? "") + "&Title=" + Uri.EscapeDataString(Title) + "&Remark=" + Uri.EscapeDataString(emRemark) + "&Url=&BillID=" + Uri.EscapeDataString(billid ?? "") + "&FreightName=" + Uri.EscapeDataString(freightname ?? "") + "&Date=" + Uri.EscapeDataString(date ?? "") + "&Status=" + Uri.EscapeDataString(status ?? "");
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                HttpWebResponse res = (HttpWebResponse)req.GetResponse();
                StreamReader ds = new StreamReader(res.GetResponseStream(), Encoding.UTF8);
                result = ds.ReadToEnd();
                ds.Close();
            }

            return result;
        }

        /// <summary>
        /// Sends cmd=TZFH_EPhone with the same title wording as PushTakeInform and the caller's
        /// memo as remark. It passes FreightName and Date instead of money, address and phone.
        /// </summary>
        public string PushWaitnformEPhone(string OpenID, string billid, string freightname, string date, string EAddress, string WXInformMemo)
        {
            string result = "";
            if (GetAccountMoney() < 0)
            {
                result = "{\"resulttype\":[\"False\"],\"result\":[\"账户余额不足\"]}";
            }
            else
            {
                string Title = "您好,您的运单物品已抵达" + EAddress + "，请及时提货";
                string emRemark = WXInformMemo;
                // A null WXInformMemo is sent as an empty Remark, because of the ?? "" guard.
                string url = URL + "?cmd=TZFH_EPhone&OpenID=" + Uri.EscapeDataString(OpenID ?? "") + "&Title=" + Uri.EscapeDataString(Title) + "&Remark=" + Uri.EscapeDataString(emRemark ?? "") + "&Url=&BillID=" + Uri.EscapeDataString(billid ?? "") + "&FreightName=" + Uri.EscapeDataString(freightname ?? "") + "&Date=" + Uri.EscapeDataString(date ?? "");
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                HttpWebResponse res = (HttpWebResponse)req.GetResponse();
                StreamReader ds = new StreamReader(res.GetResponseStream(), Encoding.UTF8);
                result = ds.ReadToEnd();
                ds.Close();
            }

            return result;
        }

        /// <summary>
        /// Sends cmd=PutCommision. EAddress goes into the title and ETel into the fixed remark
        /// text, and neither is sent as a separate parameter.
        /// </summary>
        public string PushPutCommisionInform(string OpenID, string billid,string freightname,string putdate,string Money,string FactMoney, string Remark, string EAddress,string ETel)
        {
            string result = "";
            if (GetAccountMoney() < 0)
            {
                result = "{\"resulttype\":[\"False\"],\"result\":[\"账户余额不足\"]}";
            }
            else
            {
                // EAddress is inserted between fixed phrases with no null guard. A null value
                // simply leaves a gap, because string concatenation treats null as empty.
                string Title = "尊敬的客户您好！您"+EAddress+"的货物代收款已发放，请注意查收。";
                // The Remark argument is always overwritten, so the caller's value has no effect.
                Remark = "感谢您对【示例速运】的信任与支持，如有疑问请致电起运站电话" + ETel + "，总部监督电话4000000000。";
                // "0.##" drops trailing zeros: 12.50 becomes "12.5" and 12.00 becomes "12". The
                // amounts must parse as decimals.
                string url = URL + "?cmd=PutCommision&OpenID=" + Uri.EscapeDataString(OpenID ?? "") + "&Title=" + Uri.EscapeDataString(Title) + "&Remark=" + Uri.EscapeDataString(Remark) + "&Url=&BillID=" + Uri.EscapeDataString(billid ?? "") + "&FreightName=" + Uri.EscapeDataString(freightname ?? "") + "&PutDate=" + Uri.EscapeDataString(putdate ?? "") + "&Money=" + Money.ToDecimal().ToString("0.##") + "元&FactMoney=" + FactMoney.ToDecimal().ToString("0.##");
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                HttpWebResponse res = (HttpWebResponse)req.GetResponse();
                StreamReader ds = new StreamReader(res.GetResponseStream(), Encoding.UTF8);
                result = ds.ReadToEnd();
                // Like the other Push methods, a successful request returns whatever text the
                // handler sends back.
                ds.Close();
            }

            return result;
        }
        /// <summary>
        /// A fixed value of 1, so it always passes the balance checks above.
        /// </summary>
        public decimal GetAccountMoney()
        {
            return 1;
        }
    }
}
