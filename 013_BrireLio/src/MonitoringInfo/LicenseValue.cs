/*
 * Holds the decoded license fields as settable properties, with ExtLicenseValue nested inside
 * LicenseValue through its ExtLicense property. The constructors give every string and list
 * property a non-null value, so a parser can return a new object unchanged when reading fails and
 * callers still get empty strings and an empty list.
 */
using PelleRa.Common;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BrireLio.MonitoringInfo
{
    /********** Classes *************************/
    public class ExtLicenseValue
    {
        /// <summary>
        /// ライセンス情報格納先
        /// </summary>
        public string RegistryKey { get; set; }

        /// <summary>
        /// トライアル期間
        /// </summary>
        public uint TrialTimeMin { get; set; }

        /// <summary>
        /// Standard拡張ライセンス
        /// </summary>
        public LicenseStatus Available { get; set; }

        /// <summary>
        /// Standard拡張ライセンス状態
        /// </summary>
        public LicenseStatus Status { get; set; }

        /// <summary>
        /// Defaults describe an extension that is off, has no recognized status and has zero trial
        /// time.
        /// </summary>
        public ExtLicenseValue()
        {
            RegistryKey = string.Empty;
            TrialTimeMin = 0;
            Available = LicenseStatus.SETUP_OFF;
            Status = LicenseStatus.EXTLIC_STS_NONE;
        }
    }

    /// <summary>
    /// Collects every field decoded from one license file; each constructor call creates its own
    /// ExtLicenseValue and key list, so two instances do not share them unless a setter assigns the
    /// same object to both.
    /// </summary>
    public class LicenseValue
    {
        /// <summary>
        /// トライアルライセンス
        /// </summary>
        public LicenseStatus TemporaryLicense { get; set; }

        /// <summary>
        /// ライセンスキー登録済み状態
        /// </summary>
        public LicenseStatus UltimateLicense { get; set; }

        /// <summary>
        /// ライセンス数
        /// </summary>
        public int ValidChCnt { get; set; }

        /// <summary>
        /// 顔照合
        /// </summary>
        public LicenseStatus FaceMatch { get; set; }

        /// <summary>
        /// 接続許可MPR_ID
        /// </summary>
        public string MPR_ID { get; set; }

        /// <summary>
        /// ライセンスキー（メインキー）
        /// </summary>
        public string RegistryKeyMain { get; set; }

        /// <summary>
        /// ライセンスキー（カメラ1)
        /// </summary>
        public string RegistryKeyCam1 { get; set; }

        /// <summary>
        /// ライセンスキー（カメラ２)
        /// </summary>
        public string RegistryKeyCam2 { get; set; }

        /// <summary>
        /// ライセンスキー（カメラ３)
        /// </summary>
        public string RegistryKeyCam3 { get; set; }

        /// <summary>
        /// ライセンスキー（カメラ４)
        /// </summary>
        public string RegistryKeyCam4 { get; set; }

        /// <summary>
        /// 拡張ライセンス情報
        /// </summary>
        public ExtLicenseValue ExtLicense { get; set; }

        /// <summary>
        /// 販売店情報
        /// </summary>
        public string DealerInfo1 { get; set; }

        /// <summary>
        /// 販売店情報
        /// </summary>
        public string DealerInfo2 { get; set; }

        /// <summary>
        /// マルチプレイOn/Off
        /// </summary>
        public LicenseStatus MltPlayOnOff { get; set; }

        /// <summary>
        /// ずれ補正ライセンス状態
        /// </summary>
        public LicenseStatus FishCorrectSts { get; set; }

        /// <summary>
        /// ずれ補正ライセンスキー
        /// </summary>
        public string RegistryKeyFish { get; set; }

        /// <summary>
        /// 拡張スプリッタ同時演算数
        /// </summary>
        public int SecChCnt { get; set; }

        /// <summary>
        /// ライセンス登録済みの二重化PC 登録キー
        /// </summary>
        public List<string> RegistryKeySec { get; set; }

        public LicenseValue()
        {
            // TemporaryLicense starts as SETUP_ON while every other flag starts off, so a value
            // returned without parsing reports a temporary license.
            TemporaryLicense = LicenseStatus.SETUP_ON;
            UltimateLicense = LicenseStatus.SETUP_OFF;
            ValidChCnt = 0;
            FaceMatch = LicenseStatus.SETUP_OFF;
            MPR_ID = string.Empty;
            RegistryKeyMain = string.Empty;
            RegistryKeyCam1 = string.Empty;
            RegistryKeyCam2 = string.Empty;
            RegistryKeyCam3 = string.Empty;
            RegistryKeyCam4 = string.Empty;
            RegistryKeyFish = string.Empty;
            DealerInfo1 = string.Empty;
            DealerInfo2 = string.Empty;
            MltPlayOnOff = LicenseStatus.SETUP_OFF;
            // Starts as SETUP_OFF, which the parser's status switch never assigns; the field keeps
            // it only when decoding never reached that status.
            FishCorrectSts = LicenseStatus.SETUP_OFF;
            ExtLicense = new ExtLicenseValue();
            // Starts empty, and the parser appends only non-empty keys. SecChCnt is not set here
            // and keeps the int default of 0.
            RegistryKeySec = new List<string>();
        }
    }
}
