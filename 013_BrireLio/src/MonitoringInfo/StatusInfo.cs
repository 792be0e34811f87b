/*
 * Reads the UID counts from an HTTP log page and returns them in a StatusValue. Analyze builds the
 * page path from the folder and hands it to GetGetInfoFile, which reads the whole file and pulls
 * out the first MAXUID and USEDUID numbers. Any failure leaves the empty defaults in place.
 */
using System.Text.RegularExpressions;
using System.IO;

namespace BrireLio.MonitoringInfo
{
    /// <summary>
    /// ステータス情報解析クラス
    /// </summary>
    public class StatusInfo
    {
        /// <summary>
        /// HTTPログ内のファイル
        /// </summary>
        private const string GetInfoFile = @"..\..\HttpLogs\as_getinfo.html";

        // ログ解析用Regex
        // as_getinfo.html 内部情報
        private const string m_LogFormat_GetInfo_UIDMax = @"MAXUID=(?<UIDMax>[0-9]+)";  // UID最大数
        private const string m_LogFormat_GetInfo_UIDNow = @"USEDUID=(?<UIDNow>[0-9]+)";  // 現在のUID数


        /// <summary>
        /// 解析開始
        /// </summary>
        /// <param name="folder">フォルダパス</param>
        /// <returns>解析結果情報</returns>
        public virtual StatusValue Analyze(string folder)
        {
            StatusValue statusValue = new StatusValue();

            // 内部状態情報
            try
            {
                // The page sits two levels above the given folder: C:\x\y\z gives
                // C:\x\HttpLogs\as_getinfo.html.
                var file = folder + @"\" + GetInfoFile;
                statusValue.GetInfo = GetGetInfoFile(file);
            }
            catch
            {

            }

            return statusValue;
        }


        /// <summary>
        /// 内部状態情報の解析
        /// </summary>
        /// <param name="file">解析対象ファイル</param>
        /// <returns>解析結果</returns>
        private GetInfoValue GetGetInfoFile(string file)
        {
            GetInfoValue getInfo = new GetInfoValue();


            string loglines = string.Empty;
            try
            {
                // A missing or unreadable file throws here, and the catch returns an object with
                // both counts still empty.
                loglines = File.ReadAllText(file);

                // UID最大数
                Regex regex1 = new Regex(m_LogFormat_GetInfo_UIDMax);
                if (regex1.IsMatch(loglines))
                {
                    Match m = regex1.Match(loglines);
                    // Only the first match is taken, kept as text: "MAXUID=16" gives "16".
                    getInfo.UIDMax = m.Groups["UIDMax"].Value;
                }
             

                // 現在のUID数
                Regex regex2 = new Regex(m_LogFormat_GetInfo_UIDNow);
                if (regex2.IsMatch(loglines))
                {
                    Match m = regex2.Match(loglines);
                    // Each pattern is checked on its own, so a page with MAXUID but no USEDUID
                    // still fills UIDMax and leaves UIDNow empty.
                    getInfo.UIDNow = m.Groups["UIDNow"].Value;
                }

            }
            catch
            {

            }

            return getInfo;
        }
    }
}
