/*
 * Sends bill commands to an external system over HTTP and turns each reply into a short status
 * string. The constructor looks up the external system's base URL by its id, and each public
 * method serializes an anonymous object carrying a cmd value to JSON. It posts that JSON through
 * PostData to ashx/FreightBillDJ.ashx under the base URL, then parses the reply with
 * JavaScriptSerializer into JsonReturnObject or Rootobject. The three Update* submit methods
 * return "1" on success, "0" on rejection and "-1" when the reply lacks "resulttype", which
 * includes the empty string PostData returns when it cannot connect.
 */
using Zendator.LMS.Entity;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using System.IO;

namespace Zendator.LMS.DALSQL
{
    public class InterfaceLCZY
    {
        /// <summary>
        /// Read once in the constructor; handler paths are appended directly, so the stored base
        /// must end with "/" for base + "ashx/FreightBillDJ.ashx" to form a valid address.
        /// </summary>
        string url = "";
        string sysid = "";
        public InterfaceLCZY(string extsys)
        {
            sysid = extsys;
            // Single quotes in the id are doubled before it goes into the SQL literal; if no row
            // matches, Rows[0] throws, so the system id must exist in T_ACL_ExtSys.
            DataTable dt = DALSQL.CommonFunction.Instance.SqlTable("select * from T_ACL_ExtSys where SysId='" + (sysid ?? "").Replace("'", "''") + "'");
            url = dt.Rows[0]["InterfaceBaseURL"].ToString();
        }

        /// <summary>
        /// Replies are read with JavaScriptSerializer, while requests are built with Newtonsoft;
        /// the target type's property names must match the reply keys.
        /// </summary>
        private T JsonToObject<T>(string json)
        {
            return new JavaScriptSerializer().Deserialize<T>(json);
        }

        /// <summary>
        /// Submits the ApplyJF command for one bill with a fixed operator name and DJType "2".
        /// </summary>
        public string UpdateApplyJF(string billid)
        {

            string strPara = JsonConvert.SerializeObject(new
            {
                cmd = "ApplyJF",
                BillID = billid ?? "",
                OperFullName = "创新",
                DJType = "2"
            });

            //创新系统提交交付票据申请
            string t = PostData(url + "ashx/FreightBillDJ.ashx", strPara);
            // A plain substring test is the only check on the reply's shape; an empty reply fails
            // it and gives "-1".
            if (t.Contains("resulttype"))
            {
                JsonReturnObject jo = JsonToObject<JsonReturnObject>(t);
                // Only the first element of resulttype is read, and it is compared
                // case-insensitively, so "True" and "true" both count as success.
                if (jo.resulttype[0].ToString().ToLower() == "true")
                {
                    return "1";
                }
                else
                {
                    // A rejection whose first result is exactly this fixed message is still
                    // reported as "1".
                    if (jo.result[0].ToString() == "未获取到票据信息")
                        return "1";
                }
                return "0";
            }
            else
                return "-1";
        }

        /// <summary>
        /// Same request and result mapping as UpdateApplyJF, with cmd RelieveKH plus the given name
        /// and phone, null sent as "".
        /// </summary>
        public string UpdateRelieveKH(string billid, string EName, string EPhone)
        {

            string strPara = JsonConvert.SerializeObject(new
            {
                cmd = "RelieveKH",
                BillID = billid ?? "",
                EName = EName ?? "",
                EPhone = EPhone ?? "",
                OperFullName = "创新",
                DJType = "2"
            });

            //创新系统提交解除客户申请
            string t = PostData(url + "ashx/FreightBillDJ.ashx", strPara);
            if (t.Contains("resulttype"))
            {
                JsonReturnObject jo = JsonToObject<JsonReturnObject>(t);
                if (jo.resulttype[0].ToString().ToLower() == "true")
                {
                    return "1";
                }
                else
                {
                    if (jo.result[0].ToString() == "未获取到票据信息")
                        return "1";
                }
                return "0";
            }
            else
                return "-1";
        }

