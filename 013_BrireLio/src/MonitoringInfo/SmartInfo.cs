/*
 * Reads drive health data in two forms. SmartInfo.Analyze splits a binary file into 512-byte
 * blocks, one per disk, and reads 42 fixed 12-byte attribute records from each into SmartValue
 * lists; the model subclasses accept only paths containing their file name before calling it.
 * SmartTextInfo.Analyze scans a text log for header lines and collects the rows under each header
 * (date plus hex hours, temperature, reallocation and optionally raw read error) into one list per
 * section. SmartWriteErrorRate grades one attribute's Raw count into an HddStatus.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrireLio.MonitoringInfo
{
    /// <summary>
    /// SMART情報
    /// </summary>
    public class SmartInfo
    {
        /// <summary>
        /// SMART情報ファイル条件
        /// </summary>
        public const string SmartInfoFileCondition = @"*smartdata*.bin";

        /// <summary>
        /// 本体情報確認キーワード
        /// </summary>
        public const string RecorderInfoKeyword = @"[a-zA-Z]{2}-[a-zA-Z]{2}[0-9]{3}_[0-9.]+_v[0-9A-Z.]+";

        /// <summary>
        /// SMART情報ブロックサイズ
        /// </summary>
        private const int m_SmartBlockSize = 512;

        /// <summary>
        /// SMART情報構成要素サイズ
        /// </summary>
        private const int m_SmartValueize = 12;

        /// <summary>
        /// SMART情報を解析する（基底）
        /// </summary>
        /// <param name="file">SMART情報ファイル</param>
        /// <returns>解析結果</returns>
        public virtual List<List<SmartValue>> Analyze( string file )
        {
            List<List<SmartValue>> values = new List<List<SmartValue>>();

            byte[] rawdata = null;

            // A missing file or other read error is swallowed, and the caller gets whatever disks
            // were finished, usually none.
            try
            {
                rawdata = System.IO.File.ReadAllBytes( file );

                // The length must be a whole number of 512-byte blocks; otherwise nothing is
                // parsed and an empty list is returned.
                if (rawdata.Length % m_SmartBlockSize != 0)
                {
                    throw new Exception();
                }

                //ハードディスク数
                int hddCnt = (int)(rawdata.Length / m_SmartBlockSize);

                //ハードディスク毎にループ
                for (int index = 0; index < hddCnt; index++)
                {
                    List<SmartValue> value = new List<SmartValue>();

                    //ブロック内にあるSMARTパラメータ
                    int smartAddress = 0;
                    // pos runs 0, 12, ... 492, giving 42 records per block and leaving the last 8
                    // bytes of each block unread; pos always equals smartAddress * 12.
                    for (int pos = 0; pos < 500; pos += m_SmartValueize)
                    {
                        SmartValue sm = new SmartValue();

                        //ID
                        sm.ID = rawdata[index * m_SmartBlockSize + smartAddress * m_SmartValueize + 3];
                        //Normal 値
                        sm.Normal = rawdata[index * m_SmartBlockSize + smartAddress * m_SmartValueize + 4];
                        //Worst 値
                        sm.Worst = rawdata[index * m_SmartBlockSize + smartAddress * m_SmartValueize + 7];

                        //RAW値
                        sm.Raw = 0;
                        // Raw is a 24-bit number from bytes 8 (high), 9 (middle) and 6 (low):
                        // bytes 8 = 01, 9 = 02 and 6 = 10 hex give 65536 + 512 + 16 = 66064.
                        sm.Raw += (uint)rawdata[index * m_SmartBlockSize + smartAddress * m_SmartValueize + 8] * 256 * 256;
                        sm.Raw += (uint)rawdata[index * m_SmartBlockSize + smartAddress * m_SmartValueize + 9] * 256;
                        sm.Raw += (uint)rawdata[index * m_SmartBlockSize + smartAddress * m_SmartValueize + 6] ;
                        value.Add(sm);

                        smartAddress++;
                    }

                    values.Add(value);
                }

            }
            catch { }

            return values;
        }
    }

    /// <summary>
    /// NX100 IS-HD-004 SMART情報
    /// </summary>
    class SmartInfoNX100 : SmartInfo
    {
        /// <summary>
        /// SMART情報ファイル
        /// ※条件が生ファイルの「smartdata.bin」ではなく 本体番号が付与された「smartdata-*.bin」
        /// </summary>
        public const string SmartInfoFile = @"smartdata.bin";

        /// <summary>
        /// SMART情報を解析する
        /// </summary>
        /// <param name="file">SMART情報ファイル</param>
        /// <returns>解析結果</returns>
        public override List<List<SmartValue>> Analyze(string file)
        {
            List<List<SmartValue>> values = new List<List<SmartValue>>();

            try
            {
                // Only paths containing the exact text smartdata.bin reach the base parser; a name
                // such as smartdata-1.bin does not contain it and gets an empty list. A null path
                // throws inside this try and also returns empty.
                if (!file.Contains(SmartInfoFile))
                {
                    return values;
                }
            }
            catch
            {
                return values;
            }

            return base.Analyze(file);
        }
    }

    /// <summary>
    /// NX300 SMART情報
    /// </summary>
    class SmartInfoNX300 : SmartInfo
    {
        /// <summary>
        /// SMART情報ファイル
        /// ※条件が生ファイルの「smartdata.bin」ではなく 本体番号が付与された「smartdata-*.bin」
        /// </summary>
        public const string SmartInfoFile = @"smartdata.bin";

        /// <summary>
        /// SMART情報を解析する
        /// </summary>
        /// <param name="file">SMART情報ファイル</param>
        /// <returns>解析結果</returns>
        public override List<List<SmartValue>> Analyze(string file)
        {
            List<List<SmartValue>> values = new List<List<SmartValue>>();

            try
            {
                // Same gate as NX100: no smartdata.bin in the path means an empty list without
                // reading the file.
                if (!file.Contains(SmartInfoFile))
                {
                    return values;
                }
            }
            catch
            {
                return values;
            }

            return base.Analyze(file);
        }
    }

    /// <summary>
    /// NX200 IS-HD-005 SMART情報
    /// </summary>
    class SmartInfoNX200 : SmartInfo
    {
        /// <summary>
        /// SMART情報ファイル
        /// ※拡張子が「smartdata.bin」ではなく 拡張子が「smartdata20131122090000.bin」
        /// </summary>
        public const string SmartInfoFile = @"smartdata.bin";

        /// <summary>
        /// SMART情報を解析する
        /// </summary>
        /// <param name="file">SMART情報ファイル</param>
        /// <returns>解析結果</returns>
        public override List<List<SmartValue>> Analyze(string file)
        {
            List<List<SmartValue>> values = new List<List<SmartValue>>();

            try
            {
                // The test is a plain substring match, so a timestamped name like smartdata plus
                // digits then .bin does not pass and yields an empty list.
                if (!file.Contains(SmartInfoFile))
                {
                    return values;
                }
            }
            catch
            {
                return values;
            }

            return base.Analyze(file);
        }
    }

    /// <summary>
    /// NX400 IS-HD-005 SMART情報
    /// </summary>
    class SmartInfoNX400 : SmartInfo
    {
        /// <summary>
        /// SMART情報ファイル
        /// ※条件が生ファイルの「smartdata.bin」ではなく 本体番号が付与された「smartdata-*.bin」
        /// </summary>
        public const string SmartInfoFile = @"smartdata.bin";

        /// <summary>
        /// SMART情報を解析する
        /// </summary>
        /// <param name="file">SMART情報ファイル</param>
        /// <returns>解析結果</returns>
        public override List<List<SmartValue>> Analyze(string file)
        {
            List<List<SmartValue>> values = new List<List<SmartValue>>();

            try
            {
                // Same gate again; only the file-name test differs between models, and here it is
                // identical to NX100.
                if (!file.Contains(SmartInfoFile))
                {
                    return values;
                }
            }
            catch
            {
                return values;
            }

            return base.Analyze(file);
        }
    }


    /// <summary>
    /// SMART情報テキスト
    /// </summary>
    public class SmartTextInfo
    {
        /// <summary>
        /// Header for the four-column format; it cannot match the five-column header, since it
        /// needs Reallocate&gt; right after Reallocate.
        /// </summary>
        private const string UnitHddInfoKeywd = @"<.+-.+ Date,Hours,Temp,Reallocate>";
        /// <summary>
        /// Data rows look like No.Date,Hours,Temp,Reallocate, with Hours, Temp and Reallocate
        /// written in hexadecimal.
        /// </summary>
        private const string SmartTextKeywd = @"(?<No>.+)\.(?<Date>.+),(?<Hours>.+),(?<Temp>.+),(?<Reallocate>.+)";
        private const string UnitHddInfoKeywd_RawReadError = @"<.+-.+ Date,Hours,Temp,Reallocate,Raw\sRead\sError>";
        private const string SmartTextKeywd_RawReadError = @"(?<No>.+)\.(?<Date>.+),(?<Hours>.+),(?<Temp>.+),(?<Reallocate>.+),(?<RawReadError>.+)";

        /// <summary>
        /// SMART情報を解析する
        /// </summary>
        /// <param name="file">SMART情報テキストファイル</param>
        /// <returns>解析結果</returns>
        public virtual List<List<SmartTextValue>> Analyze(string file)
        {
            List<List<SmartTextValue>> values = new List<List<SmartTextValue>>();

            try
            {
                String[] lines = System.IO.File.ReadAllLines(file);

                // State carried across lines: UnitHddInfo says a section is open and value is its
                // list; IsRawReadError switches row parsing to the five-column pattern once a
                // five-column header has been seen.
                bool UnitHddInfo = false;
                bool IsRawReadError = false;
                List<SmartTextValue> value = null;

                // SMARTのみ出力版の為、「<>」の文字がない行は以下の処理をスルー
                for (var i = 0; i < lines.Length; i++)
                {
                    try
                    {
                        if (m_SearchReg_UnitHddInfo.IsMatch(lines[i]))
                        {
                            // A new header while a section is open closes the previous one first,
                            // so consecutive headers each give their own list, even an empty one.
                            if (UnitHddInfo)
                            {
                                values.Add(value);
                            }
                            value = new List<SmartTextValue>();
                            UnitHddInfo = true;
                        }
                        else if (m_SearchReg_UnitHddInfo_RawReadError.IsMatch(lines[i]))
                        {
                            if (UnitHddInfo)
                            {
                                values.Add(value);
                            }
                            value = new List<SmartTextValue>();
                            UnitHddInfo = true;
                            IsRawReadError = true;
                        }
                        else if (UnitHddInfo)
                        {
                            // The list is added even when no row matched, so a header followed
                            // directly by a blank line yields an empty inner list.
                            if (lines[i].Length == 0)
                            {
                                // A blank line, a new header or the end of file closes a
                                // section.
                                values.Add(value);
                                UnitHddInfo = false;
                            }
                            else if(IsRawReadError)
                            {
                                if (m_SearchReg_SmartTextKeywd_RawReadError.IsMatch(lines[i]))
                                {
                                    var m = m_SearchReg_SmartTextKeywd_RawReadError.Match(lines[i]);

                                    SmartTextValue smartTextValue = new SmartTextValue();

                                    // Date must be exactly yy/MM/dd HH:mm:ss and the numbers parse
                                    // as hex, e.g. Temp 2D gives 45; any failure throws into the
                                    // per-line catch and drops only that row.
                                    smartTextValue.Date = DateTime.ParseExact(m.Groups["Date"].Value, "yy/MM/dd HH:mm:ss", null);
                                    smartTextValue.HourMeter = Convert.ToInt32(m.Groups["Hours"].Value, 16);
                                    smartTextValue.Temperature = Convert.ToInt32(m.Groups["Temp"].Value, 16);
                                    smartTextValue.Reallocate = Convert.ToInt32(m.Groups["Reallocate"].Value, 16);
                                    smartTextValue.RawReadError = Convert.ToInt32(m.Groups["RawReadError"].Value, 16);
                                    smartTextValue.ContainRawReadError = true;

                                    value.Add(smartTextValue);
                                }
                            }
                            else if (m_SearchReg_SmartTextKeywd.IsMatch(lines[i]))
                            {
                                // Rows that do not match the pattern are ignored without closing
                                // the section.
                                var m = m_SearchReg_SmartTextKeywd.Match(lines[i]);

                                SmartTextValue smartTextValue = new SmartTextValue();

                                smartTextValue.Date = DateTime.ParseExact(m.Groups["Date"].Value, "yy/MM/dd HH:mm:ss", null);
                                smartTextValue.HourMeter = Convert.ToInt32(m.Groups["Hours"].Value, 16);
                                smartTextValue.Temperature = Convert.ToInt32(m.Groups["Temp"].Value, 16);
                                smartTextValue.Reallocate = Convert.ToInt32(m.Groups["Reallocate"].Value, 16);

                                value.Add(smartTextValue);
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                // Closes a section still open when the file ends.
                if (UnitHddInfo)
                {
                    values.Add(value);
                }
            }
            catch
            {
            }

            return values;
        }

        /// <summary>
        /// The patterns are built once per instance as field initializers with the Compiled option,
        /// so reusing one SmartTextInfo avoids rebuilding them.
        /// </summary>
        private System.Text.RegularExpressions.Regex m_SearchReg_UnitHddInfo = new System.Text.RegularExpressions.Regex(UnitHddInfoKeywd, System.Text.RegularExpressions.RegexOptions.Compiled);
        private System.Text.RegularExpressions.Regex m_SearchReg_SmartTextKeywd = new System.Text.RegularExpressions.Regex(SmartTextKeywd, System.Text.RegularExpressions.RegexOptions.Compiled);
        private System.Text.RegularExpressions.Regex m_SearchReg_UnitHddInfo_RawReadError = new System.Text.RegularExpressions.Regex(UnitHddInfoKeywd_RawReadError, System.Text.RegularExpressions.RegexOptions.Compiled);
        private System.Text.RegularExpressions.Regex m_SearchReg_SmartTextKeywd_RawReadError = new System.Text.RegularExpressions.Regex(SmartTextKeywd_RawReadError, System.Text.RegularExpressions.RegexOptions.Compiled);

    }

    /// <summary>
    /// SMART Raw Write Errorレート値検査
    /// </summary>
    public class SmartWriteErrorRate
    {
        /// <summary>
        /// SMART情報を解析する
        /// </summary>
        /// <param name="value">SMART値</param>
        /// <returns>判定結果</returns>
        public static HddInfos.HddStatus Analyze(SmartValue value )
        {
            // Null gives None; Raw of 10 or more is Error, 1 to 9 Warn1 and 0 Normal.
            HddInfos.HddStatus retStatus = HddInfos.HddStatus.None;

            if (value != null)
            {
                if (10 <= value.Raw)
                {
                    retStatus = HddInfos.HddStatus.Error;
                }
                else if (1 <= value.Raw)
                {
                    retStatus = HddInfos.HddStatus.Warn1;
                }
                else
                {
                    retStatus = HddInfos.HddStatus.Normal;
                }
            }

            return retStatus;
        }
    }


    /// <summary>
    /// SMART情報テキスト解析値
    /// </summary>
    public class SmartTextValue
    {
        /// <summary>
        /// 日付時刻
        /// </summary>
        public DateTime Date { get; set; }
        /// <summary>
        /// 稼働時間
        /// </summary>
        public Int64 HourMeter { get; set; }
        /// <summary>
        /// 温度
        /// </summary>
        public Int64 Temperature { get; set; }
        /// <summary>
        /// セクタ代替値
        /// </summary>
        public Int64 Reallocate { get; set; }
        /// <summary>
        /// Raw Read Error Rate値
        /// </summary>
        public Int64 RawReadError { get; set; }
        /// <summary>
        /// Raw Read Error Rateエラー
        /// </summary>
        public bool ContainRawReadError { get; set; }
        /// <summary>
        /// マークアップ
        /// </summary>
        public bool Markup { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SmartTextValue()
        {
            // Defaults only: Analyze overwrites Date and the counters for every row it adds, and
            // sets ContainRawReadError only for five-column rows.
            Date = DateTime.Now;
            HourMeter = 0;
            Temperature = 0;
            Reallocate = 0;
            RawReadError = 0;
            ContainRawReadError = false;
            Markup = false;
        }
    }
}
