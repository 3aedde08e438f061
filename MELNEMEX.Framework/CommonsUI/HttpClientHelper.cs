/*
 * Sends a synchronous JSON POST through HttpWebRequest and returns the response body as text.
 */
using System.IO;
using System.Net;
using System.Text;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// HTTP请求辅助类
    /// </summary>
    public static class HttpClientHelper
    {
        /// <summary>
        /// 以POST方式提交数据（JSON文本，UTF-8），返回响应内容
        /// </summary>
        public static string HttpPostStatic(string url, string postData)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json;charset=utf-8";
            // A null body is sent as an empty body. ContentLength must be set before the request
            // stream is opened.
            byte[] data = Encoding.UTF8.GetBytes(postData ?? string.Empty);
            request.ContentLength = data.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            // A 4xx or 5xx status makes GetResponse throw a WebException. No timeout is set, so
            // HttpWebRequest's default of 100 seconds applies.
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                // The body is always decoded as UTF-8, whatever charset the response declares.
                return reader.ReadToEnd();
            }
        }
    }
}
