using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    /// <summary>
    /// Models the installed-application list reported by the camera. Counts and mode are kept as
    /// the raw strings received.
    /// </summary>
    public class ApplicationListData
    {
        /// <summary>
        ///     アプリ数
        /// </summary>
        public string appCount { get; set; }

        /// <summary>
        ///     最大アプリ数
        /// </summary>
        public string maxAppCount { get; set; }

        /// <summary>
        ///     アプリの起動可否状態
        /// </summary>
        public string limitationMode { get; set; }

        /// <summary>
        ///     アプリリスト
        /// </summary>
        public List<ApplicationData> appList { get; set; }

        /// <summary>
        /// Converts each application in list order. appList must not be null, or the loop throws;
        /// an empty list gives an empty result.
        /// </summary>
        public List<ExtAppData> ConvertToExpAppDataList()
        {
            List<ExtAppData> list = new List<ExtAppData>();
            foreach (var tmpData in this.appList)
            {
                list.Add(tmpData.ConvertToExtAppData());
            }
            return list;
        }
    }

    /// <summary>
    ///     1つのExpAppデータを示します。
    /// </summary>
    public class ApplicationData
    {
        /// <summary>
        ///     機能ID
        /// </summary>
        public string funcId { get; set; }

        /// <summary>
        ///     アプリ情報
        /// </summary>
        public AppInfoData appInfo { get; set; }

        /// <summary>
        ///     インストール直後フラグ
        /// </summary>
        public string installTag { get; set; }

        /// <summary>
        /// Builds a new ExtAppData from this entry each time it is called.
        /// </summary>
        public ExtAppData ConvertToExtAppData()
        {
            return new ExtAppData(this);
        }
    }

    /// <summary>
    ///     アプリ情報を表します。
    /// </summary>
    public class AppInfoData
    {
        /// <summary>
        ///     アプリインストールID
        /// </summary>
        public string installId { get; set; }

        /// <summary>
        ///     アプリケーションのバージョン
        /// </summary>
        public string version { get; set; }

        /// <summary>
        ///     アプリケーションのROMサイズ
        /// </summary>
        public string romSize { get; set; }

        /// <summary>
        ///     アプリケーションのRAMサイズ
        /// </summary>
        public string ramSize { get; set; }

        /// <summary>
        ///     CPU使用率
        /// </summary>
        public string cpuRate { get; set; }

        /// <summary>
        ///     AI使用有無
        /// </summary>
        public string useAI { get; set; }

        /// <summary>
        ///     対応言語の数
        /// </summary>
        public string langCount { get; set; }

        /// <summary>
        ///     残りトライアル期間（ただし、トライアルバージョンの場合）を表します。
        /// </summary>
        public string remainTrialTime { get; set; }

        /// <summary>
        ///     SDKバージョン
        /// </summary>
        public string sdkVersion { get; set; }

        /// <summary>
        ///     アプリケーションの用途（アップデート時等に使用）
        /// </summary>
        public string channel { get; set; }

        /// <summary>
        ///     アプリケーションの最大RAMサイズ
        /// </summary>
        public string memoryLimit { get; set; }

        /// <summary>
        ///     アプリケーションの最大負荷割合
        /// </summary>
        public string cpuLimit { get; set; }

        /// <summary>
        ///     プロセス情報リスト
        /// </summary>
        public List<ProcessInfoData> processInfoList { get; set; }

        /// <summary>
        ///     アプリの名称リスト
        /// </summary>
        public List<AppNameData> appNameList { get; set; }
    }


    /// <summary>
    ///     プロセス情報を表します。
    /// </summary>
    public class ProcessInfoData
    {
        /// <summary>
        ///     プロセスID
        /// </summary>
        public string processId { get; set; }
    }

    /// <summary>
    ///     アプリの名称を表します。
    /// </summary>
    public class AppNameData
    {
        /// <summary>
        ///     言語ID
        /// </summary>
        public string langId { get; set; }

        /// <summary>
        ///     アプリの名称
        /// </summary>
        public string name { get; set; }
    }
}
