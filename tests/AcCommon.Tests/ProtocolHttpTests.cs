using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Xunit;

namespace AcCommon.Tests
{
    public class ProtocolHttpTests
    {
        private static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        [Fact]
        public async Task PostAndGet_ToADeviceCgi()
        {
            int port = FreePort();
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                Task server = Task.Run(() =>
                {
                    for (int i = 0; i < 2; i++)
                    {
                        HttpListenerContext ctx = listener.GetContext();
                        string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                        string reply;
                        if (ctx.Request.HttpMethod == "POST")
                        {
                            reply = "got " + ctx.Request.Url.AbsolutePath + " " + ctx.Request.ContentType + " " + body;
                        }
                        else
                        {
                            ctx.Response.StatusCode = 404;
                            reply = "no " + ctx.Request.Url.PathAndQuery;
                        }
                        byte[] data = Encoding.UTF8.GetBytes(reply);
                        ctx.Response.ContentType = "text/plain; charset=utf-8";
                        ctx.Response.OutputStream.Write(data, 0, data.Length);
                        ctx.Response.Close();
                    }
                });

                var http = new ProtocolHttp("127.0.0.1", port, 443, "admin", "pw");
                int code = -1;
                string res = string.Empty;
                int status = http.HttpPost("/cgi-bin/setData", "application/x-www-form-urlencoded", "a=1&b=2", ref code, ref res, false);
                Assert.Equal(200, status);
                Assert.Equal(200, code);
                Assert.True(((ProtocolCommon)http).IsSuccess(status));
                Assert.Equal("got /cgi-bin/setData application/x-www-form-urlencoded a=1&b=2", res);

                HttpResult result = http.HttpGet("/cgi-bin/getData?x=1", StdProtocolCommon.ResponseTypes.AutoDetect, false);
                Assert.Equal(404, result.StatusCode);
                Assert.False(((ProtocolCommon)http).IsSuccess(result.StatusCode));
                Assert.Equal("no /cgi-bin/getData?x=1", result.ResponseString);
                Assert.Equal("http://127.0.0.1:" + port + "/cgi-bin/getData?x=1", http.UriText);
                Assert.Same(server, await Task.WhenAny(server, Task.Delay(10000)));
            }
        }

        [Fact]
        public void NoResponse_GivesStatus0AndTheError()
        {
            var http = new ProtocolHttp("127.0.0.1", FreePort(), 443, null, null);
            int code = -1;
            string res = string.Empty;
            Assert.Equal(0, http.HttpPost("/cgi-bin/x", "application/x-www-form-urlencoded", "", ref code, ref res, false));
            Assert.Equal(0, code);
            Assert.False(string.IsNullOrEmpty(http.LastOsError));
        }
    }
}