        public string UpdateModifyBillInfo(string billid, string OldValue, string NewValue, string ModifyType, string EFee, string OperFullName, string Remark, string SHRAddress)
        {
            // The bill must exist in the local freight table, because freight is dereferenced on
            // the next line without a check.
            Entity.FreightBillInfo freight = DALSQL.FreightBill.Instance.FindSingle("billID='" + (billid ?? "").Replace("'", "''") + "'");
            // TFBF is BFValue formatted with no decimals when Payment equals the fixed literal,
            // otherwise "0"; for example, a BFValue of 12.4 gives "12".
            string TFBF = freight.Payment =="提付"?freight.BFValue.ToString("f0"):"0";
            string strPara = JsonConvert.SerializeObject(new
            {
                cmd = "ModifyBillInfo",
                BillID = billid ?? "",
                OldValue = OldValue ?? "",
                NewValue = NewValue ?? "",
                ModifyType = ModifyType ?? "",
                EFee = EFee ?? "",
                OperFullName = OperFullName ?? "",
                Remark = Remark ?? "",
                SHRAddress = SHRAddress ?? "",
                TFBF = TFBF ?? "",
                DJType = "2"
            });

            //创新系统提交票据修改申请
            string t = PostData(url + "ashx/FreightBillDJ.ashx", strPara);
            if (t.Contains("resulttype"))
            {
                JsonReturnObject jo = JsonToObject<JsonReturnObject>(t);
                if (jo.resulttype[0].ToString().ToLower() == "true")
                {
                    return "1";
                }
                else
                {
                    if (jo.result[0].ToString() == "未获取到票据信息")
                        return "1";
                }
                return "0";
            }
            else
                return "-1";
        }

        /// <summary>
        /// 从创新系统获取票据维修状态
        /// </summary>
        /// <param name="billid"></param>
        /// <returns></returns>
        public string UpdateGetBillState(string billid)
        {
            string strPara = JsonConvert.SerializeObject(new
            {
                cmd = "GetBillState",
                BillID = billid ?? ""
            });

            //更新票据状态
            string t = PostData(url + "ashx/FreightBillDJ.ashx", strPara);

            // Tested before the resulttype check, so any reply containing this message returns "1"
            // whatever else it holds.
            if (t.Contains("未获取到票据信息"))
            {
                return "1";
            }
            if (t.Contains("resulttype"))
            {
                // This reply's result holds objects, so it is parsed into Rootobject rather than
                // JsonReturnObject.
                Rootobject jo = JsonToObject<Rootobject>(t);
                List<Result> resultlist = jo.result.ToList();
                if (jo.resulttype[0].ToString().ToLower() == "true")
                {
                    // Returns the State of the first result instead of "1"; an empty result array
                    // here throws.
                    return resultlist[0].State;
                }
                return "0";
            }
            else
                return "-1";
        }

        /// <summary>
        /// 请求创新系统
        /// </summary>
        /// <param name="Url"></param>
        /// <param name="jsonParas"></param>
        /// <returns></returns>
        private string PostData(string Url, string jsonParas)
        {
            string strUrl = Url;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(strUrl);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            //发送请求
            string strJson = jsonParas;
            byte[] data = System.Text.Encoding.UTF8.GetBytes(strJson);
            // ContentLength has to be set before GetRequestStream opens the body stream.
            request.ContentLength = data.Length;
            Stream OutPut;
            try
            {
                OutPut = request.GetRequestStream();
            }
            catch (Exception)
            {
                Console.Write("连接服务器失败!");
                return "";
            }
            OutPut.Write(data, 0, data.Length);
            OutPut.Close();
            // 获取响应流   
            HttpWebResponse httpResponse;
            try
            {
                httpResponse = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex)
            {
                // Error status codes raise WebException, but its Response still carries the body,
                // so the server's error text is returned rather than "".
                httpResponse = ex.Response as HttpWebResponse;
            }
            if (httpResponse == null)
                return "";
            Stream myResponseStream = httpResponse.GetResponseStream();


            // StreamReader decodes as UTF-8 by default, matching the encoding used for the
            // request.
            StreamReader myStreamReader = new StreamReader(myResponseStream);
            string retJson = myStreamReader.ReadToEnd();
            myStreamReader.Close();
            return retJson;
        }
    }
}

/// <summary>
/// Reply shape for the submit commands: both resulttype and result are string arrays.
/// </summary>
public class JsonReturnObject
{
    private string[] resulttype1;
    private string[] result1;
    public string[] resulttype
    {
        get { return resulttype1; }
        set { resulttype1 = value; }
    }
    public string[] result
    {
        get { return result1; }
        set { result1 = value; }
    }
}

/// <summary>
/// Reply shape for GetBillState, whose result entries are objects.
/// </summary>
public class Rootobject
{
    public string[] resulttype { get; set; }
    public Result[] result { get; set; }
}

public class Result
{
    /// <summary>
    /// 序号
    /// </summary>
    public string ID { get; set; }
    /// <summary>
    /// 运单号
    /// </summary>
    public string BillID { get; set; }
    /// <summary>
    /// 维修状态 1-已解除
    /// </summary>
    public string State { get; set; }
    /// <summary>
    /// 业务
    /// </summary>
    public string DJType { get; set; }
}
