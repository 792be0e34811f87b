/*
 * Posts form-encoded requests to a URL with the app's credentials and parses a feature-template
 * reply into a BestshotMatchingHttpResponseInfo. BestShotHttpPost can ping the configured IP
 * first, then writes the body in Shift-JIS and maps the outcome to a code string through
 * GetHttpWebResponseCode. For 200 or 204 it replaces the result with GetDataFromResponse2, which
 * reads the L2 norm and template length through GetL2norm. Server certificates are judged by
 * OnRemoteCertificateValidationCallback under the static flags from SetCertValidOption, and each
 * host's verdict goes into a static table that every call shares.
 */
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Enums;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Model;
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Common
{
    /// <summary>
    /// ベストショットマッチングHttp通信クラス
    /// </summary>
    public class BestshotMatchingHttpHelper
    {
        // 証明書検証情報
        private static CertValidationData _certValidData = null;

        // 証明書情報テーブル
        private static Hashtable _certValidDataTable = null;

        // 証明書フラグ
        private static bool _certValid = false;

        // 証明書有効期限フラグ
        private static bool _certValidTime = false;

        /// <summary>
        /// 証明書検証情報
        /// </summary>
        public CertValidationData CertValidData
        {
            // An instance accessor over a static field, so every instance reads and writes the
            // same value.
            get { return _certValidData; }
            set { _certValidData = value; }
        }

        /// <summary>
        /// 証明書検証設定
        /// </summary>
        /// <param name="certValid">check_cert</param>
        /// <param name="certValidTime">check_cert_time</param>
        public static void SetCertValidOption(bool certValid, bool certValidTime)
        {
            // These flags are read by the validation callback during each handshake, so they take
            // effect for requests made after this call.
            _certValid = certValid;
            _certValidTime = certValidTime;
        }

        /// <summary>
        /// Httpコールインターフェース
        /// </summary>
        /// <param name="Url">呼び出し先URL</param>
        /// <param name="postDataStr">Cgiパラメータ</param>
        public static BestshotMatchingHttpResponseInfo BestShotHttpPost(string Url, string postDataStr)
        {
            // Sets the process-wide protocol choice on every call, which limits this and every
            // later connection in the AppDomain to TLS 1.1 or 1.2.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            var result = new BestshotMatchingHttpResponseInfo
            {
                ResCode = "-100"
            };

            // When the option is on, an address that gives no reply within the 1000 ms ping
            // timeout returns "500" without sending anything.
            if (((IProConfigurationToolStartUpClass)App.BestShotAppStartUpInfo).OptionDataClass.PingCheck)
            {
                if (!PingIpaddress(((IProConfigurationToolStartUpClass)App.BestShotAppStartUpInfo).IpAddress))
                {
                    result.ResCode = "500";
                    return result;
                }
            }

            HttpWebResponse webRes = null;
            HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(Url);
            webReq.Method = "POST";
            webReq.ContentType = "application/x-www-form-urlencoded";
            // ContentLength counts Shift-JIS bytes because the StreamWriter below writes with the
            // same encoding; with differing encodings the declared length would not match the
            // bytes sent.
            webReq.ContentLength = Encoding.GetEncoding("sjis").GetByteCount(postDataStr);
            webReq.Credentials = new NetworkCredential(App.UserName, App.Password);
            webReq.ServerCertificateValidationCallback = OnRemoteCertificateValidationCallback;
            // Drops any earlier verdict for this host so the table holds only this request's
            // result; if no TLS validation runs, as for an http URL, the host has no entry
            // afterwards.
            if (_certValidDataTable != null && _certValidDataTable.ContainsKey(webReq.Host))
            {
                _certValidDataTable.Remove(webReq.Host);
            }
            try
            {
                // Closing the writer closes the request stream, which completes the body before
                // GetResponse is called.
                var sw = new StreamWriter(webReq.GetRequestStream(), Encoding.GetEncoding("sjis"));
                sw.Write(postDataStr);
                sw.Close();

                webRes = (HttpWebResponse)webReq.GetResponse();
                var resCode = GetHttpWebResponseCode(webRes);
                result.ResCode = resCode;
                // Only 200 or 204 replies are parsed, and GetDataFromResponse2 returns a fresh
                // object, so its ResCode ("200" or "-100") replaces the one just set.
                if (IsResponseCode(resCode))
                {
                    result = GetDataFromResponse2(webRes);
                }
                webRes.Close();
            }
            catch (WebException e)
            {
                // A WebException without a response, such as a connection failure, a timeout or a
                // rejected certificate, maps to "500"; an error reply such as 401 maps through the
                // status header or StatusCode.
                var resCode = GetHttpWebResponseCode(e.Response);
                result.ResCode = resCode;
                BestshotMatchingLogHelper.WriteLog(App.MacAddress, e);
            }
            catch (Exception e)
            {
                // Any other exception, including one thrown while parsing the body, reports
                // "-100".
                result.ResCode = "-100";
                BestshotMatchingLogHelper.WriteLog(App.MacAddress, e);
            }
            finally
            {
                if (webReq != null)
                {
                    webReq.Abort();
                }
            }
            return result;
        }

        /// <summary>
        /// サーバー証明書の検証処理
        /// </summary>
        private static bool OnRemoteCertificateValidationCallback(
            object sender,
            X509Certificate certificate,
            X509Chain chain,
            System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            // 検証情報
            bool bRet = true;
            // A fresh record for each handshake; it is stored under the request's host only when
            // validation is enabled.
            CertValidationData certValidData = new CertValidationData();

            // ログ出力用のキー生成
            string logKey = "サーバー証明書検証";
            string method = "OnRemoteCertificateValidationCallback";

            // WebRequestを取得
            if (!(sender is System.Net.HttpWebRequest))
            {
                BestshotMatchingLogHelper.WriteDebugLog(null, logKey + "->" + method + "sender変換失敗");
                return true;
            }
            System.Net.HttpWebRequest webRequest = (System.Net.HttpWebRequest)sender;

            // 検証情報が空ならハッシュテーブル生成
            if (_certValidDataTable == null)
            {
                // Created lazily here, so the removal in BestShotHttpPost is skipped until the
                // first handshake has run.
                _certValidDataTable = new Hashtable();
            }

            // 証明書フラグがfalseならそのままリターンTrue
            if (!_certValid)
            {
                // 証明書情報テーブルから削除
                if (_certValidDataTable.ContainsKey(webRequest.Host))
                {
                    // With validation off, any stale verdict for the host is dropped and the
                    // certificate is accepted whatever the policy errors are.
                    _certValidDataTable.Remove(webRequest.Host);
                }
                // Ver1.3.8 Option設定にてチェックスルーならログ出力してTrueリターン
                BestshotMatchingLogHelper.WriteDebugLog(null, webRequest.Host + "->" + logKey + "->" + method + " Optionによるチェックスルー");
                return true;
            }

            // 前提情報の生成
            certValidData.SetServerData(certificate);
            certValidData.SetRootData(chain);
            BestshotMatchingLogHelper.WriteDebugLog(null, webRequest.Host + "->" + logKey + "->" + method + " エラー値の出力:" + sslPolicyErrors.ToString());

            // 証明書チェーンのエラーチェック
            if ((sslPolicyErrors & System.Net.Security.SslPolicyErrors.RemoteCertificateChainErrors) == System.Net.Security.SslPolicyErrors.RemoteCertificateChainErrors)
            {
                // Chain errors that are only NotTimeValid keep the chain trusted and leave expiry
                // to the separate time check; any other flag distrusts it. [NotTimeValid] is
                // trusted, while [UntrustedRoot] or [NotTimeValid, UntrustedRoot] is untrusted and
                // rejected, and so is a chain error with an empty ChainStatus list.
                bool bTimeValidError = false;
                bool bOtherChainError = false;
                foreach (X509ChainStatus chainStatus in chain.ChainStatus)
                {
                    // チェーンエラー具合
                    if ((chainStatus.Status & X509ChainStatusFlags.NotTimeValid) == X509ChainStatusFlags.NotTimeValid)
                    {
                        bTimeValidError = true;
                    }
                    if ((chainStatus.Status & ~X509ChainStatusFlags.NotTimeValid) != X509ChainStatusFlags.NoError)
                    {
                        bOtherChainError = true;
                    }
                    // ログ出力
                    BestshotMatchingLogHelper.WriteDebugLog(null, webRequest.Host + "->" + logKey + "->" + method + " チェーンエラー:" + chainStatus.Status.ToString());
                }
                // 有効期限以外のエラーの場合
                if (!bTimeValidError || bOtherChainError)
                {
                    certValidData.bTrustedChain = false;
                    bRet = false;
                }
                else
                {
                    certValidData.bTrustedChain = true;
                }
            }
            else
            {
                certValidData.bTrustedChain = true;
            }

            // ホスト名不一致の場合、信頼できない証明書とする
            if ((sslPolicyErrors & System.Net.Security.SslPolicyErrors.RemoteCertificateNameMismatch) == System.Net.Security.SslPolicyErrors.RemoteCertificateNameMismatch)
            {
                // A host-name mismatch overrides a chain judged trusted above.
                certValidData.bTrustedChain = false;
                bRet = false;
            }

            // サーバー証明書検証が有効でない場合、証明書が失効している
            if ((sslPolicyErrors & System.Net.Security.SslPolicyErrors.RemoteCertificateNotAvailable) == System.Net.Security.SslPolicyErrors.RemoteCertificateNotAvailable)
            {
                certValidData.bNotRevoded = false;
                bRet = false;
            }
            else
            {
                certValidData.bNotRevoded = true;
            }

            // 証明書有効期限フラグがオンならチェックする
            if (_certValidTime)
            {
                // 有効期限チェック
                if (!ValidationServerCertificate(certificate, chain))
                {
                    // The date check runs only when enabled. With it off, an expired certificate
                    // whose chain has no other error is accepted with Result 0; with it on, the
                    // same certificate is rejected with Result 28058.
                    certValidData.bValidTime = false;
                    bRet = false;
                    BestshotMatchingLogHelper.WriteDebugLog(null, webRequest.Host + "->" + logKey + "->" + method + " 有効期限切れ:" + certificate.GetCertHashString() + " " + certificate.GetExpirationDateString());
                }
                else
                {
                    certValidData.bValidTime = true;
                }
            }
            else
            {
                // チェックしないのでTrueを入れる
                certValidData.bValidTime = true;
            }

            // 検証結果
            if (!certValidData.bNotRevoded)
            {
                // 失効
                certValidData.Result = 28057;
            }
            else if (!certValidData.bTrustedChain)
            {
                // 信頼できない証明書
                certValidData.Result = 28057;
            }
            else if (!certValidData.bValidTime)
            {
                // 期限切れ
                certValidData.Result = 28058;
            }
            else
            {
                certValidData.Result = 0;
            }

            // 証明書情報をHashに保存する
            if (_certValidDataTable.ContainsKey(webRequest.Host))
            {
                // The record is kept even when the certificate is accepted, overwriting any
                // earlier verdict for the host. Results are assigned in the order revocation,
                // trust, time, so a certificate failing several checks gets the first matching
                // code.
                _certValidDataTable[webRequest.Host] = certValidData;
            }
            else
            {
                _certValidDataTable.Add(webRequest.Host, certValidData);
            }

            // False when any enabled check failed; the request then fails with a WebException that
            // has no response, which BestShotHttpPost reports as "500".
            return bRet;
        }

        /// <summary>
        /// サーバー証明書の検証（期限チェック）
        /// </summary>
        private static bool ValidationServerCertificate(X509Certificate certificate, X509Chain chain)
        {
            // 結果フラグ
            bool bRet = true;
            // Compares the chain's verification time, not a fresh clock reading, with the
            // certificate's validity dates, which are strings parsed in the current culture; a
            // date that fails to parse fails the check.
            DateTime serverStartDate;
            DateTime serverEndDate;
            // システムの時刻を利用
            DateTime systemDate = chain.ChainPolicy.VerificationTime;
            // 証明書の期限を取得
            if (!DateTime.TryParse(certificate.GetEffectiveDateString(), out serverStartDate))
            {
                bRet = false;
            }
            if (!DateTime.TryParse(certificate.GetExpirationDateString(), out serverEndDate))
            {
                bRet = false;
            }
            // 有効期限チェック
            if (systemDate < serverStartDate || systemDate > serverEndDate)
            {
                // Both ends are inclusive, so a verification time equal to the start or the expiry
                // still passes.
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// レスポンスデータ取得
        /// </summary>
        /// <param name="response"></param>
        /// <returns>ResCode、FeatureLength、Feature、L2Norm、L2NormBytes
        /// 下記形式でHttpレスポンスから取得される<br></br>
        ///   HTTP/1.1 200 OK<br></br>
        /// Content-Length: 385<br></br>
        /// Connection: close<br></br>
        /// <l2norm>rkKcPQ==</l2norm><br></br>
        /// テンプレートバイナリ[385バイト]
        /// </returns>
        private static BestshotMatchingHttpResponseInfo GetDataFromResponse2(WebResponse response)
        {
            BestshotMatchingHttpResponseInfo info = new BestshotMatchingHttpResponseInfo
            {
                ResCode = "-100"
            };
            Stream sm = response.GetResponseStream();
            // The buffer is sized by the response's Content-Length header, and the loop repeats
            // reads because one Read may return fewer bytes; it stops early if the stream ends.
            byte[] arrBuf = new byte[response.ContentLength];
            int readTotal = 0;
            while (readTotal < arrBuf.Length)
            {
                int readLen = sm.Read(arrBuf, readTotal, arrBuf.Length - readTotal);
                if (readLen <= 0)
                {
                    break;
                }
                readTotal += readLen;
            }

            // The body is decoded as ASCII only to find its text lines; the binary template is
            // taken from arrBuf, not from this string.
            info = GetL2norm(Encoding.ASCII.GetString(arrBuf), info);

            byte[] newBuf = new byte[info.FeatureLength];
            // The template is taken as FeatureLength bytes ending 18 bytes before the body's end,
            // so a 500-byte body with FeatureLength 385 copies bytes 97 to 481. A negative start
            // throws, and BestShotHttpPost turns that into "-100".
            int arrBuflen = arrBuf.Length - newBuf.Length - 18;
            Array.Copy(arrBuf, arrBuflen, newBuf, 0, newBuf.Length);
            info.Feature = newBuf;

            if (info.Feature == null || info.Feature.Length != info.FeatureLength)
            {
                info.ResCode = "-100";
            }
            else
            {
                info.ResCode = "200";
            }
            return info;
        }

        private static BestshotMatchingHttpResponseInfo GetL2norm(string responseContent, BestshotMatchingHttpResponseInfo httpResponseInfo)
        {
            // Splitting on both CR and LF leaves empty pieces between them, which the empty check
            // skips; a tag must begin its line exactly, since Trim is applied only after
            // StartsWith.
            var array = responseContent.Split(Environment.NewLine.ToCharArray());
            foreach (var item in array)
            {
                if (!String.IsNullOrEmpty(item))
                {
                    if (item.StartsWith("<l2norm>"))
                    {
                        var str = item.Trim().Replace("<l2norm>", "").Replace("</l2norm>", "");
                        // The decoded bytes are kept as they are and also read as a float from
                        // their first four bytes in the machine's byte order.
                        httpResponseInfo.L2NormBytes = Convert.FromBase64String(str);
                        httpResponseInfo.L2Norm = BitConverter.ToSingle(Convert.FromBase64String(str), 0);
                    }
                    else if (item.StartsWith("Content-Length:"))
                    {
                        int templateLength = 0;
                        // The length comes from a text line in the body, not the HTTP header:
                        // "Content-Length: 385" leaves " 385", which int.TryParse accepts as 385,
                        // and a failed parse leaves 0.
                        int.TryParse(item.Trim().Replace("Content-Length:", ""), out templateLength);
                        httpResponseInfo.FeatureLength = templateLength;
                    }
                }
            }
            return httpResponseInfo;
        }

        /// <summary>
        /// ResponseからHttp応答コード回収メソッド
        /// </summary>
        private static string GetHttpWebResponseCode(WebResponse webRes)
        {
            string code = "200";
            string statusStr = code;
            try
            {
                if (webRes != null && webRes.Headers != null)
                {
                    bool isGetResCode = false;
                    foreach (var headKey in webRes.Headers.Keys)
                    {
                        // Httpステータスを取得
                        if (headKey.ToString().ToLower().Equals("status"))
                        {
                            code = webRes.Headers[headKey.ToString()];
                            // A "status" header, matched case-insensitively, takes precedence over
                            // the HTTP status line. Its value is upper-cased and stripped of
                            // spaces, then replaced by the first BestshotHttpStatusCodeT value it
                            // contains; if none matches, the raw header text is kept.
                            statusStr = code.ToUpper().Trim().Replace(" ", "");
                            var list = BestshotDescriptionHelper.GetEnumFiledDescriptionByType<BestshotEnumExtendAttribute>(typeof(BestshotHttpStatusCodeT));
                            foreach (var item in list)
                            {
                                // This is a containment test, not equality: if "200" is among the
                                // values, a header "200 OK" becomes "200OK" and maps to "200", and
                                // enum order decides when several values match.
                                if (statusStr.Contains(item.Value.Value))
                                {
                                    code = item.Value.Value;
                                    break;
                                }
                            }
                            isGetResCode = true;
                            break;
                        }
                    }
                    // ステータス取得できない場合、200とする
                    if (!isGetResCode)
                    {
                        if (webRes is HttpWebResponse)
                        {
                            HttpStatusCode httpStatusCode = ((HttpWebResponse)webRes).StatusCode;
                            // 204 No Content is reported as "200"; other statuses become their
                            // number, so 401 gives "401". A response that is not an
                            // HttpWebResponse keeps "200".
                            if (httpStatusCode == HttpStatusCode.OK || httpStatusCode == HttpStatusCode.NoContent)
                            {
                                code = "200";
                            }
                            else
                            {
                                code = ((int)httpStatusCode).ToString();
                            }
                        }
                    }
                }
                else
                {
                    // A null response or null headers report "500".
                    code = "500";
                }
            }
            catch (Exception ex)
            {
                code = "500";
                BestshotMatchingLogHelper.WriteLog(App.MacAddress, ex);
            }
            return code;
        }

        /// <summary>
        /// HTTPレスポンスがエラーかどうか
        /// </summary>
        public static bool IsResponseCode(string resCode)
        {
            bool flg = false;
            if (!string.IsNullOrEmpty(resCode))
            {
                // Only the exact strings "200" and "204" count as success; null, empty and "200
                // OK" do not.
                if ("200".Equals(resCode) || "204".Equals(resCode))
                {
                    flg = true;
                }
            }
            return flg;
        }

        /// <summary>
        /// Ping確認
        /// </summary>
        public static bool PingIpaddress(string strIP)
        {
            bool isReachable = false;
            try
            {
                var ping = new Ping();
                // Waits up to 1000 ms; an invalid host string or any other exception from the ping
                // yields false.
                var reply = ping.Send(strIP, 1000);
                if (reply.Status == IPStatus.Success)
                {
                    isReachable = true;
                }
            }
            catch (Exception)
            {
                isReachable = false;
            }
            return isReachable;
        }
    }
}
