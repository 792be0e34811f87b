/*
 * Decodes a bit-inverted license.dat, two folders above the given extracted folder, into a
 * LicenseValue. After the flags, channel count, ID, main and camera 1 to 3 keys and two dealer
 * strings, it reads a multi-play flag and skips three bytes. It then reads the extended-license
 * block and ends with the camera 4 key. One running offset drives every read, and any exception
 * leaves the fields parsed so far in the returned value.
 */
namespace BrireLio.MonitoringInfo
{
    internal class LicenseInfoNV200 : LicenseInfo
    {
        /// <summary>
        /// 解析情報
        /// </summary>
        /// <param name="folder">解析対象展開フォルダ</param>
        /// <returns>解析結果</returns>
        public LicenseValue Analyze(string folder)
        {
            // Built before the try so it can be returned even when the file is missing or parsing
            // throws partway.
            LicenseValue value = new LicenseValue();

            // Two ..\ steps up from folder, so for folder D:\logs\x\y the file read is
            // D:\logs\FtpLogs\mntSetup\license.dat.
            string licFilePath = folder + @"\..\..\FtpLogs\mntSetup\license.dat";
            byte[] lic = null;

            try
            {
                lic = System.IO.File.ReadAllBytes(licFilePath);

                for (int i = 0; i < lic.Length; i++)
                {
                    // Restores the bit-inverted bytes; the cast keeps eight bits, so 0xFF becomes
                    // 0x00 and 0x01 becomes 0xFE.
                    lic[i] = (byte)~lic[i];
                }

                // Running byte offset; every read uses it and the following addition moves past
                // that field, so the order and lengths of these steps must match the file exactly.
                int addr = 0;

                // 通常の起動に有効なライセンス
                if (PelleRa.Common.BinaryFormat.GetNumberByAddr(lic, addr, LEN_TemporaryLicense) == 0)
                {
                    // A stored 0 gives SETUP_OFF and any other number gives SETUP_ON.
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
                // String fields advance the offset by their full LEN_ length regardless of the
                // text they hold, keeping every later field at a fixed position.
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

                // 販社情報1
                value.DealerInfo1 = PelleRa.Common.BinaryFormat.GetStringByAddr(lic, addr, LEN_DealerInfo1);
                addr += LEN_DealerInfo1;

                // 販社情報2
                value.DealerInfo2 = PelleRa.Common.BinaryFormat.GetStringByAddr(lic, addr, LEN_DealerInfo2);
                // In this layout the multi-play flag follows the dealer strings directly; zero
                // means SETUP_OFF and anything else means SETUP_ON.
                addr += LEN_DealerInfo2;

                // マルチプレイのを有効/無効
                if (PelleRa.Common.BinaryFormat.GetNumberByAddr(lic, addr, LEN_MltPlayOnOff) == 0)
                {
                    value.MltPlayOnOff = LicenseStatus.SETUP_OFF;
                }
                else
                {
                    value.MltPlayOnOff = LicenseStatus.SETUP_ON;
                }

                // Only one byte is skipped for the password flag here, then two for the license
                // version, so the extended-license key starts 3 bytes after the multi-play flag.
                addr += LEN_MltPlayOnOff;

                // パスワードが設定されるかどうか
                addr ++;

                // ライセンスバージョン
                addr += 0x2;

                // 拡張ライセンスのレジストリキー
                value.ExtLicense.RegistryKey = PelleRa.Common.BinaryFormat.GetStringByAddr(lic, addr, LEN_Ext_RegistryKey);
                addr += LEN_Ext_RegistryKey;

                // 拡張ライセンスのトライアル時間(分数)
                value.ExtLicense.TrialTimeMin = (uint)PelleRa.Common.BinaryFormat.GetNumberByAddr(lic, addr, LEN_Ext_TrialTimeMin);
                // The trial minutes are cast to uint, so a negative number from GetNumberByAddr,
                // such as -1, would become 4294967295.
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

                // The status code below maps 1 to 5 onto the five EXTLIC_STS states, while 0 and
                // any other value give EXTLIC_STS_NONE.
                addr += LEN_Ext_Available;

                // 拡張ライセンスの状態
                switch (PelleRa.Common.BinaryFormat.GetNumberByAddr(lic, addr, LEN_Ext_Status))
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

                // Two bytes of extension information 2 are skipped, so the camera 4 key is the
                // last field read and sits 2 bytes after the status code.
                addr += LEN_Ext_Status;

                // 拡張情報2
                addr += 0x2;

                // レジストリキー(カメラ4)
                value.RegistryKeyCam4 = PelleRa.Common.BinaryFormat.GetStringByAddr(lic, addr, LEN_RegistryKeyCam4);
                addr += LEN_RegistryKeyCam4;
            }
            catch
            {
            }

            // The same value object is returned on success or failure and is never null; a short
            // or missing file shows only as unset fields.
            return value;
        }
    }
}
