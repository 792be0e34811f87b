using Lorvolin.Bus.AdminConsole.IctuxCommon;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading;

namespace Lorvolin.Bus.AdminConsole.Ictux
{
    class UserDataClient
    {
        private static readonly int SEND_TIMEOUT = 30000000; // デフォルト100s
        private static readonly int SEND_RETRY = 3; // 送信リトライ回数
        private static readonly int SEND_INTERVAL = 50; // 送受信間隔[ms]
        private static readonly int SEND_INTERVAL_RETRY = 500; // 送受信リトライ間隔[ms]
        private static readonly int SEND_SIZE = 2048; // 送信サイズ
        private static readonly string VERSION = "1"; // バージョン

        private static String eMessage = string.Empty;
        /// <summary>
        /// データを送信
        /// </summary>
        /// <param name="url"></param>
        /// <param name="guid"></param>
        /// <param name="encByteArray"></param>
        /// <returns></returns>
        public static bool sendRequest(string url, string guid, byte[] encByteArray)
        {
            Uri uri = null;
            Uri.TryCreate(url, UriKind.Absolute, out uri);
            var encedData = Convert.ToBase64String(encByteArray);

            // パラメータ組立て
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("GUID", guid);
            param.Add("fv", VERSION);
            param.Add("seq", string.Empty);
            param.Add("data", string.Empty);

            var reqCount = encedData.Length / SEND_SIZE;
            if (encedData.Length % SEND_SIZE > 0)
            {
                reqCount++;
            }

            int retry = 0;

            var c = 0;
            var i = 0;
            while (i < reqCount)
            {
                c = i + 1;
                param["seq"] = c + "_" + reqCount;
                var ch = (i * SEND_SIZE);
                var next = ch + SEND_SIZE;
                int dataSize = SEND_SIZE;
                if (next > encedData.Length)
                {
                    dataSize = encedData.Length - ch;
                }
                param["data"] = encedData.Substring(i * SEND_SIZE, dataSize);

                FormUrlEncodedContent contents = new FormUrlEncodedContent(param);
                var content = contents.ReadAsStringAsync().Result;

                HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, uri.AbsoluteUri + "?" + content);
                request.Headers.Add("Host", uri.Host);

                HttpClient hc = null;
                try
                {
                    hc = new HttpClient(new HttpClientHandler());
                    hc.Timeout = new TimeSpan(SEND_TIMEOUT);
                    HttpResponseMessage response = hc.SendAsync(request).Result;
                    if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.NoContent)
                    {
                        // 送信成功 
                        i++;
                        if (c < reqCount)
                        {
                            Thread.Sleep(SEND_INTERVAL);
                        }
                    }
                    else if (response.StatusCode == HttpStatusCode.NotFound
                        || response.StatusCode == HttpStatusCode.Unauthorized
                        || response.StatusCode == HttpStatusCode.BadRequest)
                    {
                        // 送信失敗
                        return false;
                    }
                    else
                    {
                        retry++;
                        if (retry > SEND_RETRY)
                        {
                            // 送信失敗(ステータスコード異常)
                            return false;
                        }
                        else
                        {
                            Thread.Sleep(SEND_INTERVAL_RETRY);
                        }
                    }
                }
                catch (AggregateException ex)
                {
                    eMessage = ex.Message;
                    // 送信失敗(その他システムエラー)
                    return false;
                }
                catch (HttpRequestException ex)
                {
                    eMessage = ex.Message;
                    // 送信失敗(その他システムエラー)
                    return false;
                }
                finally
                {
                    if (hc != null)
                    {
                        hc.Dispose();
                    }
                }
            }

            // 追加でハッシュをサーバーに送信
            SHA256CryptoServiceProvider sha512 = new SHA256CryptoServiceProvider();
            var dataHash = Convert.ToBase64String(sha512.ComputeHash(encByteArray));
            return sendRequestHash(uri, guid, dataHash);
        }

        public static bool sendRequestHash(Uri uri, string guid, string dataHash)
        {
            FormUrlEncodedContent postContent = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "GUID", guid },
                { "fv", VERSION },
                { "hash", dataHash },
            });
            var content = postContent.ReadAsStringAsync().Result;

            int retry = 0;
            while (retry <= SEND_RETRY)
            {
                HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, uri.AbsoluteUri + "?" + content);
                // Host値はパラメータのurlから取得
                request.Headers.Add("Host", uri.Host);
                HttpClient hc = null;
                try
                {
                    hc = new HttpClient(new HttpClientHandler());
                    hc.Timeout = new TimeSpan(SEND_TIMEOUT);
                    HttpResponseMessage response = hc.SendAsync(request).Result;
                    if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.NoContent)
                    {
                        break;
                    }
                    else if (response.StatusCode == HttpStatusCode.NotFound
                        || response.StatusCode == HttpStatusCode.Unauthorized
                        || response.StatusCode == HttpStatusCode.BadRequest)
                    {
                        // 送信失敗
                        return false;
                    }
                    else
                    {
                        retry++;
                        if (retry > SEND_RETRY)
                        {
                            // 送信失敗(ステータスコード異常)
                            return false;
                        }
                        else
                        {
                            Thread.Sleep(SEND_INTERVAL_RETRY);
                        }
                    }
                }
                catch (AggregateException ex)
                {
                    eMessage = ex.Message;
                    // 送信失敗(その他システムエラー)
                    return false;
                }
                catch (HttpRequestException ex)
                {
                    eMessage = ex.Message;
                    // 送信失敗(その他システムエラー)
                    return false;
                }
                finally
                {
                    if (hc != null)
                    {
                        hc.Dispose();
                    }
                }
            }
            return true;
        }
    }
}
