using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Debug;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    /// <summary>
    /// The camera link: every CGI request of the tool goes through here.
    /// A command names a CGI under /cgi-bin/ ("getinfo", "getdata", "setdata", "get_capability",
    /// "adam.cgi", "admin/set_setup.cgi", ...); parameters go in the query (GET) or as a form body
    /// (POST). The camera is the one of the start-up data (CameraParamDatas.GetHttpData), or the
    /// one of a MAC address (CameraInfoModelMgr). Results carry the HTTP status as text: "200"
    /// (or "204") is success; a request that gets no answer (unreachable camera, broken
    /// connection) gives "500", as the callers' own failures do.
    /// </summary>
    public static class HttpHelper
    {
        private const string CGI_PATH = "/cgi-bin/";
        private const string CMD_GETDATA = "getdata";
        private const string CMD_CAPABILITY = "get_capability";
        private const string KEY_COLUMN = "column";
        private const string KEY_RESPONSECODE = "responsecode";
        private const string CMD_ADAM = "adam.cgi";
        private const string KEY_METHOD_NAME = "methodName";
        public const string CODE_NO_ANSWER = "500";
        private const int TIMEOUT_MS = 30000;

        private static bool m_CertValid;
        private static bool m_CertValidTime;

        /// <summary>
        /// Certificate options of the start-up data: with certValid off any server certificate is
        /// taken; with it on the chain must be trusted, and with certValidTime also in date.
        /// </summary>
        public static void SetCertValidOption(bool certValid, bool certValidTime)
        {
            m_CertValid = certValid;
            m_CertValidTime = certValidTime;
        }

        /// <summary>
        /// True for the answers the camera gives on success (200, 204).
        /// </summary>
        public static bool IsResponseCode(this string resCode)
        {
            return "200".Equals(resCode) || "204".Equals(resCode);
        }

        public static bool PingIpaddress(string strIP)
        {
            try
            {
                using (var ping = new Ping())
                {
                    return ping.Send(strIP, 1000).Status == IPStatus.Success;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        #region GET
        /// <summary>
        /// GET /cgi-bin/{command}?{param} of the start-up camera; the body, or the status alone when
        /// the camera does not answer with success (callers such as GetInfoRes read a one-line
        /// answer as that status). userName/password replace the start-up credentials when given.
        /// </summary>
        public static string HttpGet(string command, Dictionary<string, string> param, string postUrl = null, string userName = "", string password = "")
        {
            var res = Send(GetHttpData(userName, password), "GET", command, Join(param, postUrl), null, out _);
            return IsResponseCode(res[0]) ? res[1] : res[0];
        }

        /// <summary>
        /// GET of the camera with this MAC address (the start-up camera when the MAC is unknown).
        /// </summary>
        public static string HttpGet(string mac, string command, Dictionary<string, string> param)
        {
            var res = Send(GetHttpData(mac), "GET", command, Join(param, null), null, out _);
            return IsResponseCode(res[0]) ? res[1] : res[0];
        }

        /// <summary>
        /// getdata of the keys of the requests: each key the camera answers becomes a CameraData
        /// with the HTTP status; on a failure every key carries the failing status. Answered keys
        /// that were not asked for (the per-channel values of a multi request) also go into
        /// multiChannelData.
        /// </summary>
        public static Dictionary<string, CameraData> GetDataByColumn(List<CgiReqT> cgiList, Dictionary<string, CameraData> multiChannelData = null)
        {
            return GetDataByColumn(GetHttpData(null, null), cgiList, multiChannelData);
        }

        public static Dictionary<string, CameraData> GetDataByColumn(List<CgiReqT> cgiList, string mac, Dictionary<string, CameraData> multiChannelData)
        {
            return GetDataByColumn(GetHttpData(mac), cgiList, multiChannelData);
        }

        private static Dictionary<string, CameraData> GetDataByColumn(HttpData httpData, List<CgiReqT> cgiList, Dictionary<string, CameraData> multiChannelData)
        {
            var result = new Dictionary<string, CameraData>();
            var keys = (cgiList ?? new List<CgiReqT>()).Select(c => c.GetKey()).Where(k => !string.IsNullOrEmpty(k)).Distinct().ToList();
            if (keys.Count == 0)
            {
                return result;
            }

            var res = Send(httpData, "GET", CMD_GETDATA, new[] { new KeyValuePair<string, string>(KEY_COLUMN, string.Join(",", keys)) }, null, out _);
            if (!IsResponseCode(res[0]))
            {
                keys.ForEach(k => result[k] = new CameraData(res[0], string.Empty));
                return result;
            }

            var lines = ToKeyValueLines(res[1]);
            if (DebugMgr.Instance.IsDebugGetData)
            {
                lines = DebugMgr.Instance.GetDataValues(lines).Where(l => l != null).ToArray();
            }
            foreach (var pair in lines.Select(SplitPair).Where(p => p.Key.Length > 0))
            {
                var data = new CameraData(res[0], pair.Value);
                if (keys.Contains(pair.Key))
                {
                    result[pair.Key] = data;
                }
                else if (multiChannelData != null)
                {
                    multiChannelData[pair.Key] = data;
                }
            }
            return result;
        }

        /// <summary>
        /// get_capability of one capability set (no: "" for the base set); the key/value table with
        /// the HTTP status under "responsecode".
        /// </summary>
        public static Dictionary<string, string> GetCameraCapability(string no)
        {
            var param = string.IsNullOrEmpty(no) ? null : new[] { new KeyValuePair<string, string>("no", no) };
            var res = Send(GetHttpData(null, null), "GET", CMD_CAPABILITY, param, null, out _);
            var result = new Dictionary<string, string>();
            if (IsResponseCode(res[0]))
            {
                foreach (var pair in ToKeyValueLines(res[1]).Select(SplitPair).Where(p => p.Key.Length > 0))
                {
                    result[pair.Key] = pair.Value;
                }
            }
            result[KEY_RESPONSECODE] = res[0];
            if (DebugMgr.Instance.IsDebugGetCapability)
            {
                result = DebugMgr.Instance.GetCapabilities(result);
            }
            return result;
        }

        /// <summary>
        /// get_value_range: the camera's setting ranges of the picture adjustment items (key: item,
        /// value: comma list) of one channel (null: no channel), with the HTTP status under "responsecode".
        /// </summary>
        public static Dictionary<string, string> GetValueRangeOfCGI(AcWpfControl.CameraChannelNoT? channelNo)
        {
            var param = channelNo == null ? null : new[] { new KeyValuePair<string, string>(HttpPrepareDataHelper.STR_PARAMATER_CH, ((int)channelNo.Value).ToString()) };
            var res = Send(GetHttpData(null, null), "GET", HttpPrepareDataHelper.STR_HTTP_CGI_GetValueRange, param, null, out _);
            var result = new Dictionary<string, string>();
            if (IsResponseCode(res[0]))
            {
                foreach (var pair in ToKeyValueLines(res[1]).Select(SplitPair).Where(p => p.Key.Length > 0))
                {
                    result[pair.Key] = pair.Value;
                }
            }
            result[KEY_RESPONSECODE] = res[0];
            return result;
        }

        /// <summary>
        /// The install id the camera keeps under the schedule setting of an extension app slot
        /// (status, value).
        /// </summary>
        public static Tuple<string, string> GetGiExtAppInstallId(string setExtSchedule)
        {
            return GetSingleValue(GetHttpData(null, null), setExtSchedule);
        }

        public static Tuple<string, string> GetGiExtAppInstallId(string mac, string setExtSchedule)
        {
            return GetSingleValue(GetHttpData(mac), setExtSchedule);
        }

        /// <summary>
        /// get_randomnum: the one-time number the camera hands out to key encrypted values
        /// ("Randomnum"); empty when the camera gives none.
        /// </summary>
        public static string GetRandomnum()
        {
            var res = Send(GetHttpData(null, null), "GET", HttpPrepareDataHelper.STR_GET_RANDOMNUM, null, null, out _);
            return IsResponseCode(res[0])
                ? ToKeyValueLines(res[1]).Select(SplitPair).Where(p => p.Key == HttpPrepareDataHelper.STR_RANDOMNUM).Select(p => p.Value).FirstOrDefault() ?? string.Empty
                : string.Empty;
        }

        private static Tuple<string, string> GetSingleValue(HttpData httpData, string key)
        {
            var res = Send(httpData, "GET", CMD_GETDATA, new[] { new KeyValuePair<string, string>(KEY_COLUMN, key) }, null, out _);
            var value = IsResponseCode(res[0])
                ? ToKeyValueLines(res[1]).Select(SplitPair).Where(p => p.Key == key).Select(p => p.Value).FirstOrDefault() ?? string.Empty
                : string.Empty;
            return Tuple.Create(res[0], value);
        }
        #endregion

        #region POST
        /// <summary>
        /// POST /cgi-bin/{command} of the start-up camera with the pairs as form body; postUrl, when
        /// given, is the query of the URL. Returns { status, body }. With checkPing the camera is
        /// pinged first when the start-up data asks for it.
        /// </summary>
        public static string[] HttpPost(string command, Dictionary<string, string> param, string postUrl = null, string userName = "", string password = "", bool checkPing = true)
        {
            var httpData = GetHttpData(userName, password);
            if (checkPing && httpData.PingCheck && !PingIpaddress(httpData.IpAddress))
            {
                return new[] { CODE_NO_ANSWER, string.Empty };
            }
            return Send(httpData, "POST", command + Query(postUrl), null, Encode(param), out _);
        }

        /// <summary>
        /// POST with the pairs of several tables, in their order.
        /// </summary>
        public static string[] HttpPost(string command, params Dictionary<string, string>[] paramList)
        {
            var pairs = (paramList ?? new Dictionary<string, string>[0]).Where(p => p != null).SelectMany(p => p);
            return Send(GetHttpData(null, null), "POST", command, null, Encode(pairs), out _);
        }

        /// <summary>
        /// POST whose answer is binary: the bytes go to buffer; returns { status, body as text }.
        /// </summary>
        public static string[] HttpPostByBinary(string command, Dictionary<string, string> param, ref byte[] buffer)
        {
            byte[] raw;
            var res = Send(GetHttpData(null, null), "POST", command, null, Encode(param), out raw);
            buffer = raw ?? new byte[0];
            return res;
        }

        /// <summary>
        /// The extension apps installed on the camera (adam.cgi getApplicationList): (status, JSON);
        /// with a MAC address, of that camera.
        /// </summary>
        public static Tuple<string, string> GetApplicationInfo(string mac = null)
        {
            var param = new Dictionary<string, string> { { KEY_METHOD_NAME, "getApplicationList" } };
            var res = string.IsNullOrEmpty(mac)
                ? HttpPost(CMD_ADAM, param)
                : Send(GetHttpData(mac), "POST", CMD_ADAM, null, Encode(param), out _);
            return Tuple.Create(res[0], res[1]);
        }

        /// <summary>
        /// POST whose answer is an image kept by an extension app on the SD card; the picture goes
        /// to bitmap (unchanged when the answer is no image). Returns { status, body as text }.
        /// </summary>
        public static object[] GetCameraSDCardImage(string command, Dictionary<string, string> param, ref Bitmap bitmap)
        {
            byte[] raw;
            var res = Send(GetHttpData(null, null), "POST", command, null, Encode(param), out raw);
            if (IsResponseCode(res[0]) && raw != null && raw.Length > 0)
            {
                try
                {
                    using (var stream = new MemoryStream(raw))
                    using (var image = Image.FromStream(stream))
                    {
                        bitmap = new Bitmap(image);
                    }
                }
                catch (ArgumentException ex)
                {
                    LogHelper.WriteLog(ex, command);
                }
            }
            return new object[] { res[0], res[1] };
        }

        /// <summary>
        /// True when the file at this URL of the start-up camera (e.g. its overlay image
        /// /image/overlay_image{n}.bmp) can be read.
        /// </summary>
        public static bool IsRemoteFileExists(string url)
        {
            return IsResponseCode(SendUrl(GetHttpData(null, null), "GET", url, null, out _)[0]);
        }

        /// <summary>
        /// The picture at this URL of the start-up camera (its overlay image); null when the camera
        /// gives no picture.
        /// </summary>
        public static Bitmap GetServerOverlayImage(string url)
        {
            byte[] raw;
            if (!IsResponseCode(SendUrl(GetHttpData(null, null), "GET", url, null, out raw)[0]) || raw == null || raw.Length == 0)
            {
                return null;
            }
            try
            {
                using (var stream = new MemoryStream(raw))
                using (var image = Image.FromStream(stream))
                {
                    return new Bitmap(image);
                }
            }
            catch (ArgumentException ex)
            {
                LogHelper.WriteLog(ex, url);
                return null;
            }
        }

        /// <summary>
        /// Sets values (command "setdata" or a set CGI); returns the status.
        /// </summary>
        public static string SendCgiCommand(Dictionary<string, string> pairs, string command)
        {
            return HttpPost(command, pairs)[0];
        }

        /// <summary>
        /// The same, with the values keyed by their setting (sent under its set key, as
        /// BaseViewModel.AddChangedDic keys them) or by the key text itself.
        /// </summary>
        public static string SendCgiCommand(Dictionary<object, string> pairs, string command)
        {
            return SendCgiCommand(pairs.ToDictionary(p => p.Key is CgiReqT cgiReq ? cgiReq.SetKey() : Convert.ToString(p.Key), p => p.Value), command);
        }

        /// <summary>
        /// POST whose answer is JSON: (status, the JSON of the member jsonKey, or the whole answer
        /// when it has no such member).
        /// </summary>
        public static Tuple<string, string> PostDataForJson(string command, Dictionary<string, string> postData, string jsonKey)
        {
            var res = HttpPost(command, postData);
            if (!IsResponseCode(res[0]) || string.IsNullOrEmpty(jsonKey))
            {
                return Tuple.Create(res[0], res[1]);
            }
            try
            {
                var serializer = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
                if (serializer.DeserializeObject(res[1]) is Dictionary<string, object> obj && obj.TryGetValue(jsonKey, out var member))
                {
                    return Tuple.Create(res[0], member as string ?? serializer.Serialize(member));
                }
            }
            catch (ArgumentException ex)
            {
                LogHelper.WriteLog(ex, res[1]);
            }
            return Tuple.Create(res[0], res[1]);
        }

        /// <summary>
        /// Reads the preferences of an extension app (the JSON list adam.cgi answers under
        /// "preference") into jsonObj, keyed by prefName; false when the text is no such list
        /// (jsonObj then keeps what was added before the fault).
        /// </summary>
        public static bool IsInitJson(string json, ref Dictionary<string, AppJsonData> jsonObj)
        {
            if (string.IsNullOrEmpty(json))
            {
                return false;
            }
            try
            {
                using (var ms = new MemoryStream(Encoding.Unicode.GetBytes(json)))
                {
                    jsonObj.Clear();
                    var list = (List<AppJsonData>)new DataContractJsonSerializer(typeof(List<AppJsonData>)).ReadObject(ms);
                    foreach (var infoData in list)
                    {
                        jsonObj.Add(infoData.prefName, infoData);
                    }
                }
                return true;
            }
            catch (Exception ex) when (ex is SerializationException || ex is ArgumentException || ex is InvalidCastException)
            {
                LogHelper.WriteLog(ex, json);
                return false;
            }
        }
        #endregion

        #region requests the code does not name
        // The pages call these camera requests. The CGI paths and parameters of GetStillPicture,
        // GetSDCardFile, UploadFileByAiStatusChange, UploadFileByAiOnsiteLearn, UploadFileByOnsite,
        // GetAdamRandomnum, CameraPostImage and GetHTMLDataByKeys are not in the code (see the
        // part's report): until they are known each one sends nothing and answers CODE_NO_ANSWER
        // (GetAdamRandomnum: no number), so the callers take their own "no answer" error path.
        // CloseSCDArea and CloseMotionDetectionArea send the vmd_report stop forms of
        // HttpPrepareDataHelper.

        /// <summary>
        /// A still image of the given width: { ok, status }.
        /// </summary>
        public static KeyValuePair<bool, string> GetStillPicture(int width, out Image still)
        {
            still = null;
            return new KeyValuePair<bool, string>(false, CODE_NO_ANSWER);
        }

        /// <summary>
        /// Downloads a file of the SD card (folder: e.g. "backup") to destPath: { status, body }.
        /// </summary>
        public static string[] GetSDCardFile(string destPath, string fileName, ref HttpWebResponse response, string folder = null)
        {
            return new[] { CODE_NO_ANSWER, string.Empty };
        }

        /// <summary>
        /// Uploads a file for AI status-change detection (kind: e.g. "sd-import"): { status, body }.
        /// </summary>
        public static string[] UploadFileByAiStatusChange(string file, string kind)
        {
            return new[] { CODE_NO_ANSWER, string.Empty };
        }

        /// <summary>
        /// Uploads a file for AI on-site learning (kind: "2" learning image, "8" simulation image):
        /// { status, body }.
        /// </summary>
        public static string[] UploadFileByAiOnsiteLearn(string file, string kind)
        {
            return new[] { CODE_NO_ANSWER, string.Empty };
        }

        /// <summary>
        /// Uploads a backup file of on-site learning: { status, body }.
        /// </summary>
        public static string[] UploadFileByOnsite(string file)
        {
            return new[] { CODE_NO_ANSWER, string.Empty };
        }

        /// <summary>
        /// The one-time number of an adam.cgi request (type: app data type, forHash: the request
        /// text it keys); empty when there is none.
        /// </summary>
        public static string GetAdamRandomnum(int type, string forHash)
        {
            return string.Empty;
        }

        /// <summary>
        /// Ends the scene-change area session the page opened (PageSwitch: vmd_report with uid,
        /// connect=keep, kind=1), the one of SCDGiUID, when isClose asks: status (nothing sent:
        /// CODE_NO_ANSWER).
        /// </summary>
        public static string CloseSCDArea(ViewModel.EnlargeThumbnailViewModel viewModel, bool isClose)
        {
            return isClose ? CloseSCDArea(viewModel.SCDGiUID) : CODE_NO_ANSWER;
        }

        /// <summary>
        /// The stop form of a scene-change session (uid, connect=stop, kind=1), posted as the
        /// open request is: status.
        /// </summary>
        public static string CloseSCDArea(string scdGiUid)
        {
            var parameter = new Dictionary<string, string> { { HttpPrepareDataHelper.STR_SCD_REPORT_STOP_UID, scdGiUid } };
            AddPair(parameter, HttpPrepareDataHelper.STR_SCD_REPORT_STOP_CON);
            AddPair(parameter, HttpPrepareDataHelper.STR_SCD_REPORT_STOP_KIND);
            return HttpPost(HttpPrepareDataHelper.STR_SCD_REPORT, parameter, null, "", "", false)[0];
        }

        /// <summary>
        /// Ends the motion-detection area session the page opened (PageSwitch: vmd_report with
        /// uid, connect=keep and AddMultiCameraParameter's channel), the one of VmdGiUID, when
        /// isClose asks: status (nothing sent: CODE_NO_ANSWER).
        /// </summary>
        public static string CloseMotionDetectionArea(ViewModel.EnlargeThumbnailViewModel viewModel, bool isClose)
        {
            return isClose ? CloseMotionDetectionArea(viewModel.VmdGiUID) : CODE_NO_ANSWER;
        }

        /// <summary>
        /// The stop form of a motion-detection session (uid, connect=stop, and the channel as the
        /// open request has it), posted as the open request is: status.
        /// </summary>
        public static string CloseMotionDetectionArea(string vmdGiUid)
        {
            var parameter = new Dictionary<string, string> { { HttpPrepareDataHelper.STR_VMD_REPORT_STOP_PAR_UID, vmdGiUid } };
            AddPair(parameter, HttpPrepareDataHelper.STR_VMD_REPORT_STOP_PAR_CON);
            CommonFunc.AddMultiCameraParameter(parameter);
            return HttpPost(HttpPrepareDataHelper.STR_VMD_REPORT, parameter, null, "", "", false)[0];
        }

        /// <summary>
        /// Adds a "key=value" form of HttpPrepareDataHelper as one parameter, as PageSwitch does.
        /// </summary>
        private static void AddPair(Dictionary<string, string> parameter, string keyValue)
        {
            var pair = keyValue.Split('=');
            parameter.Add(pair[0], pair[1]);
        }

        /// <summary>
        /// Uploads an overlay image file to the camera: status.
        /// </summary>
        public static string CameraPostImage(string imagePath)
        {
            return CODE_NO_ANSWER;
        }

        /// <summary>
        /// Values of the given keys on a camera page (pageId: "VMD_AREA", "SCD_AREA"):
        /// { status, key -> value }.
        /// </summary>
        public static Tuple<string, Dictionary<string, string>> GetHTMLDataByKeys(List<string> keys, string pageId)
        {
            return Tuple.Create(CODE_NO_ANSWER, new Dictionary<string, string>());
        }
        #endregion

        #region transport
        private static HttpData GetHttpData(string userName, string password)
        {
            var httpData = CameraParamDatas.GetHttpData();
            if (string.IsNullOrEmpty(userName))
            {
                return httpData;
            }
            var secure = new System.Security.SecureString();
            secure.AppendString(password ?? string.Empty);
            return new HttpData(httpData.PingCheck, httpData.HttpsState, httpData.IpAddress, httpData.HttpPort, userName, secure, httpData.SubCameraIsBlackImage);
        }

        private static HttpData GetHttpData(string mac)
        {
            var model = string.IsNullOrEmpty(mac) ? null : CameraInfoModelMgr.Instance.GetCameraModelInfoByMac(mac);
            if (model == null)
            {
                return CameraParamDatas.GetHttpData();
            }
            return new HttpData(CameraParamDatas.GetHttpData().PingCheck, model.HttpsState, model.IpAddress, model.HttpPort, model.UserName, model.Password);
        }

        /// <summary>
        /// One request; returns { status, body as text } and the body bytes.
        /// </summary>
        private static string[] Send(HttpData httpData, string method, string command, IEnumerable<KeyValuePair<string, string>> query, byte[] body, out byte[] raw)
        {
            var url = httpData.NetworkTP + httpData.IpAddress + ":" + httpData.HttpPort + Path(command);
            var queryText = query == null ? string.Empty : Encoding.ASCII.GetString(Encode(query));
            if (queryText.Length > 0)
            {
                url += (url.Contains("?") ? "&" : "?") + queryText;
            }
            return SendUrl(httpData, method, url, body, out raw);
        }

        /// <summary>
        /// One request to a whole URL with the credentials of httpData.
        /// </summary>
        private static string[] SendUrl(HttpData httpData, string method, string url, byte[] body, out byte[] raw)
        {
            raw = null;
            HttpWebRequest request = null;
            try
            {
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = method;
                request.Timeout = TIMEOUT_MS;
                request.Credentials = new NetworkCredential(httpData.UserName, httpData.Password);
                request.ServerCertificateValidationCallback = OnRemoteCertificateValidation;
                if (body != null)
                {
                    request.ContentType = "application/x-www-form-urlencoded";
                    request.ContentLength = body.Length;
                    using (var stream = request.GetRequestStream())
                    {
                        stream.Write(body, 0, body.Length);
                    }
                }
                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    raw = ReadAll(response);
                    return new[] { ToCode(response.StatusCode), Encoding.UTF8.GetString(raw) };
                }
            }
            catch (WebException ex)
            {
                LogHelper.WriteLog(ex, url);
                if (ex.Response is HttpWebResponse response)
                {
                    using (response)
                    {
                        raw = ReadAll(response);
                        return new[] { ToCode(response.StatusCode), Encoding.UTF8.GetString(raw) };
                    }
                }
                return new[] { CODE_NO_ANSWER, string.Empty };
            }
            catch (Exception ex) when (ex is IOException || ex is UriFormatException || ex is NotSupportedException)
            {
                LogHelper.WriteLog(ex, url);
                return new[] { CODE_NO_ANSWER, string.Empty };
            }
        }

        private static bool OnRemoteCertificateValidation(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            if (!m_CertValid)
            {
                return true;
            }
            var chainErrors = chain?.ChainStatus.Any(s => (s.Status & ~X509ChainStatusFlags.NotTimeValid) != X509ChainStatusFlags.NoError) ?? false;
            if (chainErrors || (errors & (SslPolicyErrors.RemoteCertificateNotAvailable | SslPolicyErrors.RemoteCertificateNameMismatch)) != 0)
            {
                return false;
            }
            if (m_CertValidTime && certificate != null)
            {
                var cert = new X509Certificate2(certificate);
                var now = DateTime.Now;
                return cert.NotBefore <= now && now <= cert.NotAfter;
            }
            return true;
        }

        private static string ToCode(HttpStatusCode status)
        {
            return ((int)status).ToString();
        }

        private static byte[] ReadAll(WebResponse response)
        {
            using (var stream = response.GetResponseStream())
            using (var memory = new MemoryStream())
            {
                stream?.CopyTo(memory);
                return memory.ToArray();
            }
        }

        private static string Path(string command)
        {
            command = command ?? string.Empty;
            return command.StartsWith("/") ? command : CGI_PATH + command;
        }

        private static string Query(string postUrl)
        {
            return string.IsNullOrEmpty(postUrl) ? string.Empty : "?" + postUrl.TrimStart('?');
        }

        private static IEnumerable<KeyValuePair<string, string>> Join(Dictionary<string, string> param, string postUrl)
        {
            var pairs = (param ?? new Dictionary<string, string>()).ToList();
            if (!string.IsNullOrEmpty(postUrl))
            {
                pairs.AddRange(postUrl.TrimStart('?').Split('&').Where(s => s.Length > 0)
                    .Select(s => s.Split(new[] { '=' }, 2))
                    .Select(p => new KeyValuePair<string, string>(HttpUtility.UrlDecode(p[0]), p.Length > 1 ? HttpUtility.UrlDecode(p[1]) : string.Empty)));
            }
            return pairs;
        }

        private static byte[] Encode(IEnumerable<KeyValuePair<string, string>> pairs)
        {
            var text = string.Join("&", (pairs ?? Enumerable.Empty<KeyValuePair<string, string>>())
                .Select(p => HttpUtility.UrlEncode(p.Key) + "=" + HttpUtility.UrlEncode(p.Value ?? string.Empty)));
            return Encoding.ASCII.GetBytes(text);
        }

        /// <summary>
        /// The answer's lines as "KEY,VALUE" (the form DebugMgr reads); the camera answers
        /// "KEY=VALUE" lines.
        /// </summary>
        private static string[] ToKeyValueLines(string body)
        {
            return (body ?? string.Empty).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries)
                .Select(l =>
                {
                    var eq = l.IndexOf('=');
                    return eq < 0 ? l : l.Substring(0, eq) + "," + l.Substring(eq + 1);
                })
                .ToArray();
        }

        private static KeyValuePair<string, string> SplitPair(string line)
        {
            var comma = line.IndexOf(',');
            return comma < 0
                ? new KeyValuePair<string, string>(line.Trim(), string.Empty)
                : new KeyValuePair<string, string>(line.Substring(0, comma).Trim(), line.Substring(comma + 1));
        }
        #endregion
    }
}
