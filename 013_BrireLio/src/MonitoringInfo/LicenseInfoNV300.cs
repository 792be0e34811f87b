/*
 * Decodes a bit-inverted license.dat, two folders above the given extracted folder, into a
 * LicenseValue. In this layout the camera 4 key follows camera 3 directly. After the
 * extended-license block come fish-eye, dealer, multi-play and fish-eye-status fields, with
 * unnamed gaps of 192, 4, 192 and 256 bytes skipped along the way. One running offset drives every
 * read. LicenseInfoNV250 adds nothing, so it parses with this same method, and any exception
 * leaves the fields read so far in the returned value.
 */
namespace BrireLio.MonitoringInfo
{
    internal class LicenseInfoNV300 : LicenseInfo
    {
        /// <summary>
        /// 解析情報
        /// </summary>
        /// <param name="folder">解析対象展開フォルダ</param>
        /// <returns>解析結果</returns>
        public LicenseValue Analyze(string folder)
        {
            // Exists before the try so it can be returned partly filled.
            LicenseValue value = new LicenseValue();

            // Two ..\ steps up from folder: C:\logs\a\b gives
            // C:\logs\FtpLogs\mntSetup\license.dat.
            string licFilePath = folder + @"\..\..\FtpLogs\mntSetup\license.dat";
            byte[] lic = null;

            try
            {
                lic = System.IO.File.ReadAllBytes(licFilePath);

                for (int i = 0; i < lic.Length; i++)
                {
                    // Undoes the stored inversion; the byte cast keeps the low eight bits, so 0xF0
                    // becomes 0x0F. Every read below uses only the decoded bytes.
                    lic[i] = (byte)~lic[i];
                }

                // Offset of the next field; each read is followed by an addition of that field's
                // length, so a wrong length shifts every later field.
                int addr = 0;

                // 通常の起動に有効なライセンス
                if (PelleRa.Common.BinaryFormat.GetNumberByAddr(lic, addr, LEN_TemporaryLicense) == 0)
                {
                    // Zero gives SETUP_OFF and any other value gives SETUP_ON.
                    value.TemporaryLicense = LicenseStatus.SETUP_OFF;
                }
                else
                {
                    value.TemporaryLicense = LicenseStatus.SETUP_ON;
                }

                addr += LEN_TemporaryLicense;

                // テンポラリライセンスの有効、無効
                if (PelleRa.Common.BinaryFormat.GetNumberByAddr(lic, addr, LEN_UltimateLicense) == 0)
                {
                    value.UltimateLicense = LicenseStatus.SETUP_OFF;
                }
                else
                {
                    value.UltimateLicense = LicenseStatus.SETUP_ON;
                }

                addr += LEN_UltimateLicense;

                // 有効なチャンネル数
                value.ValidChCnt = PelleRa.Common.BinaryFormat.GetNumberByAddr(lic, addr, LEN_ValidChCnt);
                addr += LEN_ValidChCnt;

                // 顔認証
                if (PelleRa.Common.BinaryFormat.GetNumberByAddr(lic, addr, LEN_FaceMatch) == 0)
                {
                    value.FaceMatch = LicenseStatus.SETUP_OFF;
                }
                else
                {
                    value.FaceMatch = LicenseStatus.SETUP_ON;
                }

                addr += LEN_FaceMatch;

                // MPR環境のID(CPU)
                value.MPR_ID = PelleRa.Common.BinaryFormat.GetStringByAddr(lic, addr, LEN_MPR_ID);
                addr += LEN_MPR_ID;

                // レジストリキー(メイン)
                value.RegistryKeyMain = PelleRa.Common.BinaryFormat.GetStringByAddr(lic, addr, LEN_RegistryKeyMain);
                addr += LEN_RegistryKeyMain;

                // レジストリキー(カメラ1)
                value.RegistryKeyCam1 = PelleRa.Common.BinaryFormat.GetStringByAddr(lic, addr, LEN_RegistryKeyCam1);
                addr += LEN_RegistryKeyCam1;

                // レジストリキー(カメラ2)
                value.RegistryKeyCam2 = PelleRa.Common.BinaryFormat.GetStringByAddr(lic, addr, LEN_RegistryKeyCam2);
                addr += LEN_RegistryKeyCam2;

                // レジストリキー(カメラ3)
                value.RegistryKeyCam3 = PelleRa.Common.BinaryFormat.GetStringByAddr(lic, addr, LEN_RegistryKeyCam3);
                addr += LEN_RegistryKeyCam3;

                // レジストリキー(カメラ4)
                value.RegistryKeyCam4 = PelleRa.Common.BinaryFormat.GetStringByAddr(lic, addr, LEN_RegistryKeyCam4);
                addr += LEN_RegistryKeyCam4;

                // 192 unnamed bytes follow the camera 4 key and are skipped; if addr is 100 here,
                // the extended-license key is read at offset 292.
                addr += 0xC0;

                // 拡張ライセンスのレジストリキー
                value.ExtLicense.RegistryKey = PelleRa.Common.BinaryFormat.GetStringByAddr(lic, addr, LEN_Ext_RegistryKey);
                addr += LEN_Ext_RegistryKey;

                // 拡張ライセンスのトライアル時間(分数)
                value.ExtLicense.TrialTimeMin = (uint)PelleRa.Common.BinaryFormat.GetNumberByAddr(lic, addr, LEN_Ext_TrialTimeMin);
                // Trial minutes are cast to uint, so a negative read such as -1 would wrap to
                // 4294967295.
                addr += LEN_Ext_TrialTimeMin;

                // 拡張ライセンスの使用、不使用
                if (PelleRa.Common.BinaryFormat.GetNumberByAddr(lic, addr, LEN_Ext_Available) == 0)
                {
                    value.ExtLicense.Available = LicenseStatus.SETUP_OFF;
                }
                else
                {
                    value.ExtLicense.Available = LicenseStatus.SETUP_ON;
                }

                addr += LEN_Ext_Available;

                // 拡張ライセンスの状態
                int sts = PelleRa.Common.BinaryFormat.GetNumberByAddr(lic, addr, LEN_Ext_Status);

                // Codes 1 to 5 map to the five EXTLIC_STS states; 0 and anything else give
                // EXTLIC_STS_NONE.
                switch (sts)
                {
                    case 1:
                        value.ExtLicense.Status = LicenseStatus.EXTLIC_STS_TRIAL_IMPOSSIBLE;
                        break;
                    case 2:
                        value.ExtLicense.Status = LicenseStatus.EXTLIC_STS_TRIAL_POSSIBLE;
                        break;
                    case 3:
                        value.ExtLicense.Status = LicenseStatus.EXTLIC_STS_TRIAL_NOW;
                        break;
                    case 4:
                        value.ExtLicense.Status = LicenseStatus.EXTLIC_STS_REGIST_OK;
                        break;
                    case 5:
                        value.ExtLicense.Status = LicenseStatus.EXTLIC_STS_REGIST_PREOK;
                        break;
                    default:
                        value.ExtLicense.Status = LicenseStatus.EXTLIC_STS_NONE;
                        break;
                }

                // Four bytes, commented as the fish-eye flag, are skipped unread before the
                // fish-eye key.
                addr += LEN_Ext_Status;

                // フィッシュアイ補正か
                addr += 4;

                // レジストリキー(フィッシュアイ補正)
                value.RegistryKeyFish = PelleRa.Common.BinaryFormat.GetStringByAddr(lic, addr, LEN_RegistryKeyFish);
                // 192 bytes of extension information 1 lie between the fish-eye key and the dealer
                // strings.
                addr += LEN_RegistryKeyFish;

                // 拡張情報1
                addr += 192;

                // 販社情報1
                value.DealerInfo1 = PelleRa.Common.BinaryFormat.GetStringByAddr(lic, addr, LEN_DealerInfo1);
                addr += LEN_DealerInfo1;

                // 販社情報2
                value.DealerInfo2 = PelleRa.Common.BinaryFormat.GetStringByAddr(lic, addr, LEN_DealerInfo2);
                // 256 bytes of extension information 2 are skipped before the multi-play flag.
                addr += LEN_DealerInfo2;

                // 拡張情報2
                addr += 256;

                // マルチプレイのを有効/無効
                if (PelleRa.Common.BinaryFormat.GetNumberByAddr(lic, addr, LEN_MltPlayOnOff) == 0)
                {
                    value.MltPlayOnOff = LicenseStatus.SETUP_OFF;
                }
                else
                {
                    value.MltPlayOnOff = LicenseStatus.SETUP_ON;
                }

                // Unlike the extended-license status, the fish-eye status below maps only 4 and 5;
                // codes 1, 2, 3 and every other code give EXTLIC_STS_NONE.
                addr += LEN_MltPlayOnOff;

                // 魚眼補正のライセンスステータス
                switch (PelleRa.Common.BinaryFormat.GetNumberByAddr(lic, addr, LEN_FishCorrectSts))
                {
                    case 4:
                        value.FishCorrectSts = LicenseStatus.EXTLIC_STS_REGIST_OK;
                        break;
                    case 5:
                        value.FishCorrectSts = LicenseStatus.EXTLIC_STS_REGIST_PREOK;
                        break;
                    default:
                        value.FishCorrectSts = LicenseStatus.EXTLIC_STS_NONE;
                        break;
                }

                addr += LEN_FishCorrectSts;
            }
            catch
            {
            }

            // Returned whether or not parsing finished, and never null.
            return value;
        }
    }

    /// <summary>
    /// Declares no members, so its Analyze is LicenseInfoNV300's and its files are read with the
    /// same offsets and mappings.
    /// </summary>
    internal class LicenseInfoNV250 : LicenseInfoNV300
    {
    }
}
