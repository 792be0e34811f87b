/*
 * Reads a binary RAID-down file made of 512-byte blocks, one per unit, and turns each block into
 * 256 RaidDownValue entries of one 16-bit code each. Analyze files every code under a
 * RaidDownGroupCode taken from its first hex digit, then calls GetDiskNo or GetTimeSpan only for
 * the groups that carry a disk number or a time value. Each block's entries are reordered so they
 * start at the last FFFF marker and wrap round, and all units go into one flat list in unit order,
 * told apart by UnitNo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace BrireLio.MonitoringInfo
{
    /// <summary>
    /// RAIDダウン
    /// </summary>
    public class RaidDownInfo
    {
        /// <summary>
        /// RAIDダウン情報ファイル
        /// </summary>
        public const string RaidDownInfoFile = @"..\..\FtpLogs\mntSetup\raiddowninf.bin" ;
        /// <summary>
        /// 本体単位ブロックサイズ
        /// </summary>
        private const int m_UnitBlockSize = 512;

        /// <summary>
        /// RAIDダウン情報を解析する
        /// </summary>
        public virtual List<RaidDownValue> Analyze( string folder )
        {
            List<RaidDownValue> codes = new List<RaidDownValue>();
            string file = folder + @"\..\..\FtpLogs\mntSetup\raiddowninf.bin";

            byte[] rawdata = null;

            // Any failure below (missing file, bad length, failed conversion) ends in the empty
            // catch, so callers get an empty or partial list instead of an exception.
            try
            {
                rawdata = System.IO.File.ReadAllBytes( file );

                // A length that is not a whole number of 512-byte blocks is rejected before any
                // entry is added, so the result is empty; an empty file passes and yields no
                // units.
                if (rawdata.Length % m_UnitBlockSize != 0)
                {
                    throw new Exception();
                }

                //IS数
                int uniCnt = (int)(rawdata.Length / m_UnitBlockSize);

                int end_pos = 0;
                for (int unitNo = 0; unitNo < uniCnt; unitNo++)
                {
                    List<RaidDownValue> buffs = new List<RaidDownValue>();

                    for (int codePos = 0; codePos < m_UnitBlockSize; codePos += 2)
                    {
                        RaidDownValue val = new RaidDownValue();

                        int pos = unitNo * m_UnitBlockSize + codePos;
                        // Each 2-byte word becomes four uppercase hex digits, and that string
                        // drives every later test.
                        val.Code = string.Format( "{0:X4}", PelleRa.Common.BinaryFormat.GetNumberByAddr( rawdata, pos, 2, true ));

                        // FFFF marks the rotation point: its entry index (byte offset / 2) is
                        // kept, and when several appear the last one wins. Example: FFFF at byte
                        // offset 20 gives end_pos 10.
                        if (val.Code.Equals("FFFF"))
                        {
                            val.Group = RaidDownGroupCode.Dummy;
                            end_pos = codePos / 2;
                        }
                        else
                        {
                            try
                            {
                                // The first hex digit is the group, so code 3A12 gives group value
                                // 3; a failed conversion is swallowed and Group keeps its Dummy
                                // default.
                                val.Group = (RaidDownGroupCode)Convert.ToInt32(val.Code.Substring(0, 1), 16);
                            }
                            catch{ }
                        }

                        val.UnitNo = unitNo;

                        //HDD No抽出
                        switch (val.Group)
                        {
                            case RaidDownGroupCode.StepLog:
                            case RaidDownGroupCode.Timeout:
                            case RaidDownGroupCode.Error:
                            case RaidDownGroupCode.DriveDetect:
                                // Only these four groups carry a disk number; for the rest DiskNo
                                // stays -1.
                                val.DiskNo = GetDiskNo(val.Code);
                                break;
                        }

                        //Time抽出
                        switch (val.Group)
                        {
                            case RaidDownGroupCode.TimeInfo01:
                            case RaidDownGroupCode.TimeInfo02:
                            case RaidDownGroupCode.TimeInfo03:
                            case RaidDownGroupCode.TimeInfo04:
                            case RaidDownGroupCode.TimeInfo05:
                            case RaidDownGroupCode.TimeInfo06:
                            case RaidDownGroupCode.TimeInfo07:
                            case RaidDownGroupCode.TimeInfo08:
                                // Only the eight time groups are decoded; every other entry keeps
                                // TimeSpan -1.
                                val.TimeSpan = GetTimeSpan(val.Code);
                                break;
                        }

                        buffs.Add(val);
                    }

                    // Emits the unit's 256 entries starting at end_pos and wrapping: with end_pos
                    // 10 the order is entries 10..255 then 0..9, so the FFFF entry itself comes
                    // first. After the full pass end_pos is back at its starting value.
                    for (int codePos = 0; codePos < buffs.Count; codePos++)
                    {
                        codes.Add(buffs[end_pos]);

                        end_pos++;
                        if (end_pos >= buffs.Count)
                        {
                            end_pos = 0;
                        }
                    }
                }    
            }
            catch
            {
            }

            return codes;
        }

        /// <summary>
        /// HDD No取得
        /// </summary>
        private int GetDiskNo( string code )
        {
            int ret = 0;

            // The code is written as 16 binary digits, and digits 4 to 7 from the left, that is
            // the second hex digit, hold the zero-based disk; one is added. Example: 3A12 gives
            // 1010 = 10, so disk 11.
            string bin = Convert.ToString(Convert.ToInt32(code, 16), 2).PadLeft(16, '0');
            string hddno = bin.Substring(4, 4);

            ret = Convert.ToInt32(hddno, 2) + 1;

            return ret;
        }

        /// <summary>
        /// 時間抜け取得
        /// </summary>
        private long GetTimeSpan(string code)
        {
            // -1 is returned for codes above D800 and for any conversion failure.
            long ret = -1;

            try
            {
                if ( 0xD800 >= Convert.ToInt32( code, 16 ) )
                {
                    // Example: 8C05 is 1000110000000101; its low 10 bits give 5 and digits 1 to 5
                    // from the left give the exponent 3.
                    string bin = Convert.ToString(Convert.ToInt32(code, 16), 2).PadLeft(16, '0');
                    //末尾10bit
                    string binx = Convert.ToInt32(bin.Substring(6).PadLeft(16, '0'), 2).ToString();
                    //2bit目-6bit(中間5bit)
                    string times = Convert.ToInt32(bin.Substring(1, 5).PadLeft(16, '0'), 2).ToString();
                    // An exponent of 0 or 1 means the result is the code without its first hex
                    // digit: 8412 has exponent 1 and returns 0x412 = 1042.
                    if (Convert.ToDouble(times) <= 1)
                    {
                        ret = Convert.ToInt32(code.Substring(1), 16);
                    }
                    else
                    {
                        // Otherwise the 10-bit mantissa gets 1024 added and is scaled by
                        // 2^(exponent-1): for 8C05, (5 + 1024) * 2^2 = 4116.
                        ret = (long)((Convert.ToDouble(binx) + 1024) * Math.Pow(2, Convert.ToDouble(times) - 1));
                    }
                }
            }
            catch
            {
            }

            return ret;
        }
    }

    /// <summary>
    /// RAIDダウン情報データ
    /// </summary>
    public class RaidDownValue
    {
        /// <summary>
        /// Code
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 衝突ログ情報区分
        /// </summary>
        public RaidDownGroupCode Group { get; set; }

        /// <summary>
        /// IS番号
        /// </summary>
        public int UnitNo { get; set; }

        /// <summary>
        /// ディスク番号
        /// </summary>
        public int DiskNo { get; set; }

        /// <summary>
        /// 時間掛け
        /// </summary>
        public long TimeSpan { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RaidDownValue()
        {
            // -1 and Dummy mean not set: UnitNo is always overwritten by Analyze, while DiskNo and
            // TimeSpan keep -1 unless the group switches there fill them.
            Code = string.Empty;
            Group = RaidDownGroupCode.Dummy;
            UnitNo = -1;
            DiskNo = -1;
            TimeSpan = -1;
        }
    }
}
