// Stand-in for the police express real-name registration service (寄递实名登记接口) that FrmFreightBillPolice calls
// through svrPoliceInterface.ExpressServiceClient (the client endpoint of contract svrPoliceInterface.ExpressService
// in App.config points here). Written from that caller: a SOAP 1.1 request whose body is
// <funMain xmlns="http://cxf.service.interface.example/"><arg0>{json}</arg0></funMain>, answered with
// <funMainResponse><return>{json}</return></funMainResponse>. The caller counts an answer as failed when it holds "-1".
//   functioncode 2001 → registers one waybill (hydh) with sender, goods and receiver; every field the caller sends is
//                       required except the member-card flag; answers {"code":"1",...} or {"code":"-1","msg":...}
// Registrations live in memory (Registrations, keyed by waybill; a repeat replaces the earlier one).
// Usage: mono PoliceService.exe [prefix], default prefix http://127.0.0.1:17100/ (run.sh starts it);
// the tests host it in their own process with Program.Start(prefix).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;
using System.Xml.Linq;

namespace PoliceService
{
    public static class Program
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Service = "http://cxf.service.interface.example/";
        private static readonly string[] Required = { "hydh", "jjrxm", "jjrlxdh", "jdwpmc", "sjrxm", "sjrlxdh", "sjrxz", "qybm", "qysqm" };
        private static readonly JavaScriptSerializer json = new JavaScriptSerializer();

        /// <summary>Registered waybills: waybill number → the fields sent for it.</summary>
        public static readonly Dictionary<string, Dictionary<string, string>> Registrations = new Dictionary<string, Dictionary<string, string>>();

        public static void Main(string[] args)
        {
            Start(args.Length > 0 ? args[0] : "http://127.0.0.1:17100/");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        /// <summary>Starts listening on prefix and answers on a background thread.</summary>
        public static HttpListener Start(string prefix)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("PoliceService stand-in listening on " + prefix);
            new System.Threading.Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); } catch (Exception) { break; }
                    string answer;
                    try
                    {
                        string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                        if (SiteApi.Handles(context.Request.Url))
                        {   // the filing API (SiteApi.cs) answers plain JSON
                            byte[] filing = Encoding.UTF8.GetBytes(SiteApi.Answer(context.Request.Url, body));
                            context.Response.ContentType = "application/json; charset=utf-8";
                            context.Response.OutputStream.Write(filing, 0, filing.Length);
                            context.Response.Close();
                            continue;
                        }
                        XElement arg = XDocument.Parse(body).Descendants(Service + "funMain").Elements().First(e => e.Name.LocalName == "arg0");
                        lock (Registrations) answer = Handle(arg.Value);
                    }
                    catch (Exception ex)
                    {
                        answer = Answer("-1", "请求格式错误：" + ex.Message);
                    }
                    XDocument reply = new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                        new XElement(Soap + "Body", new XElement(Service + "funMainResponse", new XAttribute(XNamespace.Xmlns + "ns2", Service),
                            new XElement("return", answer)))));
                    byte[] data = Encoding.UTF8.GetBytes(reply.Declaration + reply.ToString(SaveOptions.DisableFormatting));
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.OutputStream.Write(data, 0, data.Length);
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static string Handle(string text)
        {
            Dictionary<string, object> request = json.Deserialize<Dictionary<string, object>>(text);
            Dictionary<string, string> fields = request.ToDictionary(p => p.Key, p => p.Value == null ? "" : p.Value.ToString());
            string code;
            fields.TryGetValue("functioncode", out code);
            if (code != "2001") return Answer("-1", "不支持的功能号：" + code);
            string[] missing = Required.Where(k => !fields.ContainsKey(k) || fields[k].Trim() == "").ToArray();
            if (missing.Length > 0) return Answer("-1", "缺少必填项：" + string.Join(",", missing));
            Registrations[fields["hydh"]] = fields;
            return Answer("1", "登记成功：" + fields["hydh"]);
        }

        private static string Answer(string code, string msg)
        {
            return json.Serialize(new Dictionary<string, object> { { "code", code }, { "msg", msg } });
        }
    }
}
