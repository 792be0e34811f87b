namespace BrireLio.MonitoringInfo
{
    /// <summary>
    /// ライセンス情報
    /// </summary>
    public class LicenseInfo
    {
        /// <summary>
        /// ライセンス情報ファイル
        /// </summary>
        public const string LicenseInfoFile = @"..\..\FtpLogs\mntSetup\license.dat";

        #region 要素数

        /// <summary>
        /// グローバルステータス(体験版)数
        /// </summary>
        protected static int LEN_TemporaryLicense = 1;

        /// <summary>
        /// グローバルステータス(フルパックなど)数
        /// </summary>
        protected static int LEN_UltimateLicense = 1;

        /// <summary>
        /// グローバルステータス(有効チャンネル数)数
        /// <remarks>未使用</remarks>
        /// </summary>
        protected static int LEN_ValidChCnt = 1;

        /// <summary>
        /// グローバルステータス(顔マッチング)数
        /// </summary>
        protected static int LEN_FaceMatch = 1;

        /// <summary>
        /// 保護システムID数
        /// </summary>
        protected static int LEN_MPR_ID = 24;

        /// <summary>
        /// レジストリキー本体数
        /// </summary>
        protected static int LEN_RegistryKeyMain = 24;

        /// <summary>
        /// レジストリキーカメラ1数
        /// </summary>
        protected static int LEN_RegistryKeyCam1 = 24;

        /// <summary>
        /// レジストリキーカメラ2数
        /// </summary>
        protected static int LEN_RegistryKeyCam2 = 24;

        /// <summary>
        /// レジストリキーカメラ3数
        /// </summary>
        protected static int LEN_RegistryKeyCam3 = 24;

        /// <summary>
        /// レジストリキーカメラ4数
        /// </summary>
        protected static int LEN_RegistryKeyCam4 = 24;

        /// <summary>
        /// レジストリキー拡張数
        /// </summary>
        protected static int LEN_Ext_RegistryKey = 24;

        /// <summary>
        /// 体験版[分]数
        /// </summary>
        protected static int LEN_Ext_TrialTimeMin = 4;

        /// <summary>
        /// 体験版利用可能ステータス 数
        /// </summary>
        protected static int LEN_Ext_Available = 1;

        /// <summary>
        /// 体験版利用可能ステータス 数
        /// </summary>
        protected static int LEN_Ext_Status = 1;

        /// <summary>
        /// レジストリキー魚眼数
        /// </summary>
        protected static int LEN_RegistryKeyFish = 24;

        /// <summary>
        /// ディーラー情報数1
        /// </summary>
        protected static int LEN_DealerInfo1 = 128;

        /// <summary>
        /// ディーラー情報数2
        /// </summary>
        protected static int LEN_DealerInfo2 = 128;

        /// <summary>
        /// マルチプレイ機能オンオフ数
        /// </summary>
        protected static int LEN_MltPlayOnOff = 1;

        /// <summary>
        /// 魚眼補正ステータス
        /// </summary>
        protected static int LEN_FishCorrectSts = 1;

        #endregion

        #region セクタ情報

        /// <summary>
        /// セクタ録画用レジストリ情報配列数数
        /// </summary>
        protected static int CNT_RegistryKeySec = 128;

        /// <summary>
        /// レジストリキーセクタ配列数
        /// </summary>
        protected static int LEN_RegistryKeySec = 24;

        /// <summary>
        /// セクタ録画用チャンネル数数
        /// </summary>
        protected static int LEN_SecChCnt = 1;

        #endregion
    }

}
