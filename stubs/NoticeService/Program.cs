// Stand-in for the notice services that Zendator.LMS.DALSQL sends pickup notices through (appSettings SmsURL and
// WeChatURL point here). Written from those callers:
//   POST {SmsURL}/send, form accName, accPwd, aimcodes (mobiles), content (url-encoded) → "1;发送成功;<count>" (ChinaSms.GroupSend,
//        counted as sent when the answer starts with "1;发送成功")
//   GET  {WeChatURL}?cmd=TakeInform&OpenID=…&BillID=…&… → {"resulttype":["True"],"result":["发送成功"]} (WeChatSendClass.Push*)
// What was sent is kept in memory (Sent: "sms <mobile> <text>" / "wx <cmd> <OpenID> <BillID>").
// Usage: mono NoticeService.exe [prefix], default prefix http://127.0.0.1:17200/ (run.sh starts it);
// the tests host it in their own process with Program.Start(prefix).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace NoticeService
{
    public static class Program
    {
        /// <summary>The notices received so far, oldest first.</summary>
        public static readonly List<string> Sent = new List<string>();

        public static void Main(string[] args)
        {
            Start(args.Length > 0 ? args[0] : "http://127.0.0.1:17200/");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        /// <summary>Starts listening on prefix and answers on a background thread.</summary>
        public static HttpListener Start(string prefix)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("NoticeService stand-in listening on " + prefix);
            new System.Threading.Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context = listener.GetContext();
                    string answer;
                    if (context.Request.HttpMethod == "POST" && context.Request.Url.AbsolutePath.EndsWith("/send"))
                    {
                        string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                        var form = Form(body);
                        string content = form.ContainsKey("content") ? form["content"] : "";
                        string[] mobiles = (form.ContainsKey("aimcodes") ? form["aimcodes"] : "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        lock (Sent) foreach (string m in mobiles) Sent.Add("sms " + m + " " + content);
                        answer = mobiles.Length > 0 && content != "" ? "1;发送成功;" + mobiles.Length : "0;号码或内容为空";
                    }
                    else
                    {
                        var q = context.Request.QueryString;
                        lock (Sent) Sent.Add("wx " + q["cmd"] + " " + q["OpenID"] + " " + q["BillID"]);
                        answer = "{\"resulttype\":[\"True\"],\"result\":[\"发送成功\"]}";
                    }
                    byte[] data = Encoding.UTF8.GetBytes(answer);
                    context.Response.ContentType = "text/plain;charset=utf-8";
                    context.Response.OutputStream.Write(data, 0, data.Length);
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        /// <summary>An url-encoded form body (a=b&amp;c=d, '+' for a space) as a dictionary (System.Web is not used: under Mono
        /// it replaces the process's configuration system).</summary>
        private static Dictionary<string, string> Form(string body)
        {
            var form = new Dictionary<string, string>();
            foreach (string pair in body.Split('&'))
            {
                int eq = pair.IndexOf('=');
                if (eq > 0) form[Uri.UnescapeDataString(pair.Substring(0, eq).Replace('+', ' '))] = Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
            }
            return form;
        }
    }
}
