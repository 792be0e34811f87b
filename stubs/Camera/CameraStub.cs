// Stand-in for the network camera: answers its /cgi-bin/ CGIs on 127.0.0.1 from the settings it keeps.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Stubs.Camera
{
    /// <summary>
    /// Keeps two tables, the setting values (getdata/getinfo/setdata/set_setup.cgi/system.cgi/querysysinf.cgi)
    /// and the capability values (get_capability), seeded from 012's debug samples, and logs the vmd_report forms.
    /// Requests must carry the user's credentials by Basic or Digest; others get 401.
    /// </summary>
    public class CameraStub
    {
        const string Realm = "camera";
        const string NotSupport = "Not support";

        public Dictionary<string, string> Settings { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, string> Capabilities { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public string UserName { get; set; }
        public string Password { get; set; }
        public int Port { get; private set; }
        /// <summary>The forms of the vmd_report requests (area sessions: connect=keep opens, connect=stop ends), in arrival order.</summary>
        public List<List<KeyValuePair<string, string>>> Reports { get; } = new List<List<KeyValuePair<string, string>>>();

        HttpListener m_listener;

        public CameraStub(string userName = "admin", string password = "password")
        {
            UserName = userName;
            Password = password;
            foreach (var kv in ReadSamples("DebugGetData.cs", null, "new DebugData\\(\\s*"))
                Settings[kv.Key] = kv.Value;
            foreach (var kv in ReadSamples("DebugGetCapability.cs", "argTargetParamTable_2MP", "\\{\\s*"))
                Capabilities[kv.Key] = kv.Value;
        }

        /// <summary>Listens on 127.0.0.1:port (0 picks a free port) and returns the port.</summary>
        public int Start(int port)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Port = port;
            m_listener = new HttpListener();
            m_listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            m_listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
            return port;
        }

        public void Stop()
        {
            m_listener?.Close();
            m_listener = null;
        }

        void Loop()
        {
            var listener = m_listener;
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
            }
        }

        void Serve(HttpListenerContext ctx)
        {
            var res = ctx.Response;
            try
            {
                int status;
                string body, type = "text/plain";
                string bodyIn;
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    bodyIn = reader.ReadToEnd();
                if (!Authorized(ctx.Request))
                {
                    var nonce = Guid.NewGuid().ToString("N");
                    res.AddHeader("WWW-Authenticate", $"Digest realm=\"{Realm}\", nonce=\"{nonce}\", qop=\"auth\", algorithm=MD5");
                    status = 401;
                    body = "Unauthorized";
                }
                else
                {
                    status = Answer(ctx.Request.Url.AbsolutePath, ParseForm(ctx.Request.Url.Query.TrimStart('?'), bodyIn), out body);
                    if (body.StartsWith("{") || body.StartsWith("[")) type = "application/json";
                }
                var bytes = Encoding.UTF8.GetBytes(body);
                res.StatusCode = status;
                res.ContentType = type;
                res.ContentLength64 = bytes.Length;
                res.OutputStream.Write(bytes, 0, bytes.Length);
            }
            catch (Exception) { res.StatusCode = 500; }
            finally { try { res.Close(); } catch (Exception) { } }
        }

        /// <summary>Handles one CGI by the last part of its path; returns the HTTP status.</summary>
        public int Answer(string path, List<KeyValuePair<string, string>> form, out string body)
        {
            var cgi = path.Substring(path.LastIndexOf('/') + 1).ToLowerInvariant();
            if (!path.StartsWith("/cgi-bin/"))
                cgi = string.Empty;
            lock (Settings)
            {
                switch (cgi)
                {
                    case "getinfo":
                    case "getdata":
                    case "querysysinf.cgi":
                    case "system.cgi":
                        body = Lines(Settings, form);
                        return 200;
                    case "get_capability":
                        body = Lines(Capabilities, form);
                        return 200;
                    case "setdata":
                    case "set_setup.cgi":
                        // A setting the camera marks "Not support" is refused, and then nothing of the request is kept.
                        if (form.Any(p => Settings.TryGetValue(p.Key, out var v) && v == NotSupport))
                        {
                            body = "Bad Request";
                            return 400;
                        }
                        foreach (var p in form)
                            Settings[p.Key] = p.Value;
                        body = "OK";
                        return 200;
                    case "adam.cgi":
                        return Adam(form, out body);
                    case "vmd_report":
                        Reports.Add(form);
                        body = "OK";
                        return 200;
                }
            }
            body = "Not Found";
            return 404;
        }

        /// <summary>
        /// sendDataToAdamApplication keeps s_appData/appData under the app (installId or appName) and data type;
        /// any other methodName reads back what is kept under the same app and type as JSON.
        /// </summary>
        int Adam(List<KeyValuePair<string, string>> form, out string body)
        {
            string Get(params string[] names) => form.Where(p => names.Contains(p.Key, StringComparer.OrdinalIgnoreCase)).Select(p => p.Value).FirstOrDefault() ?? string.Empty;
            var method = Get("methodName");
            var app = Get("installId", "appName");
            var dataType = Get("s_appDataType", "appDataType");
            var key = "adam." + app + (app == string.Empty ? string.Empty : ".") + dataType;
            if (method == "sendDataToAdamApplication")
            {
                Settings[key] = Get("s_appData", "appData");
                body = "{\"result\":\"ok\"}";
                return 200;
            }
            if (method == string.Empty)
            {
                body = "{\"result\":\"ng\"}";
                return 400;
            }
            var apps = Settings.Where(s => s.Key.StartsWith(key, StringComparison.OrdinalIgnoreCase))
                .Select(s => "{\"name\":\"" + s.Key.Substring(5) + "\",\"data\":\"" + s.Value.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"}");
            body = "{\"method\":\"" + method + "\",\"data\":[" + string.Join(",", apps) + "]}";
            return 200;
        }

        /// <summary>
        /// "KEY=value" lines (CRLF) for the keys the request names: parameter names that are kept, and the
        /// comma lists in item/column. A request naming none gets every kept key.
        /// </summary>
        static string Lines(Dictionary<string, string> table, List<KeyValuePair<string, string>> form)
        {
            var keys = new List<string>();
            foreach (var p in form)
            {
                if (string.Equals(p.Key, "item", StringComparison.OrdinalIgnoreCase) || string.Equals(p.Key, "column", StringComparison.OrdinalIgnoreCase))
                    keys.AddRange(p.Value.Split(','));
                else if (table.ContainsKey(p.Key))
                    keys.Add(p.Key);
            }
            if (keys.Count == 0)
                keys.AddRange(table.Keys);
            return string.Join("\r\n", keys.Where(table.ContainsKey).Select(k => k + "=" + table[k]));
        }

        static List<KeyValuePair<string, string>> ParseForm(params string[] parts)
        {
            var list = new List<KeyValuePair<string, string>>();
            foreach (var pair in parts.SelectMany(s => (s ?? string.Empty).Split('&')))
            {
                if (pair.Length == 0) continue;
                var eq = pair.IndexOf('=');
                string Dec(string s) => Uri.UnescapeDataString(s.Replace('+', ' '));
                list.Add(eq < 0
                    ? new KeyValuePair<string, string>(Dec(pair), string.Empty)
                    : new KeyValuePair<string, string>(Dec(pair.Substring(0, eq)), Dec(pair.Substring(eq + 1))));
            }
            return list;
        }

        bool Authorized(HttpListenerRequest req)
        {
            var auth = req.Headers["Authorization"] ?? string.Empty;
            if (auth.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                string pair;
                try { pair = Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6).Trim())); }
                catch (FormatException) { return false; }
                return pair == UserName + ":" + Password;
            }
            if (!auth.StartsWith("Digest ", StringComparison.OrdinalIgnoreCase))
                return false;
            var f = Regex.Matches(auth.Substring(7), "(\\w+)=(?:\"([^\"]*)\"|([^,\\s]*))").Cast<Match>()
                .ToDictionary(m => m.Groups[1].Value.ToLowerInvariant(), m => m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value);
            string V(string k) => f.TryGetValue(k, out var v) ? v : string.Empty;
            if (V("username") != UserName)
                return false;
            var ha1 = Md5(UserName + ":" + V("realm") + ":" + Password);
            var ha2 = Md5(req.HttpMethod + ":" + V("uri"));
            var expect = V("qop") == string.Empty
                ? Md5(ha1 + ":" + V("nonce") + ":" + ha2)
                : Md5(ha1 + ":" + V("nonce") + ":" + V("nc") + ":" + V("cnonce") + ":" + V("qop") + ":" + ha2);
            return string.Equals(expect, V("response"), StringComparison.OrdinalIgnoreCase);
        }

        static string Md5(string s)
        {
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(s)).Select(b => b.ToString("x2")));
        }

        /// <summary>
        /// Reads the ("key", "value") pairs of one of 012's debug tables, embedded from its source file;
        /// with a section name, only the table that starts there.
        /// </summary>
        static IEnumerable<KeyValuePair<string, string>> ReadSamples(string resource, string section, string before)
        {
            string text;
            using (var s = typeof(CameraStub).Assembly.GetManifestResourceStream(resource))
            using (var r = new StreamReader(s, Encoding.UTF8))
                text = r.ReadToEnd();
            if (section != null)
            {
                var start = text.IndexOf(section, StringComparison.Ordinal);
                text = text.Substring(start, text.IndexOf("};", start, StringComparison.Ordinal) - start);
            }
            const string str = "\"((?:[^\"\\\\]|\\\\.)*)\"";
            foreach (Match m in Regex.Matches(text, before + str + "\\s*,\\s*" + str))
                yield return new KeyValuePair<string, string>(Regex.Unescape(m.Groups[1].Value), Regex.Unescape(m.Groups[2].Value));
        }
    }
}
