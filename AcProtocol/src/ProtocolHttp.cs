using System;
using System.IO;
using System.Net;
using System.Text;

namespace Lorvolin.Bus.AdminConsole.AcProtocol
{
    /// <summary>
    /// HTTP(S) requests to a device, e.g. its /cgi-bin/ commands, with the device's user name
    /// and password.
    /// </summary>
    public class ProtocolHttp : ProtocolCommon
    {
        public ProtocolHttp(string host, int httpPort, int httpsPort, string userName, string password)
        {
            Host = host;
            HttpPort = httpPort;
            HttpsPort = httpsPort;
            UserName = userName;
            Password = password;
        }

        public string Host { get; set; }
        public int HttpPort { get; set; }
        public int HttpsPort { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }

        /// <summary>Request timeout in milliseconds.</summary>
        public int Timeout { get; set; } = 30000;

        /// <summary>URI of the last request.</summary>
        public string UriText { get; private set; } = string.Empty;

        /// <summary>Error text of the last request that failed below HTTP (empty otherwise).</summary>
        public string LastOsError { get; private set; } = string.Empty;

        /// <summary>
        /// POSTs body to path. code and response get the HTTP status and the response text.
        /// Returns the HTTP status, or 0 when no response came.
        /// </summary>
        public int HttpPost(string path, string contentType, string body, ref int code, ref string response, bool https)
        {
            HttpResult result = Send("POST", path, contentType, body, https);
            code = result.StatusCode;
            response = result.ResponseString;
            return result.StatusCode;
        }

        /// <summary>GETs pathAndQuery.</summary>
        public HttpResult HttpGet(string pathAndQuery, StdProtocolCommon.ResponseTypes responseType, bool https)
        {
            return Send("GET", pathAndQuery, null, null, https);
        }

        private HttpResult Send(string method, string pathAndQuery, string contentType, string body, bool https)
        {
            var result = new HttpResult();
            LastOsError = string.Empty;
            var uri = new UriBuilder(https ? Uri.UriSchemeHttps : Uri.UriSchemeHttp, Host, https ? HttpsPort : HttpPort).Uri;
            uri = new Uri(uri, pathAndQuery);
            UriText = uri.ToString();

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
            request.Method = method;
            request.Timeout = Timeout;
            request.ReadWriteTimeout = Timeout;
            if (!string.IsNullOrEmpty(UserName))
            {
                request.Credentials = new NetworkCredential(UserName, Password);
            }

            try
            {
                if (body != null)
                {
                    byte[] data = Encoding.UTF8.GetBytes(body);
                    request.ContentType = contentType;
                    request.ContentLength = data.Length;
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(data, 0, data.Length);
                    }
                }

                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    Read(response, result);
                }
            }
            catch (WebException ex)
            {
                var response = ex.Response as HttpWebResponse;
                if (response != null)
                {
                    using (response)
                    {
                        Read(response, result);
                    }
                }
                else
                {
                    LastOsError = ex.Message;
                }
            }
            catch (IOException ex)
            {
                LastOsError = ex.Message;
            }
            return result;
        }

        private static void Read(HttpWebResponse response, HttpResult result)
        {
            result.StatusCode = (int)response.StatusCode;
            Encoding encoding = Encoding.UTF8;
            if (!string.IsNullOrEmpty(response.CharacterSet))
            {
                try
                {
                    encoding = Encoding.GetEncoding(response.CharacterSet);
                }
                catch (ArgumentException)
                {
                }
            }
            using (Stream stream = response.GetResponseStream())
            using (var reader = new StreamReader(stream, encoding))
            {
                result.ResponseString = reader.ReadToEnd();
            }
        }
    }
}
