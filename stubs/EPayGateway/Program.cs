// Stand-in for the online payment gateway (建行聚合支付接口) that Zendator.LMS.DALSQL.EPay_Record posts to
// (appSettings EPayURL). Written from that caller: one URL, a JSON body {"cmd": …, "orderid": …}, a JSON answer.
//   qrcode       → registers the order (unpaid), answers success + a QR text
//   payquery     → status of the order: -1 unpaid (the default: nobody pays at this stand-in), 1 paid, 4 refunded
//   refund       → a paid order becomes refunded (4); an unpaid one is refused
//   refundquery  → status 1 once the order is refunded
// No command marks an order paid: the gateway that run.sh starts answers unpaid for every order. Only a test that hosts
// the gateway in its own process (Program.Start(prefix), on a port of tests/App.config) sets an order's status, by
// calling Program.SetStatus. Orders live in memory. Usage: mono EPayGateway.exe [prefix], default prefix
// http://127.0.0.1:17000/ (run.sh starts it).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace EPayGateway
{
    public static class Program
    {
        private class Order
        {
            public string OrderId, Amount, Status = "-1", PayMode = "", TradeTime = "", RefundAmount = "0", RefundTime = "";
        }

        private static readonly Dictionary<string, Order> orders = new Dictionary<string, Order>();
        private static readonly JavaScriptSerializer json = new JavaScriptSerializer();

        public static void Main(string[] args)
        {
            Start(args.Length > 0 ? args[0] : "http://127.0.0.1:17000/");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        /// <summary>Starts listening on prefix and answers on a background thread (the tests host it in their process).</summary>
        public static HttpListener Start(string prefix)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("EPayGateway stand-in listening on " + prefix);
            new System.Threading.Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context = listener.GetContext();
                    string answer;
                    try
                    {
                        string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                        lock (orders) answer = json.Serialize(Handle(json.Deserialize<Dictionary<string, object>>(body)));
                    }
                    catch (Exception ex)
                    {
                        answer = json.Serialize(new Dictionary<string, object> { { "success", false }, { "message", ex.Message } });
                    }
                    byte[] data = Encoding.UTF8.GetBytes(answer);
                    context.Response.ContentType = "application/json;charset=utf-8";
                    context.Response.OutputStream.Write(data, 0, data.Length);
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        /// <summary>Sets a registered order's status (e.g. "1" paid, with the pay mode): for a test hosting the gateway, as a customer paying.</summary>
        public static void SetStatus(string orderId, string status, string payMode)
        {
            lock (orders)
            {
                Order order = orders[orderId];
                order.Status = status;
                order.PayMode = payMode;
                if (status == "1") order.TradeTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        private static string Get(Dictionary<string, object> request, string key)
        {
            object value;
            return request.TryGetValue(key, out value) && value != null ? value.ToString() : "";
        }

        private static Dictionary<string, object> Handle(Dictionary<string, object> request)
        {
            string cmd = Get(request, "cmd"), orderId = Get(request, "orderid");
            Order order;
            orders.TryGetValue(orderId, out order);
            var answer = new Dictionary<string, object> { { "success", true }, { "message", "" }, { "orderid", orderId } };
            switch (cmd)
            {
                case "qrcode":
                    orders[orderId] = new Order { OrderId = orderId, Amount = Get(request, "amount") };
                    answer["qrcode"] = "https://epay.example/qr?orderid=" + orderId + "&amount=" + Get(request, "amount");
                    return answer;
                case "payquery":
                    if (order == null) return Fail("订单不存在");
                    answer["status"] = order.Status;
                    answer["message"] = order.Status == "-1" ? "未支付" : "";
                    answer["payMode"] = order.PayMode;
                    answer["tradeTime"] = order.TradeTime;
                    answer["payAmount"] = order.Amount;
                    answer["refundAmount"] = order.RefundAmount;
                    return answer;
                case "refund":
                    if (order == null || order.Status != "1") return Fail("订单未支付，不能退款");
                    order.Status = "4";
                    order.RefundAmount = Get(request, "amount");
                    order.RefundTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    answer["payAmount"] = order.Amount;
                    answer["refundAmount"] = order.RefundAmount;
                    return answer;
                case "refundquery":
                    if (order == null || order.Status != "4") return Fail("无查询结果");
                    answer["status"] = 1;
                    answer["payMode"] = order.PayMode;
                    answer["tradeTime"] = order.RefundTime;
                    answer["payAmount"] = order.Amount;
                    answer["refundAmount"] = order.RefundAmount;
                    return answer;
                default:
                    return Fail("不支持的命令：" + cmd);
            }
        }

        private static Dictionary<string, object> Fail(string message)
        {
            return new Dictionary<string, object> { { "success", false }, { "message", message } };
        }
    }
}
