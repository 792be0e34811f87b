/*
 * Reads a license file from a folder two levels above the given one, inverts every byte, and
 * decodes a fixed sequence of fields into a LicenseValue. Each of the three classes carries its
 * own Analyze with the same steps. A single cursor, _addr, starts at zero and is advanced by each
 * field's length in file order, so every read depends on all earlier lengths and skips being
 * right. Flag fields become SETUP_ON or SETUP_OFF, status codes are mapped through switch
 * statements, and strings and counts are stored as the read helpers return them. Any exception
 * ends parsing early, and the caller receives the fields filled so far, with constructor defaults
 * for the rest.
 */
using PelleRa.Common;
using System.IO;

namespace BrireLio.MonitoringInfo
{
    /// <summary>
    /// Keeps no fields of its own, so each Analyze call rereads the file and builds a new
    /// LicenseValue; a result returned by an earlier call is never changed by a later one.
    /// </summary>
    class LicenseInfoNX300:LicenseInfo
    {
        /// <summary>
        /// ライセンス情報解析処理
        /// </summary>
        /// <param name="folder"></param>
        /// <returns></returns>
        public LicenseValue Analyze(string folder)
        {
            // Starts from the constructor defaults, and these are what the caller sees for every
            // field the parse does not reach; for example, a missing file yields TemporaryLicense
            // SETUP_ON and every key empty.
            LicenseValue _value = new LicenseValue();
            // The path is built by plain concatenation and climbs two directories from folder: for
            // folder X\Y\Z it resolves to X\FtpLogs\mntSetup\license.dat.
            string _filePath = folder + @"\..\..\FtpLogs\mntSetup\license.dat";
            byte[] licDat = null;

            try
            {
                // ReadAllBytes throws if the file is absent or cannot be read; the empty catch
                // below turns that into a return of the default value.
                licDat = File.ReadAllBytes(_filePath);

                // Applies a bitwise NOT to each byte in place before any field is read. Every
                // offset and comparison below works on the inverted bytes, so a stored 0xFF is
                // read as 0x00 and counts as off.
                for (int i = 0; i < licDat.Length; i++)
                {
                    licDat[i] = (byte)~licDat[i];
                }

                // Byte offset of the next field; each read below uses it, and the step after each
                // read adds the length just consumed.
                int _addr = 0;

                // TemporaryLicense
                if (BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_TemporaryLicense) == 0x00)
                {
                    // Only a value of exactly zero turns this flag off; any other value across the
                    // LEN_TemporaryLicense bytes counts as on.
                    _value.TemporaryLicense = LicenseStatus.SETUP_OFF;
                }
                else
                {
                    _value.TemporaryLicense = LicenseStatus.SETUP_ON;
                }

                // The cursor is moved only after the flag is decoded; leaving out any of these
                // advances would shift every later field onto the wrong bytes.
                _addr += LEN_TemporaryLicense;

                // UltimateLicense
                if (BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_UltimateLicense) == 0x00)
                {
                    _value.UltimateLicense = LicenseStatus.SETUP_OFF;
                }
                else
                {
                    _value.UltimateLicense = LicenseStatus.SETUP_ON;
                }

                _addr += LEN_UltimateLicense;

                // ValidChCnt
                _value.ValidChCnt = (int)BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_ValidChCnt);
                // The channel count is stored as read, with no range check, so any value the
                // helper returns reaches ValidChCnt.
                _addr += LEN_ValidChCnt;

