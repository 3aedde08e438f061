// Stand-in for the provincial police express-supervision filing API (寄递监管备案接口, .../jdsmjgapi/api/v2/) that
// UploadPoliceData posts to (FrmEditCityList: 获取/注销公安厅系统编码, 与公安厅系统同步揽件员; waybill upload).
// Written from that caller: a form post qybm=<company code>&data=<JSON, AES-CBC with the company key as key and IV,
// PKCS7, Base64>, answered with JSON {"state":0|1,"msg":...,"result":"{\"wdbm\":...}"} (state 0 = done).
//   qyxx/upload  files a site (wdmc, wdnbbm, wdfzr, lxdh, wdxz required): a new site code wdbm, or the one sent is updated
//   qyxx/del     removes the site wdbm          cyry/upload  files a courier of a filed site (wdbm, xm, gmsfhm, sjhm)
//   cyry/del     removes the courier gmsfhm     upload       files one waybill of a filed site (wdbm, hydh, jjrxm, sjrxm)
// Filings live in memory. The company code and key are those the program's App.config holds (PoliceQybm, PoliceAesKey).
// No System.Web here: under Mono its form and JSON helpers swap the hosting process's configuration system (tests host this).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;

namespace PoliceService
{
    public static class SiteApi
    {
        public static string Qybm = "ZD410100";
        public static string AesKey = "5A656E6461746F72506F6C6963654B31";

        /// <summary>Filed sites: site code → fields; couriers: ID number → fields; waybills: number → fields.</summary>
        public static readonly Dictionary<string, Dictionary<string, string>> Sites = new Dictionary<string, Dictionary<string, string>>(),
            Couriers = new Dictionary<string, Dictionary<string, string>>(), Waybills = new Dictionary<string, Dictionary<string, string>>();
        private static int seq;

        public static bool Handles(Uri url) { return url.AbsolutePath.Contains("/jdsmjgapi/api/v2/"); }

        /// <summary>The JSON answer to a form post to url.</summary>
        public static string Answer(Uri url, string body)
        {
            try
            {
                Dictionary<string, string> form = body.Split('&').Select(p => p.Split(new[] { '=' }, 2))
                    .ToDictionary(p => p[0], p => p.Length < 2 ? "" : Uri.UnescapeDataString(p[1].Replace('+', ' ')));
                if (Value(form, "qybm") != Qybm) return Reply(1, "单位编码不正确");
                Dictionary<string, string> f = JsonConvert.DeserializeObject<Dictionary<string, object>>(Decrypt(Value(form, "data")))
                    .ToDictionary(p => p.Key, p => p.Value == null ? "" : p.Value.ToString());
                string action = url.AbsolutePath.Substring(url.AbsolutePath.IndexOf("/api/v2/") + 8).Trim('/');
                lock (Sites) return Handle(action, f);
            }
            catch (Exception ex)
            {
                return Reply(1, "请求格式错误：" + ex.Message);
            }
        }

        private static string Handle(string action, Dictionary<string, string> f)
        {
            string missing;
            switch (action)
            {
                case "qyxx/upload":
                    if ((missing = Missing(f, "wdmc", "wdnbbm", "wdfzr", "lxdh", "wdxz")) != null) return Reply(1, "缺少必填项：" + missing);
                    string code = Value(f, "wdbm");
                    if (code == "" || !Sites.ContainsKey(code)) code = Qybm + (++seq).ToString("D4");
                    Sites[code] = f;
                    return Reply(0, "备案成功", JsonConvert.SerializeObject(new Dictionary<string, object> { { "wdbm", code } }));
                case "qyxx/del":
                    return Sites.Remove(Value(f, "wdbm")) ? Reply(0, "注销成功") : Reply(1, "网点不存在");
                case "cyry/upload":
                    if ((missing = Missing(f, "wdbm", "xm", "gmsfhm", "sjhm")) != null) return Reply(1, "缺少必填项：" + missing);
                    if (!Sites.ContainsKey(f["wdbm"])) return Reply(1, "网点不存在");
                    Couriers[f["gmsfhm"]] = f;
                    return Reply(0, "备案成功");
                case "cyry/del":
                    return Couriers.Remove(Value(f, "gmsfhm")) ? Reply(0, "注销成功") : Reply(1, "人员不存在");
                case "upload":
                    if ((missing = Missing(f, "wdbm", "hydh", "jjrxm", "sjrxm")) != null) return Reply(1, "缺少必填项：" + missing);
                    if (!Sites.ContainsKey(f["wdbm"])) return Reply(1, "网点不存在");
                    Waybills[f["hydh"]] = f;
                    return Reply(0, "上传成功");
            }
            return Reply(1, "不支持的接口：" + action);
        }

        private static string Value(Dictionary<string, string> f, string key) { string v; return f.TryGetValue(key, out v) ? v.Trim() : ""; }

        private static string Missing(Dictionary<string, string> f, params string[] keys)
        {
            string[] missing = keys.Where(k => Value(f, k) == "").ToArray();
            return missing.Length == 0 ? null : string.Join(",", missing);
        }

        private static string Decrypt(string base64)
        {
            byte[] key = Enumerable.Range(0, AesKey.Length / 2).Select(i => Convert.ToByte(AesKey.Substring(i * 2, 2), 16)).ToArray();
            using (var aes = new RijndaelManaged { Key = key, IV = key, Mode = CipherMode.CBC, Padding = PaddingMode.PKCS7 })
            {
                byte[] data = Convert.FromBase64String(base64);
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        private static string Reply(int state, string msg, string result = "")
        {
            return JsonConvert.SerializeObject(new Dictionary<string, object> { { "state", state }, { "msg", msg }, { "result", result } });
        }
    }
}
