/*
 * Files site, staff and freight-bill records with a remote police registration API. Each call
 * builds a JSON object by hand, encrypts it with AES, and Base64- and URL-encodes it into a form
 * body beside the unit code qybm. PostPolice then posts it to the base URL plus an action path.
 * Every response is read as a JSON object whose state value "0" means success. UploadFreightData
 * also reads bills from the database and records each outcome in TF_FreightBill, while UploadSite
 * returns the site code the server assigns.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Text;
using System.Web;

using System.Security.Cryptography;
using System.Data;
using Newtonsoft.Json;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using System.Collections.Generic;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using System.Linq;
using System.Globalization;

namespace Zendator.LMS.UI
{
    public class UploadPoliceData
    {
        // App.config (PoliceApiURL, PoliceAesKey, PoliceQybm) points the filing API at this machine's stand-in
        string url = System.Configuration.ConfigurationManager.AppSettings["PoliceApiURL"] ?? "http://www.jdsmjg.cn:9191/jdsmjgapi/api/v2/";
        /// <summary>
        /// Must be a hex string, decoded by strToToHexByte, and it serves as both key and IV.
        /// </summary>
        string aesKey = System.Configuration.ConfigurationManager.AppSettings["PoliceAesKey"] ?? "YOUR_AES_KEY_HEX";
        string qybm = System.Configuration.ConfigurationManager.AppSettings["PoliceQybm"] ?? "YOUR_QYBM";
        #region 调取接口
        /// <summary>
        /// 上传网点数据
        /// </summary>
        /// <returns></returns>
        public string UploadSite(CityListInfo info)
        {
            // Returns "true|" plus the server's site code on success, or "false|" plus the server
            // message otherwise, so callers split on '|'.
            string result = "";
            string City = "";
            //获取市区代码
            DataTable dt1 = CallerFactory<IFreightBillService>.Instance.SqlTable("select cityID from TM_Area where city = '" + (info.AreaName ?? "").Replace("'", "''") + "'");
            if (dt1.Rows.Count > 0)
                City = dt1.Rows[0][0].ToString();
            // EarthPosition is expected as "x,y". Without a comma both coordinates are sent empty,
            // and a null value throws at the Contains check.
            string Position = info.EarthPosition;
            string x = "";
            string y = "";
            //解析经纬度坐标中的x轴y轴
            if (Position.Contains(','))
            {
                x = Position.Split(',')[0];
                y = Position.Split(',')[1];
            }
            //上传公安的方法，这里只列出了相关字段，如果有其他字段需求，自行参照“接口”->“备案系统接入方式”写相关代码 
            StringBuilder sbData = new StringBuilder();
            // Text fields go through JsonText, so quotes, backslashes and control characters are
            // escaped inside the hand-built JSON.
            sbData.Append("{\"wdmc\":\"" + JsonText(info.StationName) + "\",");//网点名称
            sbData.Append("\"wdnbbm\":\"" + JsonText(Convert.ToString(info.StationID)) + "\",");//网点内部编码
            sbData.Append("\"wdfzr\":\"" + JsonText(info.Principal) + "\",");//负责人姓名
            sbData.Append("\"lxdh\":\"" + JsonText(info.Tel) + "\",");//联系电话
            sbData.Append("\"ssxq\":\"" + JsonText(City) + "\",");//所属区(获取市区级别的代码)
            sbData.Append("\"wdxz\":\"" + JsonText(info.Address) + "\",");//网点详址
            sbData.Append("\"dz_x\":\"" + JsonText(x) + "\",");//网点X轴坐标
            sbData.Append("\"dz_y\":\"" + JsonText(y) + "\",");//网点y轴坐标
            // Sent only for a site that already has a code. A null code also passes this test, and
            // JsonText sends it as an empty string.
            if (info.PoliceSiteCode != "")
            {
                sbData.Append("\"wdbm\":\"" + JsonText(info.PoliceSiteCode) + "\",");//网点编码（非必填）
            }
            sbData.Append("\"dtlx\":\"1\"}");//地图类型1：百度地图2：高德地图GCJ-02坐标

            //拼接参数，qybm是单位不需要更改
            StringBuilder sbParas = new StringBuilder();
            sbParas.Append("");
            // The body is form-encoded, with qybm in plain form and the encrypted JSON as data.
            sbParas.Append("qybm=" + HttpUtility.UrlEncode(qybm));
            sbParas.Append("&data=");
            sbParas.Append(HttpUtility.UrlEncode(GetAESEncryption(sbData.ToString())) ?? "");
            // The Replace chain removes CR, LF and spaces and rewrites '+' as %2B. UrlEncode has
            // already turned Base64 '+' into %2b, so only characters that came from qybm can still
            // be affected.
            string json = PostPolice(url + "qyxx/upload", sbParas.ToString().Replace("\r", "").Replace("\n", "").Replace(" ", "").Replace("+", "%2B"));
            // Expects a JSON object with state and msg keys. A missing key throws
            // KeyNotFoundException, and non-JSON text makes the deserializer throw.
            Dictionary<string, object> response = JsonConvert.DeserializeObject<Dictionary<string, object>>(json);
            object state = response["state"]; //上传状态是否成功
            string msg = response["msg"].ToString(); //上传返回的信息可能是错误信息或成功
            if (state.ToString() == "0")
            {
                // The result value is itself JSON object text, so it is parsed a second time to
                // read wdbm.
                string resultJson = response["result"].ToString(); //获取公安的网点编码
                Dictionary<string, object> resultData = JsonConvert.DeserializeObject<Dictionary<string, object>>(resultJson);
                string wdbm = resultData["wdbm"].ToString();
                result = "true|" + wdbm;
            }
            else
            {
                result = "false|" + msg;
            }
            return result;
        }
        /// <summary>
        /// 删除公安网点信息
        /// </summary>
        /// <returns></returns>
        public bool DeleteSite(CityListInfo info)
        {
            // Asks the server to delete the site identified by its police code. Returns true only
            // when state is "0".
            bool br = true;
            StringBuilder sbData = new StringBuilder();
            sbData.Append("{\"wdbm\":\"" + info.PoliceSiteCode + "\"}");
            //拼接参数，qybm是单位不需要更改
            StringBuilder sbParas = new StringBuilder();
            sbParas.Append("");
            sbParas.Append("qybm=" + HttpUtility.UrlEncode(qybm));
            sbParas.Append("&data=");
            sbParas.Append(HttpUtility.UrlEncode(GetAESEncryption(sbData.ToString())) ?? "");

            string json = PostPolice(url + "qyxx/del", sbParas.ToString().Replace("\r", "").Replace("\n", "").Replace(" ", "").Replace("+", "%2B"));
            Dictionary<string, object> response = JsonConvert.DeserializeObject<Dictionary<string, object>>(json);
            object state = response["state"];//上传状态是否成功
            string msg = response["msg"].ToString();//上传返回的信息可能是错误信息或成功

            if (state.ToString() == "0")
            {
                br = true;
            }
            else
            {
                br = false;
            }
            return br;
        }
        /// <summary>
        /// 上传网点从业人员
        /// </summary>
        /// <returns></returns>
        public bool UploadSiteCYRY(CityListInfo info)
        {
            // Registers one staff member under an existing site code, using the station ID as the
            // staff code rybm. Returns true only when state is "0".
            bool br = true;
            //上传公安的方法，这里只列出了相关字段，如果有其他字段需求，自行参照“接口”->“备案系统接入方式”写相关代码 
            StringBuilder sbData = new StringBuilder();
            sbData.Append("{\"wdbm\":\"" + info.PoliceSiteCode + "\",");//网点编码（上传公安返回的编码）
            sbData.Append("\"rybm\":\"" + info.StationID + "\",");//人员编码（自定义）
            sbData.Append("\"xm\":\"" + info.CyryName + "\",");//人员姓名
            sbData.Append("\"gmsfhm\":\"" + info.PrincipalIDCard + "\",");//身份证号码
            sbData.Append("\"sjhm\":\"" + info.Phone + "\"}");//手机号码

            //拼接参数，qybm是单位不需要更改
            StringBuilder sbParas = new StringBuilder();
            sbParas.Append("");
            sbParas.Append("qybm=" + HttpUtility.UrlEncode(qybm));
            sbParas.Append("&data=");
            sbParas.Append(HttpUtility.UrlEncode(GetAESEncryption(sbData.ToString())) ?? "");

            // Posted to the cyry/upload action with the same encryption and form encoding as
            // UploadSite.
            string json = PostPolice(url + "cyry/upload", sbParas.ToString().Replace("\r", "").Replace("\n", "").Replace(" ", "").Replace("+", "%2B"));
            Dictionary<string, object> response = JsonConvert.DeserializeObject<Dictionary<string, object>>(json);
            object state = response["state"];//上传状态是否成功
            string msg = response["msg"].ToString();//上传返回的信息可能是错误信息或成功

            if (state.ToString() == "0")
            {
                br = true;
            }
            else
            {
                br = false;
            }
            return br;
        }
        /// <summary>
        /// 删除网点从业人员（暂时提供未调试）
        /// </summary>
        /// <returns></returns>
        /// 
        public bool DeleteSiteCYRY(CityListInfo info)
        {
            // Removes a staff member identified only by the ID-card number, through the cyry/del
            // action.
            bool br = true;
            StringBuilder sbData = new StringBuilder();
            sbData.Append("{\"gmsfhm\":\"" + info.PrincipalIDCard + "\"}");
            //拼接参数，qybm是单位不需要更改
            StringBuilder sbParas = new StringBuilder();
            sbParas.Append("");
            sbParas.Append("qybm=" + HttpUtility.UrlEncode(qybm));
            sbParas.Append("&data=");
            sbParas.Append(HttpUtility.UrlEncode(GetAESEncryption(sbData.ToString())) ?? "");

            string json = PostPolice(url + "cyry/del", sbParas.ToString().Replace("\r", "").Replace("\n", "").Replace(" ", "").Replace("+", "%2B"));
            Dictionary<string, object> response = JsonConvert.DeserializeObject<Dictionary<string, object>>(json);
            object state = response["state"];//上传状态是否成功
            string msg = response["msg"].ToString();//上传返回的信息可能是错误信息或成功

            if (state.ToString() == "0")
            {
                br = true;
            }
            else
            {
                br = false;
            }
            return br;
        }
        #endregion



        /// <summary>
        /// 上传公安
        /// </summary>
        /// <param name="strIDs"></param>
        /// <returns></returns>
        public string UploadFreightData(string strIDs)
        {
            //上传公安的方法，这里只列出了相关字段，如果有其他字段需求，自行参照“接口”->“备案系统接入方式”写相关代码            
            string sql1 = @"select scardnum,billid,case when isnull(scardnum,'')<>'' then IDCard else b.IDNumber end IDNumber,SName,SPhone,FreightName,FreightNum,EName,EPhone,
Case When ISNULL(ScardNum,'')='' then '0' else '1' end sfxykh,(select CyryName from TM_CityList where StationID=a.StartStation ) FillName,(select PrincipalIDCard from TM_CityList where StationID=a.StartStation ) PrincipalIDCard,senddate,(select PoliceSiteCode from TM_CityList where StationID=a.StartStation) PoliceSiteCode,
(select bb.cityID from TM_CityList aa left join TM_Area bb on aa.AreaName=bb.city and aa.provinceID=bb.father where stationid=a.EndStation) sjrszdq from TF_FreightBill a left join TC_Receiver b on a.SPhone=b.Tel and a.StartStation=b.EndStation and  ReceiverType='发货' left join tc_members c on a.ScardNum=c.MemberID
where a.ID in (" + BuildIdList(strIDs) + ")";
            // For each bill, sql1 takes the sender's ID number from the member record when a card
            // number exists and from the sending receiver record otherwise. It also takes the
            // start station's collector name, ID card and site code, and the city code of the end
            // station's area. The IDs pass through BuildIdList before going into the IN list.
            DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable(sql1);
            // Every row counts toward the total, including skipped and rejected bills.
            int totalNum = dt.Rows.Count;  //共上传数量
            int sucNum = 0; //上传成功数量
            StringBuilder sbData = new StringBuilder();
            // A bill is skipped when a member has no ID number, or when a non-member has no ID
            // number and a phone shorter than 7 characters. Such bills are marked 'F' with the
            // current time and never posted.
            for (int i = 0; i < totalNum; i++)
            {
                //如果非会员且没有发货人手机号和身份证号则无需上传至警方
                if ((dt.Rows[i]["scardnum"].ToString() != "" && dt.Rows[i]["IDNumber"].ToString() == "")
                    || (dt.Rows[i]["scardnum"].ToString() == "" && dt.Rows[i]["SPhone"].ToString().Length < 7 && dt.Rows[i]["IDNumber"].ToString() == ""))
                {
                    // HasUploadPolice 0未上传，1上传成功，F已上传不予上传
                    CallerFactory<ICommonFunctionService>.Instance.SQLExecute("update TF_FreightBill set HasUploadPolice='F',UploadPoliceDate=getdate() where BillID='" + dt.Rows[i]["BillID"].ToString().Replace("'", "''") + "'");
                    continue;
                }

                // Each bill gets its own JSON object and its own POST. An exception on one bill
                // stops the loop, leaving earlier bills already marked.
                sbData = new StringBuilder();
                sbData.Append("{\"qybm\":\"" + qybm + "\",");//单位编码
                sbData.Append("\"wdbm\":\"" + dt.Rows[i]["PoliceSiteCode"].ToString() + "\",");//网点编码
                sbData.Append("\"hydh\":\"" + dt.Rows[i]["BillID"].ToString() + "\",");//运单编号
                sbData.Append("\"jjrzjlx\":\"10\",");
                // Members send the ID number with an empty phone, while non-members send both the
                // ID number and the phone.
                if (dt.Rows[i]["scardnum"].ToString() != "")
                {
                    sbData.Append("\"jjrzjhm\":\"" + dt.Rows[i]["IDNumber"].ToString() + "\",");
                    sbData.Append("\"jjrlxdh\":\"\",");
                }
                else
                {
                    sbData.Append("\"jjrzjhm\":\"" + dt.Rows[i]["IDNumber"].ToString() + "\",");
                    sbData.Append("\"jjrlxdh\":\"" + dt.Rows[i]["SPhone"].ToString() + "\",");
                }
                sbData.Append("\"jjrxm\":\"" + JsonText(dt.Rows[i]["SName"].ToString()) + "\",");
                sbData.Append("\"jdwpmc\":\"" + JsonText(dt.Rows[i]["FreightName"].ToString()) + "\",");
                sbData.Append("\"jdwpsl\":\"" + JsonText(dt.Rows[i]["FreightNum"].ToString()) + "\",");
                sbData.Append("\"sjrxm\":\"" + JsonText(dt.Rows[i]["EName"].ToString()) + "\",");
                sbData.Append("\"sjrdh\":\"" + JsonText(dt.Rows[i]["EPhone"].ToString()) + "\",");
                sbData.Append("\"sjrszdq\":\"" + JsonText(dt.Rows[i]["sjrszdq"].ToString()) + "\",");
                sbData.Append("\"sfxykh\":\"" + dt.Rows[i]["sfxykh"].ToString() + "\",");
                sbData.Append("\"ljrxm\":\"" + JsonText(dt.Rows[i]["FillName"].ToString()) + "\",");
                sbData.Append("\"ljrgmsfhm\":\"" + JsonText(dt.Rows[i]["PrincipalIDCard"].ToString()) + "\",");
                // SendDate is written as 14 digits, from year to second. A null date makes
                // Convert.ToDateTime throw and stops the loop.
                sbData.Append("\"ljrq\":\"" + Convert.ToDateTime(dt.Rows[i]["SendDate"]).ToString("yyyyMMddHHmmss") + "\"}");
                StringBuilder sbParas = new StringBuilder();
                sbParas.Append("");
                sbParas.Append("qybm=" + HttpUtility.UrlEncode(qybm));
                sbParas.Append("&data=");
                sbParas.Append(HttpUtility.UrlEncode(GetAESEncryption(sbData.ToString())) ?? "");
                // Bills go to the plain upload action under the base URL.
                string json = PostPolice(url + "upload", sbParas.ToString().Replace("\r", "").Replace("\n", "").Replace(" ", "").Replace("+", "%2B"));
                Dictionary<string, object> response = JsonConvert.DeserializeObject<Dictionary<string, object>>(json);
                object state = response["state"];//上传状态是否成功
                string msg = response["msg"].ToString();//上传返回的信息可能是错误信息或成功
                // Only accepted bills are marked '1'. Rejected ones keep their flag, so a later
                // call can retry them.
                if (state.ToString() == "0")
                {
                    sucNum++;
                    //上传成功更新是否已上传字段
                    // HasUploadPolice 0未上传，1上传成功，F已上传不予上传
                    CallerFactory<ICommonFunctionService>.Instance.SQLExecute("update TF_FreightBill set HasUploadPolice='1',UploadPoliceDate=getdate() where BillID='" + dt.Rows[i]["BillID"].ToString().Replace("'", "''") + "'");
                }
            }
            // Example: 10 rows with 2 skipped and 7 accepted give a summary of 7 successes out of
            // 10.
            return "上传完毕:成功" + sucNum.ToString() + "票/共" + totalNum.ToString() + "票";

        }

        /// <summary>
        /// 将逗号分隔的ID列表转换为SQL IN子句中的值列表
        /// </summary>
        /// <param name="strIDs"></param>
        /// <returns></returns>
        private static string BuildIdList(string strIDs)
        {
            // Turns a comma list into SQL literals. Integers are normalised, anything else is
            // single-quoted with inner quotes doubled, and empty entries are dropped. Example: "
            // 12, 'A''B',x, " gives 12,'A''B','x'.
            List<string> items = new List<string>();
            foreach (string part in (strIDs ?? "").Split(','))
            {
                string item = part.Trim();
                if (item.Length == 0)
                    continue;
                long number;
                // Leading signs and zeros are normalised by the round trip, so "+5" becomes 5 and
                // "007" becomes 7.
                if (long.TryParse(item, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out number))
                {
                    items.Add(number.ToString(CultureInfo.InvariantCulture));
                    continue;
                }
                // An entry already in quotes is unwrapped and its doubled quotes are undone first,
                // so it is not quoted twice.
                if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                items.Add("'" + item.Replace("'", "''") + "'");
            }
            // A null or empty input yields an empty string, which leaves the IN list empty.
            return string.Join(",", items);
        }

        /// <summary>
        /// 转义JSON字符串内容（不含两侧引号）
        /// </summary>
        private static string JsonText(string value)
        {
            // JsonConvert.ToString returns a quoted, escaped JSON string, and cutting the first
            // and last character keeps only the escaped content. For example, a"b becomes a\"b.
            string quoted = JsonConvert.ToString(value ?? "");
            return quoted.Substring(1, quoted.Length - 2);
        }

        /// <summary>
        /// 向服务器发送post请求,入参：请求url，请求参数
        /// 返回状态码
        /// </summary>
        /// <param name="Url">Url</param>
        /// <param name="jsonParas">Json参数</param>
        /// <returns></returns>
        private string PostPolice(string Url, string jsonParas)
        {
            // Sends the already form-encoded text as a UTF-8 POST body and returns the raw
            // response text.
            string strURL = Url;
            //创建一个HTTP请求  
            HttpWebRequest request = (HttpWebRequest)System.Net.WebRequest.Create(strURL);
            //Post请求方式  
            request.Method = "POST";
            //内容类型
            request.ContentType = "application/x-www-form-urlencoded";
            //设置参数，并进行URL编码 
            string paraUrlCoded = jsonParas;
            byte[] payload = System.Text.Encoding.UTF8.GetBytes(paraUrlCoded);
            // ContentLength must be set before GetRequestStream opens the body stream.
            request.ContentLength = payload.Length;

            //发送请求，获得请求流 
            Stream sendStream;
            try
            {
                // A connection failure is written to the console and rethrown to the caller.
                sendStream = request.GetRequestStream();
            }
            catch (Exception)
            {
                sendStream = null;
                Console.Write("连接服务器失败!");
                throw;
            }
            sendStream.Write(payload, 0, payload.Length);
            sendStream.Close();
            //获取服务器返回   
            string result = "";
            HttpWebResponse response;
            try
            {
                // An HTTP error status arrives as a WebException. When it carries a response, that
                // body is still read and returned, so callers parse the server's error JSON.
                // Without a response the exception is rethrown.
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex)
            {
                response = ex.Response as HttpWebResponse;
                if (response == null)
                    throw;
            }

            Stream postData = response.GetResponseStream();
            // A StreamReader with no encoding argument reads UTF-8 unless a byte order mark
            // indicates otherwise.
            StreamReader sRead = new StreamReader(postData);
            string postContent = sRead.ReadToEnd();
            sRead.Close();
            return postContent;//返回POST返回的结果  
        }
        #region Ende

        /// <summary>
        /// AES/CBC/PKCS5Padding
        /// 向公安上传信息进行加密
        /// </summary>
        /// <param name="encryptionStr"></param>
        /// <returns></returns>
        private string GetAESEncryption(string encryptionStr)
        {

            // Null or empty input returns null. HttpUtility.UrlEncode passes null through, and the
            // callers' ?? then sends an empty data value.
            if (string.IsNullOrEmpty(encryptionStr))
                return null;

            //待加密字符的Hex值
            byte[] encryptStrHex = Encoding.UTF8.GetBytes(encryptionStr);

            //密钥的Hex值
            byte[] keyHex = strToToHexByte(aesKey);

            // The same key bytes serve as IV, which must match the 16-byte block size, so aesKey
            // has to decode to exactly 16 bytes (32 hex digits). PKCS7 padding fills the last
            // block, so a 20-byte text becomes 32 bytes of cipher text.
            RijndaelManaged cn = new RijndaelManaged()
            {
                Key = keyHex,
                IV = keyHex,
                Mode = CipherMode.CBC,
                Padding = PaddingMode.PKCS7 //相当于C#里面的格式为 pkcs5padding
            };
            // The encryptor handles the whole text in one TransformFinalBlock call, and the cipher
            // bytes are returned as Base64.
            ICryptoTransform ct = cn.CreateEncryptor();

            //加密后的字节数组 
            byte[] encryptStr = ct.TransformFinalBlock(encryptStrHex, 0, encryptStrHex.Length);

            //转化为Base64编码
            return Convert.ToBase64String(encryptStr, 0, encryptStr.Length);
        }
        /// <summary>
        /// 字符串转16进制字节数组
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        private static byte[] strToToHexByte(string hexString)
        {
            // Spaces are removed, then each pair of characters is read as one base-16 byte, so "0A
            // 1B" gives {0x0A, 0x1B}. An odd length is padded with a space so the last character
            // still forms a pair. Non-hex characters make Convert.ToByte throw FormatException.
            hexString = hexString.Replace(" ", "");
            if ((hexString.Length % 2) != 0)
                hexString += " ";
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            return returnBytes;
        }

        #endregion

    }
}
