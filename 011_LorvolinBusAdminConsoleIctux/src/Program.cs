using Lorvolin.Bus.AdminConsole.IctuxCommon;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Lorvolin.Bus.AdminConsole.Ictux
{
    class Program
    {
        private static readonly string FILE_DELETE_KEYWORD = "*.dat";
        private static readonly string FILE_CHECK_KEYWORD = "info_*.dat";
        private static readonly int FILE_CHECK_INTERVAL = 500;
        private static readonly int FILE_CHECK_RETRY = 3;
        private static readonly string FILE_NAME_EXCLUSION = "Exclusion.txt";
        private static readonly string FILE_NAME_SELECTION_EXT = "Selection_ext.txt";
        private static readonly string FILE_NAME_ZIP = "iCT.json";
        private static readonly string UNIT_TYPE_CAMERA = "C";
        private static readonly string UNIT_TYPE_RECORDER = "R";

        // setdata SD
        private static readonly string KEYWORD_HW_MAIN = "gsHardWareMain"; // ハードウェア主状態
        private static readonly string KEYWORD_HW_CAMERA = "gsHardWareCamera"; // ハードウェアカメラ状態
        private static readonly string KEYWORD_HW_OPERATION = "gstmpOpeStatus"; // ハードウェア動作状態
        private static readonly string KEYWORD_SD_NAME = "sName"; // SDカード名
        private static readonly string KEYWORD_SD_SERIAL = "sSerial"; // SDシリアル番号
        private static readonly string KEYWORD_SD_RECTIME = "sRecTime"; //SD録画時間
        private static readonly string KEYWORD_SD_OVERWRITE = "sOverWrite"; //SD上書き停止状態

        private static readonly int CRYPTO_MANAGER_KEY = 0;
        private static readonly AcCommon.AESCryptographyManager CRYPTO_MANAGER = new AcCommon.AESCryptographyManager(CRYPTO_MANAGER_KEY);
        private static readonly ManualResetEvent comoleted = new ManualResetEvent(false);

        private static String eMessage = string.Empty;

        private static List<string> ExclusionKeys = new List<string>();
        private static List<string> SelectionList = new List<string>();

        private static System.Threading.Mutex _mutex = null;

        static void Main(string[] args)
        {
            _mutex = new System.Threading.Mutex(false, System.Reflection.Assembly.GetExecutingAssembly().Location.Replace("\\", "#"), out bool isCreateNew);
            if (!isCreateNew)
            {
                Console.WriteLine("2");
                return;
            }

            if (args.Length < 2)
            { // 格納フォルダ,API
                Console.WriteLine("1");
                return;
            }
            if (!Directory.Exists(args[0]))
            { // ディレクトリ
                Console.WriteLine("1");
                return;
            }
            start(args[0], args[1]);
            Console.WriteLine("0");
        }

        public static void start(string directory, string url)
        {
            comoleted.Reset();
            try
            {
                System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(RemoteCertificateValidationCallback);
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                var th = new Thread(new ParameterizedThreadStart(mainProcess));
                th.IsBackground = true;
                th.Start(new string[] { directory, url });
            }
            catch (ThreadStartException ex)
            {
                eMessage = ex.Message;
                comoleted.Set();
            }
            comoleted.WaitOne();
        }

        private static void mainProcess(object parameters)
        {
            string[] param = (string[])parameters;
            string directory = param[0];
            string url = param[1];

            byte[] byteArray = null;

            string selfName = Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);
            // 除外データ読込
            string exclusionFile = selfName + "\\" + FILE_NAME_EXCLUSION;
            ExclusionKeys.Clear();
            if (Utiles.LoadFile(exclusionFile, out byteArray) == Utiles.FILE_LOAD_SUCCESS)
            {
                string exclusionText = Utiles.ENCODING_UTF8.GetString(byteArray);
                ExclusionKeys.AddRange(exclusionText.Split(Utiles.SPLIT_CRLF, System.StringSplitOptions.RemoveEmptyEntries));
            }
            // 抽出拡張設定ファイル読込
            string selectionExtFile = selfName + "\\" + FILE_NAME_SELECTION_EXT;
            SelectionList.Clear();
            if (Utiles.LoadFile(selectionExtFile, out byteArray) == Utiles.FILE_LOAD_SUCCESS)
            {
                string selectionListText = Utiles.ENCODING_UTF8.GetString(byteArray);
                SelectionList.AddRange(selectionListText.Split(Utiles.SPLIT_CRLF, System.StringSplitOptions.RemoveEmptyEntries));
            }

            // データ削除処理
            dataRemove(directory);

            // 情報転記対象一覧取得
            List<string> checkFiles = new List<string>();
            // 送信に失敗した対象
            List<string> failabledFiles = new List<string>();

            bool isExitByFailuer = false;
            while (!isExitByFailuer)
            {
                if (checkFiles.Count < 1)
                {
                    checkFiles = Utiles.CheckFiles(directory + "\\" + IctuxConstants.UNIT_DIRECTORY_TOOL, FILE_CHECK_KEYWORD, null);
                    foreach (string failabled in failabledFiles)
                    {
                        checkFiles.Remove(failabled);
                    }
                    if (checkFiles.Count < 1)
                    {
                        // 転送するデータがなければ終了
                        break;
                    }
                }

                int fileReadResult = 0;
                IctuxJson dataJson = null;
                while (checkFiles.Count > 0)
                {
                    string checkFile = checkFiles[0];
                    checkFiles.RemoveAt(0);
                    fileReadResult = Utiles.LoadFile(checkFile, out byteArray, FILE_CHECK_RETRY, FILE_CHECK_INTERVAL);
                    if (byteArray == null || fileReadResult == Utiles.FILE_LOAD_NOTFOUND)
                    {
                        continue;
                    }
                    if (fileReadResult == Utiles.FILE_LOAD_IO)
                    {
                        failabledFiles.Add(checkFile);
                        continue;
                    }

                    try
                    {
                        string fileText = Utiles.ENCODING_UTF8.GetString(byteArray);
                        dataJson = IctuxJson.Deserialize(CRYPTO_MANAGER.Decode(fileText));
                    }
                    catch (System.Security.Cryptography.CryptographicException cryptEx)
                    {
                        eMessage = cryptEx.Message;
                        failabledFiles.Add(checkFile);
                        continue;
                    }

                    // データ配置作成
                    dataIntegration(directory, dataJson);

                    MemoryStream memoryStream = new MemoryStream();
                    Stream stream = null;
                    try
                    {
                        // 添付ファイル作成
                        string reqData = IctuxJson.Serialize(dataJson, false);
                        byte[] reqZip = Utiles.ENCODING_UTF8.GetBytes(reqData);
                        ZipArchive archive = new ZipArchive(memoryStream, ZipArchiveMode.Create, true);
                        stream = archive.CreateEntry(FILE_NAME_ZIP).Open();
                        stream.Write(reqZip, 0, reqZip.Length);
                        stream.Close();
                        stream = null;
                        memoryStream.Flush();
                        archive.Dispose();

                        byte[] attachedFileByte = memoryStream.ToArray();
                        memoryStream.Dispose();
                        memoryStream = null;

                        // 暗号化+ヘッダ付与
                        byte[] encByteArray = null;
                        string data = string.Empty;
                        AcCommon.AESCryptographyManager.CreateData(ref data, CRYPTO_MANAGER_KEY);
                        CRYPTO_MANAGER.EncryptAES(data, attachedFileByte, ref encByteArray);

                        // データ送信
                        if (UserDataClient.sendRequest(url, dataJson.guid, encByteArray))
                        {
                            // 送信成功
                            Utiles.DeleteFiles(directory + "\\" + IctuxConstants.UNIT_DIRECTORY_CAMERA
                                , IctuxConstants.FILE_NAME_EXTINFO + "*"
                                , 0);
                            System.IO.File.Delete(checkFile);
                        }
                        else
                        {
                            // 送信失敗
                            isExitByFailuer = true;
                            break;
                        }
                    }
                    catch (System.Security.Cryptography.CryptographicException cryptEx)
                    {
                        eMessage = cryptEx.Message;
                        failabledFiles.Add(checkFile);
                        // メモリクロージング
                        if (memoryStream != null)
                        {
                            memoryStream.Close();
                        }
                        if(stream != null)
                        {
                            stream.Close();
                        }
                    }
                }

                if (isExitByFailuer)
                {
                    // 送信エラーにより終了
                    break;
                }
                Thread.Sleep(FILE_CHECK_INTERVAL);
            }

            comoleted.Set();
        }

        /// <summary>
        /// データ削除
        /// </summary>
        /// <param name="directory"></param>
        private static void dataRemove(string directory)
        {
            int deleteDays = Properties.Settings.Default.DeleteFileDays;
            // 録画日指定の削除
            Utiles.DeleteFiles(directory + "\\" + IctuxConstants.UNIT_DIRECTORY_CAMERA, FILE_DELETE_KEYWORD, deleteDays);
            Utiles.DeleteFiles(directory + "\\" + IctuxConstants.UNIT_DIRECTORY_RECORDER, FILE_DELETE_KEYWORD, deleteDays);
            Utiles.DeleteFiles(directory + "\\" + IctuxConstants.UNIT_DIRECTORY_TOOL, FILE_DELETE_KEYWORD, deleteDays);
            Utiles.DeleteEmptyDirectories(new DirectoryInfo(directory));
        }

        /// <summary>
        /// データ配置作成
        /// </summary>
        /// <param name="directory"></param>
        /// <param name="dataJson"></param>
        private static void dataIntegration(string directory, IctuxJson dataJson)
        {
            byte[] byteArray = null;

            foreach (string unitInfo in dataJson.unit_list)
            {
                var splitUnitInfo = unitInfo.Split('-');
                if (splitUnitInfo.Length >= 2)
                {
                    string unitType = splitUnitInfo[0].ToUpper();
                    string unitIp = splitUnitInfo[1].ToUpper();
                    string unitDirectory = directory + "\\";
                    if (unitType == UNIT_TYPE_CAMERA)
                    {
                        unitDirectory += IctuxConstants.UNIT_DIRECTORY_CAMERA;
                    }
                    else if (unitType == UNIT_TYPE_RECORDER)
                    {
                        unitDirectory += IctuxConstants.UNIT_DIRECTORY_RECORDER;
                    }
                    else
                    {
                        continue;
                    }
                    unitDirectory = unitDirectory + "\\" + unitIp;

                    // 対象ファイル取得
                    var unitFiles = Utiles.CheckFiles(unitDirectory, "*", null);

                    IctuxJson.UnitData unitData = new IctuxJson.UnitData();

                    // ユニットファイル単位で情報を取得
                    foreach (var unitFile in unitFiles)
                    {
                        if (Utiles.LoadFile(unitFile, out byteArray, FILE_CHECK_RETRY, FILE_CHECK_INTERVAL) != Utiles.FILE_LOAD_SUCCESS || byteArray == null)
                        {
                            continue;
                        }

                        string fileData = string.Empty;
                        try
                        {
                            string fileText = Utiles.ENCODING_UTF8.GetString(byteArray);
                            fileData = CRYPTO_MANAGER.Decode(fileText);
                        }
                        catch (System.Security.Cryptography.CryptographicException cryptEx)
                        {
                            eMessage = cryptEx.Message;
                            continue;
                        }

                        // ファイル単位の処理
                        FileInfo fileInfo = new FileInfo(unitFile);
                        if (fileInfo.Name.ToLower() == IctuxConstants.FILE_NAME_GETINFO)
                        {
                            dataDeploymentGetinfo(fileData, unitData);
                        }
                        else if (fileInfo.Name.ToLower() == IctuxConstants.FILE_NAME_SETDATA)
                        {
                            dataDeploymentSetdata(fileData, unitData);
                        }
                        else if (fileInfo.Name.ToLower() == IctuxConstants.FILE_NAME_STATUS)
                        {
                            dataDeploymentStatus(fileData, unitData);
                        }
                        else if (fileInfo.Name.ToLower().Contains(IctuxConstants.FILE_NAME_EXTINFO))
                        {
                            // the name of ext info file includes text IctuxConstants.FILE_NAME_EXTINFO 
                            dataDeploymentExtInfo(fileInfo.Name.ToLower(), fileData, unitData);
                        }
                    }
                    dataJson.unit_data.Add(unitData);
                } // end of if (splitUnitInfo.Length >= 2)
            } // end of foreach (string unitInfo in dataJson.unit_list)
        } // end of static void dataIntegration

        /// <summary>
        /// ファイル単位の処理
        /// </summary>
        /// <param name="fileData"></param>
        /// <param name="unitData"></param>
        private static void dataDeploymentGetinfo(String fileData, IctuxJson.UnitData unitData)
        {
            unitData.getinfo = fileData.Replace(Utiles.LF, Utiles.REPLACE_LF);
        }

        /// <summary>
        /// ファイル単位の処理
        /// </summary>
        /// <param name="fileData"></param>
        /// <param name="unitData"></param>
        private static void dataDeploymentSetdata(String fileData, IctuxJson.UnitData unitData)
        {
            if (ExclusionKeys.Count < 1)
            {
                return;
            }
            string setdataString = fileData.Replace(Utiles.CRLF, Utiles.LF);
            Regex lfReg = new Regex(Utiles.LF + "+");
            setdataString = lfReg.Replace(setdataString, Utiles.LF);

            // ExclusionKeysで除外
            foreach (var exKey in ExclusionKeys)
            {
                setdataString = dataRemoveSetdata(setdataString, exKey);
            }

            unitData.setdata = setdataString.Replace(Utiles.LF, Utiles.REPLACE_LF);
        }

        /// <summary>
        /// ext内部DB情報を転記
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="fileData"></param>
        /// <param name="unitData"></param>
        private static void dataDeploymentExtInfo(String fileName, String fileData, IctuxJson.UnitData unitData)
        {
            IctuxJson.UnitData.ExtData extdata = new IctuxJson.UnitData.ExtData();
            string[] fileNames = fileName.Split(new char[] { '_' });
            if (fileNames.Length > 1)
            {
                string extName = fileNames[1].Replace(".dat", String.Empty);
                extdata.extName = extName;
            }

            IctuxExtInfo unsentData = IctuxExtInfo.Deserialize(fileData); // fileData is xml text
            SendIctuxExtInfo sentData = new SendIctuxExtInfo(); // this object that will be json-converted
            sentData.preferenceVersion.major = unsentData.preferenceVersion.major;
            sentData.preferenceVersion.minor = unsentData.preferenceVersion.minor;

            if (SelectionList.Count > 0)
            { // selection file for extract only target field.
                foreach (var pref in unsentData.preference) // get pairs of setting name and value
                {
                    foreach (var selection in SelectionList)
                    {
                        if (pref.prefName.ToLower() == selection.ToLower())
                        { // if the setting name is included in the selection file => convert the xml style to the json one
                            SendIctuxExtInfo.Preference sendpref = new SendIctuxExtInfo.Preference();
                            sendpref.prefName = pref.prefName;
                            sendpref.value = pref.value;
                            sentData.preference.Add(sendpref);
                        }
                    }
                }
            }
            extdata.extInfoData = SendIctuxExtInfo.Serialize(sentData, false);
            unitData.extData.Add(extdata);
        }

        /// <summary>
        /// setdataから項目の値を除去
        /// </summary>
        /// <param name="fileData"></param>
        /// <param name="keyword"></param>
        /// <returns></returns>
        private static string dataRemoveSetdata(string fileData, string keyword)
        {
            Regex setdataParseReg = new Regex(keyword + "\\s*,\\s*(?<value>.*?)" + Utiles.LF);
            return setdataParseReg.Replace(fileData, string.Empty);
        }

        /// <summary>
        /// ファイル単位の処理
        /// </summary>
        /// <param name="fileData"></param>
        /// <param name="unitData"></param>
        private static void dataDeploymentStatus(String fileData, IctuxJson.UnitData unitData)
        {
            // ハードウェア主状態
            // gsHardWareMain="0"; // 0:正常 1:異常 2:注意 3:停止中 "0":take succeeded 0:正常 1:異常 2:注意 3:停止中
            // ハードウェアカメラ状態
            // gsHardWareCamera="0"; // 0:正常 1:異常 2:注意 3:停止中 "0":take succeeded 0:正常 1:異常 2:注意 3:停止中
            // ハードウェア動作状態
            // gstmpOpeStatus="5"; //0=正常停止、1=稼働中、2=停止中、3=停止要求中、4=起動要求中、5：アイドル状態（未待機）、6：起動待機中、7：待機中、8：終了待機中、9：録画終了処理中、10：更新中（終了マーク取得中、再起動準備中）、11：初期化中、12：上書き停止 13：起動中(初期化前)
            var statusBuilder = new StringBuilder();
            statusBuilder.Append(KEYWORD_HW_MAIN + "=" + dataGetStatus(fileData, KEYWORD_HW_MAIN) + Utiles.REPLACE_LF);
            statusBuilder.Append(KEYWORD_HW_CAMERA + "=" + dataGetStatus(fileData, KEYWORD_HW_CAMERA) + Utiles.REPLACE_LF);
            statusBuilder.Append(KEYWORD_HW_OPERATION + "=" + dataGetStatus(fileData, KEYWORD_HW_OPERATION) + Utiles.REPLACE_LF);

            // SD状態
            // gstDoubleSdCardStatus[0].sName="12345678"; //カード状態
            // gstDoubleSdCardStatus[0].sSerial="123456789"; //SDカードシリアル番号
            // gstDoubleSdCardStatus[0].sRecTime="/Taking"; //録画時間
            // gstDoubleSdCardStatus[0].sOverWrite="/Overwrite"; //上書き録画が停止するかの状態
            // gstDoubleSdCardStatus[1].sName="aaaaaaaa"; //カード状態
            // gstDoubleSdCardStatus[1].sSerial="aaaaa"; //SDカードシリアル番号
            // gstDoubleSdCardStatus[1].sRecTime="/Over_Writing"; //録画時間
            // gstDoubleSdCardStatus[1].sOverWrite="/Overwrite"; //上書き録画が停止するかの状態
            string[] sdStatus = dataGetStatusSd(fileData, KEYWORD_SD_NAME);
            statusBuilder.Append(KEYWORD_SD_NAME + "=" + sdStatus[0] + "," + sdStatus[1] + Utiles.REPLACE_LF);
            sdStatus = dataGetStatusSd(fileData, KEYWORD_SD_SERIAL);
            statusBuilder.Append(KEYWORD_SD_SERIAL + "=" + sdStatus[0] + "," + sdStatus[1] + Utiles.REPLACE_LF);
            sdStatus = dataGetStatusSd(fileData, KEYWORD_SD_RECTIME);
            statusBuilder.Append(KEYWORD_SD_RECTIME + "=" + sdStatus[0] + "," + sdStatus[1] + Utiles.REPLACE_LF);
            sdStatus = dataGetStatusSd(fileData, KEYWORD_SD_OVERWRITE);
            statusBuilder.Append(KEYWORD_SD_OVERWRITE + "=" + sdStatus[0] + "," + sdStatus[1] + Utiles.REPLACE_LF);
            unitData.status = statusBuilder.ToString();
        }

        /// <summary>
        /// ユニットのステータス情報を取得
        /// </summary>
        /// <param name="fileData"></param>
        /// <param name="keyword"></param>
        /// <returns></returns>
        private static string dataGetStatus(string fileData, string keyword)
        {
            Regex setdataParseReg = new Regex(keyword + "\\s*=\\s*\"(?<value>.*?)\";");
            Match m = setdataParseReg.Match(fileData);
            if (m.Success)
            {
                return m.Groups["value"].Value;
            }
            return string.Empty;
        }

        /// <summary>
        /// ユニットのSDカードステータス情報を取得
        /// </summary>
        /// <param name="fileData"></param>
        /// <param name="keyword"></param>
        /// <returns></returns>
        private static string[] dataGetStatusSd(string fileData, string keyword)
        {
            string[] sdStatus = new string[] { string.Empty, string.Empty };
            Regex setdataParseReg = new Regex(keyword + ".+?\"(?<sd1>.*?)\".+?" + keyword + ".+?\"(?<sd2>.*?)\"", RegexOptions.Singleline);
            Match m = setdataParseReg.Match(fileData);
            if (m.Success)
            {
                sdStatus[0] = m.Groups["sd1"].Value;
                sdStatus[1] = m.Groups["sd2"].Value;
            }
            return sdStatus;
        }

        /// <summary>
        /// サーバ証明書の検証を行います。
        /// </summary>
        /// <param name="sender">イベントの発生源。</param>
        /// <param name="certificate">検証に使用する証明書。</param>
        /// <param name="chain">検証に使用する証明書チェーン。</param>
        /// <param name="sslPolicyErrors">検証に関連付けられている SslPolicyErrors。</param>
        /// <returns>検証結果。</returns>
        private static bool RemoteCertificateValidationCallback(object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            PrintCertificate(certificate);
            // 証明書の検証が制約を満たしているか確認
            if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None)
            {
                Console.WriteLine("サーバー証明書の検証に成功しました\n");
                return true;
            }

            // サーバー証明書の検証に失敗した場合
            // 失敗した検証項目の取得
            if ((sslPolicyErrors & System.Net.Security.SslPolicyErrors.RemoteCertificateChainErrors) == System.Net.Security.SslPolicyErrors.RemoteCertificateChainErrors)
            {
                Console.WriteLine("ChainStatusが、空でない配列を返しました");
            }
            if ((sslPolicyErrors & System.Net.Security.SslPolicyErrors.RemoteCertificateNameMismatch) == System.Net.Security.SslPolicyErrors.RemoteCertificateNameMismatch)
            {
                Console.WriteLine("証明書名が不一致です");
            }
            if ((sslPolicyErrors & System.Net.Security.SslPolicyErrors.RemoteCertificateNotAvailable) == System.Net.Security.SslPolicyErrors.RemoteCertificateNotAvailable)
            {
                Console.WriteLine("証明書が利用できません");
            }

            // 証明書エラーがあるため接続しない
            return false;
        }

        /// <summary>
        /// 証明書の情報をコンソールに表示します。
        /// </summary>
        /// <param name="certificate">表示する証明書。</param>
        private static void PrintCertificate(X509Certificate certificate)
        {
            Console.WriteLine("===========================================");
            Console.WriteLine("Subject={0}", certificate.Subject);
            Console.WriteLine("Issuer={0}", certificate.Issuer);
            Console.WriteLine("Format={0}", certificate.GetFormat());
            Console.WriteLine("ExpirationDate={0}", certificate.GetExpirationDateString());
            Console.WriteLine("EffectiveDate={0}", certificate.GetEffectiveDateString());
            Console.WriteLine("KeyAlgorithm={0}", certificate.GetKeyAlgorithm());
            Console.WriteLine("PublicKey={0}", certificate.GetPublicKeyString());
            Console.WriteLine("SerialNumber={0}", certificate.GetSerialNumberString());
            Console.WriteLine("===========================================");
        }
    }
}