                // FaceMatch
                if (BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_FaceMatch) == 0x00)
                {
                    // The same zero-means-off rule as the license flags above applies to
                    // FaceMatch.
                    _value.FaceMatch = LicenseStatus.SETUP_OFF;
                }
                else
                {
                    _value.FaceMatch = LicenseStatus.SETUP_ON;
                }

                _addr += LEN_FaceMatch;

                // 接続許可MPR_ID
                _value.MPR_ID = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_MPR_ID);
                // MPR_ID and the five registry keys are fixed-width slots read back to back; each
                // advance uses the slot length, not the length of the string returned, so a short
                // or empty key does not move later fields.
                _addr += LEN_MPR_ID;

                // LIC_RegistryKeyMain
                _value.RegistryKeyMain = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_RegistryKeyMain);
                _addr += LEN_RegistryKeyMain;

                // LIC_RegistryKeyCam1
                _value.RegistryKeyCam1 = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_RegistryKeyCam1);
                _addr += LEN_RegistryKeyCam1;

                // LIC_RegistryKeyCam2
                _value.RegistryKeyCam2 = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_RegistryKeyCam2);
                _addr += LEN_RegistryKeyCam2;

                // LIC_RegistryKeyCam3
                _value.RegistryKeyCam3 = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_RegistryKeyCam3);
                _addr += LEN_RegistryKeyCam3;

                // LIC_RegistryKeyCam4
                _value.RegistryKeyCam4 = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_RegistryKeyCam4);
                _addr += LEN_RegistryKeyCam4;

                // 予約
                _addr += 192;

                // ExtLicense情報の保存先となる項目です
                _value.ExtLicense.RegistryKey = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_Ext_RegistryKey);
                // The 192 reserved bytes skipped just before this key are never read; their
                // contents cannot affect the result.
                _addr += LEN_Ext_RegistryKey;

                // トライアル期間
                _value.ExtLicense.TrialTimeMin = (uint)BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_Ext_TrialTimeMin, true);
                // TrialTimeMin and the Available flag are the only numeric reads here that pass
                // the extra true argument to GetNumberByAddr; the other numeric fields omit it.
                _addr += LEN_Ext_TrialTimeMin;

                // off[0x00][以外でON]
                if (BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_Ext_Available, true) == 0x00)
                {
                    _value.ExtLicense.Available = LicenseStatus.SETUP_OFF;
                }
                else
                {
                    _value.ExtLicense.Available = LicenseStatus.SETUP_ON;
                }
                // Available is SETUP_OFF only when the value is zero; any other value makes it
                // SETUP_ON.
                _addr += LEN_Ext_Available;

                // Codes 1 through 5 map in order from TRIAL_IMPOSSIBLE to REGIST_PREOK; zero,
                // negative values and anything above 5 fall to the default branch and give
                // EXTLIC_STS_NONE.
                int _extStatus = (int)BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_Ext_Status);
                switch (_extStatus)
                {
                    case 1:
                        _value.ExtLicense.Status = LicenseStatus.EXTLIC_STS_TRIAL_IMPOSSIBLE;   // トライアルライセンス状態:トライアル不可
                        break;

                    case 2:
                        _value.ExtLicense.Status = LicenseStatus.EXTLIC_STS_TRIAL_POSSIBLE;     // トライアルライセンス状態:トライアル可
                        break;

                    case 3:
                        _value.ExtLicense.Status = LicenseStatus.EXTLIC_STS_TRIAL_NOW;          // トライアルライセンス状態:トライアル中
                        break;

                    case 4:
                        _value.ExtLicense.Status = LicenseStatus.EXTLIC_STS_REGIST_OK;          // トライアルライセンス状態:登録済み
                        break;

                    case 5:
                        _value.ExtLicense.Status = LicenseStatus.EXTLIC_STS_REGIST_PREOK;       // トライアルライセンス状態:登録許可済み
                        break;

                    default:
                        _value.ExtLicense.Status = LicenseStatus.EXTLIC_STS_NONE;      // トライアルライセンス状態:不正値
                        break;
                }
                _addr += LEN_Ext_Status;

                // Four bytes after the status are skipped without being read; the offset of every
                // later field depends on this fixed step.
                _addr += 4;

                // RegistryKeyFish キャッシュされている。 ずれ補正ライセンスキー
                _value.RegistryKeyFish = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_RegistryKeyFish);
                // The cursor moves by the full key slot whatever string was returned, keeping the
                // table of registry keys that follows aligned.
                _addr += LEN_RegistryKeyFish;

                // ライセンス登録済みの二重化PC 登録キー
                for (int i = 0; i < CNT_RegistryKeySec; ++i)
                {
                    // Each of the CNT_RegistryKeySec slots is read at the current cursor, one
                    // after another.
                    string value = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_RegistryKeySec);
                    if (0 < value.Length) // キーの数をAPI側では確認できないのでここで防ぐ
                    {
                        // The list only grows here, and because the LicenseValue is new it holds
                        // only keys from this file, in slot order.
                        _value.RegistryKeySec.Add(value);
                    }
                    // The cursor moves for every slot, kept or not, so the loop always consumes
                    // CNT_RegistryKeySec times LEN_RegistryKeySec bytes; with 3 slots of 32 bytes
                    // that would be 96 bytes even if only one key were kept.
                    _addr += LEN_RegistryKeySec;
                }

                // 予約領域
                _addr += 192;

                // 販売店情報１
                _value.DealerInfo1 = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_DealerInfo1);
                // The dealer strings start after a further 192 reserved bytes and are stored as
                // read.
                _addr += LEN_DealerInfo1;

                // 販売店情報２
                _value.DealerInfo2 = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_DealerInfo2);
                _addr += LEN_DealerInfo2;

                // 予約
                _addr += 256;

                // マルチプレイOn/OFF
                if (BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_MltPlayOnOff) == 0x00)
                {
                    // The zero-means-off rule also applies to MltPlayOnOff, which comes after 256
                    // skipped bytes.
                    _value.MltPlayOnOff = LicenseStatus.SETUP_OFF;
                }
                else
                {
                    _value.MltPlayOnOff = LicenseStatus.SETUP_ON;
                }

                _addr += LEN_MltPlayOnOff;

                // Only codes 4 and 5 are recognized for this status; codes 1 to 3, which the
                // extension status accepts, map to EXTLIC_STS_NONE here. A parse that stops before
                // this point leaves the constructor's SETUP_OFF instead.
                int _fishStatus = (int)BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_FishCorrectSts);
                switch (_fishStatus)
                {
                    case 4:
                        _value.FishCorrectSts = LicenseStatus.EXTLIC_STS_REGIST_OK;          // ずれ補正ライセンス状態:登録済み
                        break;

                    case 5:
                        _value.FishCorrectSts = LicenseStatus.EXTLIC_STS_REGIST_PREOK;       // ずれ補正ライセンス状態:登録許可済み
                        break;

                    default:
                        _value.FishCorrectSts = LicenseStatus.EXTLIC_STS_NONE;      // ずれ補正ライセンス状態:不正値
                        break;
                }

                _addr += LEN_FishCorrectSts;

                // 拡張スプリッタ同時演算数
                _value.SecChCnt = (int)BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_SecChCnt);
                // SecChCnt is the last field read; any bytes after it are ignored.
                _addr += LEN_SecChCnt;
            }
            catch
            {

            }

            // No flag reports whether parsing finished; fields the parse did not reach keep their
            // constructor values.
            return _value;
        }

    }

    /// <summary>
    /// Reads the same path and field layout as LicenseInfoNX300 with identical steps, so for the
    /// same file both return equal field values only while their step sequences stay the same.
    /// </summary>
    class LicenseInfoNX200 : LicenseInfo
    {
        /// <summary>
        /// ライセンス情報解析処理
        /// </summary>
        /// <param name="folder"></param>
        /// <returns></returns>
        public LicenseValue Analyze(string folder)
        {
            LicenseValue _value = new LicenseValue();
            // Same relative path as the other parsers, so all three read one file location for a
            // given folder.
            string _filePath = folder + @"\..\..\FtpLogs\mntSetup\license.dat";
            byte[] licDat = null;

            try
            {
                licDat = File.ReadAllBytes(_filePath);

                // Inverts every byte before decoding; fields read from the raw, uninverted bytes
                // would come out wrong.
                for (int i = 0; i < licDat.Length; i++)
                {
                    licDat[i] = (byte)~licDat[i];
                }

                // Offsets below are absolute from the start of the inverted buffer and grow only
                // by the listed lengths and reserved skips.
                int _addr = 0;

                // TemporaryLicense
                if (BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_TemporaryLicense) == 0x00)
                {
                    _value.TemporaryLicense = LicenseStatus.SETUP_OFF;
                }
                else
                {
                    _value.TemporaryLicense = LicenseStatus.SETUP_ON;
                }

                _addr += LEN_TemporaryLicense;

                // UltimateLicense
                if (BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_UltimateLicense) == 0x00)
                {
                    _value.UltimateLicense = LicenseStatus.SETUP_OFF;
                }
                else
                {
                    _value.UltimateLicense = LicenseStatus.SETUP_ON;
                }

                _addr += LEN_UltimateLicense;

                // ValidChCnt
                _value.ValidChCnt = (int)BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_ValidChCnt);
                _addr += LEN_ValidChCnt;

                // FaceMatch
                if (BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_FaceMatch) == 0x00)
                {
                    _value.FaceMatch = LicenseStatus.SETUP_OFF;
                }
                else
                {
                    _value.FaceMatch = LicenseStatus.SETUP_ON;
                }

                _addr += LEN_FaceMatch;

                // 接続許可MPR_ID
                _value.MPR_ID = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_MPR_ID);
                _addr += LEN_MPR_ID;

                // LIC_RegistryKeyMain
                _value.RegistryKeyMain = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_RegistryKeyMain);
                _addr += LEN_RegistryKeyMain;

                // LIC_RegistryKeyCam1
                _value.RegistryKeyCam1 = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_RegistryKeyCam1);
                _addr += LEN_RegistryKeyCam1;

                // LIC_RegistryKeyCam2
                _value.RegistryKeyCam2 = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_RegistryKeyCam2);
                _addr += LEN_RegistryKeyCam2;

                // LIC_RegistryKeyCam3
                _value.RegistryKeyCam3 = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_RegistryKeyCam3);
                _addr += LEN_RegistryKeyCam3;

                // LIC_RegistryKeyCam4
                _value.RegistryKeyCam4 = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_RegistryKeyCam4);
                _addr += LEN_RegistryKeyCam4;

                // 予約
                _addr += 192;

                // ExtLicense情報の保存先となる項目です
                _value.ExtLicense.RegistryKey = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_Ext_RegistryKey);
                _addr += LEN_Ext_RegistryKey;

                // トライアル期間
                _value.ExtLicense.TrialTimeMin = (uint)BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_Ext_TrialTimeMin, true);
                _addr += LEN_Ext_TrialTimeMin;

                // off[0x00][以外でON]
                if (BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_Ext_Available, true) == 0x00)
                {
                    _value.ExtLicense.Available = LicenseStatus.SETUP_OFF;
                }
                else
                {
                    _value.ExtLicense.Available = LicenseStatus.SETUP_ON;
                }
                _addr += LEN_Ext_Available;

                // Any code outside 1 to 5 falls to EXTLIC_STS_NONE.
                int _extStatus = (int)BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_Ext_Status);
                switch (_extStatus)
                {
                    case 1:
                        _value.ExtLicense.Status = LicenseStatus.EXTLIC_STS_TRIAL_IMPOSSIBLE;   // トライアルライセンス状態:トライアル不可
                        break;

                    case 2:
                        _value.ExtLicense.Status = LicenseStatus.EXTLIC_STS_TRIAL_POSSIBLE;     // トライアルライセンス状態:トライアル可
                        break;

                    case 3:
                        _value.ExtLicense.Status = LicenseStatus.EXTLIC_STS_TRIAL_NOW;          // トライアルライセンス状態:トライアル中
                        break;

                    case 4:
                        _value.ExtLicense.Status = LicenseStatus.EXTLIC_STS_REGIST_OK;          // トライアルライセンス状態:登録済み
                        break;

                    case 5:
                        _value.ExtLicense.Status = LicenseStatus.EXTLIC_STS_REGIST_PREOK;       // トライアルライセンス状態:登録許可済み
                        break;

                    default:
                        _value.ExtLicense.Status = LicenseStatus.EXTLIC_STS_NONE;      // トライアルライセンス状態:不正値
                        break;
                }
                _addr += LEN_Ext_Status;

                // These four bytes after the status are skipped, as in the other parsers; removing
                // the step would move every later field.
                _addr += 4;

                // RegistryKeyFish キャッシュされている。 ずれ補正ライセンスキー
                _value.RegistryKeyFish = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_RegistryKeyFish);
                _addr += LEN_RegistryKeyFish;

                // ライセンス登録済みの二重化PC 登録キー
                for (int i = 0; i < CNT_RegistryKeySec; ++i)
                {
                    // An empty string from a slot is skipped, but the slot is still consumed
                    // below.
                    string value = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_RegistryKeySec);
                    if (0 < value.Length) // キーの数をAPI側では確認できないのでここで防ぐ
                    {
                        _value.RegistryKeySec.Add(value);
                    }
                    // Advancing per slot rather than per kept key keeps the reserved area and
                    // dealer fields at fixed offsets.
                    _addr += LEN_RegistryKeySec;
                }

                // 予約領域
                _addr += 192;

                // 販売店情報１
                _value.DealerInfo1 = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_DealerInfo1);
                _addr += LEN_DealerInfo1;

                // 販売店情報２
                _value.DealerInfo2 = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_DealerInfo2);
                _addr += LEN_DealerInfo2;

                // 予約
                _addr += 256;

                // マルチプレイOn/OFF
                if (BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_MltPlayOnOff) == 0x00)
                {
                    _value.MltPlayOnOff = LicenseStatus.SETUP_OFF;
                }
                else
                {
                    _value.MltPlayOnOff = LicenseStatus.SETUP_ON;
                }

                _addr += LEN_MltPlayOnOff;

                // Only 4 and 5 give registered states; every other code gives EXTLIC_STS_NONE.
                int _fishStatus = (int)BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_FishCorrectSts);
                switch (_fishStatus)
                {
                    case 4:
                        _value.FishCorrectSts = LicenseStatus.EXTLIC_STS_REGIST_OK;          // ずれ補正ライセンス状態:登録済み
                        break;

                    case 5:
                        _value.FishCorrectSts = LicenseStatus.EXTLIC_STS_REGIST_PREOK;       // ずれ補正ライセンス状態:登録許可済み
                        break;

                    default:
                        _value.FishCorrectSts = LicenseStatus.EXTLIC_STS_NONE;      // ずれ補正ライセンス状態:不正値
                        break;
                }

                _addr += LEN_FishCorrectSts;

                // 拡張スプリッタ同時演算数
                _value.SecChCnt = (int)BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_SecChCnt);
                // After the last field nothing more is read.
                _addr += LEN_SecChCnt;
            }
            catch
            {

            }

            // A failure anywhere above still returns this object, partly filled.
            return _value;
        }

    }

    /// <summary>
    /// A third parser with the same step sequence as the other two; it reads the same file and
    /// decodes the same offsets.
    /// </summary>
    class LicenseInfoNX400 : LicenseInfo
    {
        /// <summary>
        /// ライセンス情報解析処理
        /// </summary>
        /// <param name="folder"></param>
        /// <returns></returns>
        public LicenseValue Analyze(string folder)
        {
            LicenseValue _value = new LicenseValue();
            // Built as in the other parsers: two directories up from folder, then
            // FtpLogs\mntSetup\license.dat.
            string _filePath = folder + @"\..\..\FtpLogs\mntSetup\license.dat";
            byte[] licDat = null;

            try
            {
                licDat = File.ReadAllBytes(_filePath);

                // Byte inversion comes first here too; every field read depends on it.
                for (int i = 0; i < licDat.Length; i++)
                {
                    licDat[i] = (byte)~licDat[i];
                }

                int _addr = 0;

                // TemporaryLicense
                if (BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_TemporaryLicense) == 0x00)
                {
                    _value.TemporaryLicense = LicenseStatus.SETUP_OFF;
                }
                else
                {
                    _value.TemporaryLicense = LicenseStatus.SETUP_ON;
                }

                _addr += LEN_TemporaryLicense;

                // UltimateLicense
                if (BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_UltimateLicense) == 0x00)
                {
                    _value.UltimateLicense = LicenseStatus.SETUP_OFF;
                }
                else
                {
                    _value.UltimateLicense = LicenseStatus.SETUP_ON;
                }

                _addr += LEN_UltimateLicense;

                // ValidChCnt
                _value.ValidChCnt = (int)BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_ValidChCnt);
                _addr += LEN_ValidChCnt;

                // FaceMatch
                if (BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_FaceMatch) == 0x00)
                {
                    _value.FaceMatch = LicenseStatus.SETUP_OFF;
                }
                else
                {
                    _value.FaceMatch = LicenseStatus.SETUP_ON;
                }

                _addr += LEN_FaceMatch;

                // 接続許可MPR_ID
                _value.MPR_ID = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_MPR_ID);
                _addr += LEN_MPR_ID;

                // LIC_RegistryKeyMain
                _value.RegistryKeyMain = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_RegistryKeyMain);
                _addr += LEN_RegistryKeyMain;

                // LIC_RegistryKeyCam1
                _value.RegistryKeyCam1 = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_RegistryKeyCam1);
                _addr += LEN_RegistryKeyCam1;

                // LIC_RegistryKeyCam2
                _value.RegistryKeyCam2 = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_RegistryKeyCam2);
                _addr += LEN_RegistryKeyCam2;

                // LIC_RegistryKeyCam3
                _value.RegistryKeyCam3 = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_RegistryKeyCam3);
                _addr += LEN_RegistryKeyCam3;

                // LIC_RegistryKeyCam4
                _value.RegistryKeyCam4 = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_RegistryKeyCam4);
                _addr += LEN_RegistryKeyCam4;

                // 予約
                _addr += 192;

                // ExtLicense情報の保存先となる項目です
                _value.ExtLicense.RegistryKey = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_Ext_RegistryKey);
                _addr += LEN_Ext_RegistryKey;

                // トライアル期間
                _value.ExtLicense.TrialTimeMin = (uint)BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_Ext_TrialTimeMin, true);
                _addr += LEN_Ext_TrialTimeMin;

                // off[0x00][以外でON]
                if (BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_Ext_Available, true) == 0x00)
                {
                    _value.ExtLicense.Available = LicenseStatus.SETUP_OFF;
                }
                else
                {
                    _value.ExtLicense.Available = LicenseStatus.SETUP_ON;
                }
                _addr += LEN_Ext_Available;

                // Codes 1 to 5 map in order to the five extension states; anything else becomes
                // EXTLIC_STS_NONE.
                int _extStatus = (int)BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_Ext_Status);
                switch (_extStatus)
                {
                    case 1:
                        _value.ExtLicense.Status = LicenseStatus.EXTLIC_STS_TRIAL_IMPOSSIBLE;   // トライアルライセンス状態:トライアル不可
                        break;

                    case 2:
                        _value.ExtLicense.Status = LicenseStatus.EXTLIC_STS_TRIAL_POSSIBLE;     // トライアルライセンス状態:トライアル可
                        break;

                    case 3:
                        _value.ExtLicense.Status = LicenseStatus.EXTLIC_STS_TRIAL_NOW;          // トライアルライセンス状態:トライアル中
                        break;

                    case 4:
                        _value.ExtLicense.Status = LicenseStatus.EXTLIC_STS_REGIST_OK;          // トライアルライセンス状態:登録済み
                        break;

                    case 5:
                        _value.ExtLicense.Status = LicenseStatus.EXTLIC_STS_REGIST_PREOK;       // トライアルライセンス状態:登録許可済み
                        break;

                    default:
                        _value.ExtLicense.Status = LicenseStatus.EXTLIC_STS_NONE;      // トライアルライセンス状態:不正値
                        break;
                }
                _addr += LEN_Ext_Status;

                // Skips four unread bytes so the cached key below lands at the same offset as in
                // the other parsers.
                _addr += 4;

                // RegistryKeyFish キャッシュされている。 ずれ補正ライセンスキー
                _value.RegistryKeyFish = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_RegistryKeyFish);
                _addr += LEN_RegistryKeyFish;

                // ライセンス登録済みの二重化PC 登録キー
                for (int i = 0; i < CNT_RegistryKeySec; ++i)
                {
                    string value = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_RegistryKeySec);
                    if (0 < value.Length) // キーの数をAPI側では確認できないのでここで防ぐ
                    {
                        _value.RegistryKeySec.Add(value);
                    }
                    // Consumes the full slot each time, so the loop's total length does not depend
                    // on how many keys were non-empty.
                    _addr += LEN_RegistryKeySec;
                }

                // 予約領域
                _addr += 192;

                // 販売店情報１
                _value.DealerInfo1 = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_DealerInfo1);
                _addr += LEN_DealerInfo1;

                // 販売店情報２
                _value.DealerInfo2 = BinaryFormat.GetStringByAddr(licDat, _addr, LEN_DealerInfo2);
                _addr += LEN_DealerInfo2;

                // 予約
                _addr += 256;

                // マルチプレイOn/OFF
                if (BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_MltPlayOnOff) == 0x00)
                {
                    _value.MltPlayOnOff = LicenseStatus.SETUP_OFF;
                }
                else
                {
                    _value.MltPlayOnOff = LicenseStatus.SETUP_ON;
                }

                _addr += LEN_MltPlayOnOff;

                // Codes other than 4 and 5 give EXTLIC_STS_NONE for this status.
                int _fishStatus = (int)BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_FishCorrectSts);
                switch (_fishStatus)
                {
                    case 4:
                        _value.FishCorrectSts = LicenseStatus.EXTLIC_STS_REGIST_OK;          // ずれ補正ライセンス状態:登録済み
                        break;

                    case 5:
                        _value.FishCorrectSts = LicenseStatus.EXTLIC_STS_REGIST_PREOK;       // ずれ補正ライセンス状態:登録許可済み
                        break;

                    default:
                        _value.FishCorrectSts = LicenseStatus.EXTLIC_STS_NONE;      // ずれ補正ライセンス状態:不正値
                        break;
                }

                _addr += LEN_FishCorrectSts;

                // 拡張スプリッタ同時演算数
                _value.SecChCnt = (int)BinaryFormat.GetNumberByAddr(licDat, _addr, LEN_SecChCnt);
                _addr += LEN_SecChCnt;
            }
            catch
            {

            }

            // Returned even after an exception; unreached fields hold the LicenseValue defaults.
            return _value;
        }

    }
}
