/*
 * Parses a comma-separated recording-time file under the log folder into one RecordingValue per
 * line that has exactly nine fields. The model-specific subclasses add nothing and use the base
 * parser as it is. All values stay strings; each date is joined from two columns and marked with a
 * trailing asterisk when its flag column is 1.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace BrireLio.MonitoringInfo
{
    /// <summary>
    /// HDD録画残り時間
    /// </summary>
    public class RecordingInfo
    {
        /// <summary>
        /// 録画残り時間ファイル
        /// </summary>
        public const string RecordingInfoFile = @"..\..\HttpLogs\recordedtime.html" ;
        /// <summary>
        /// HTTP情報を解析する
        /// </summary>
        /// <param name="folder">ログフォルダ</param>
        /// <returns>解析結果</returns>
        public virtual List<RecordingValue> Analyze( string folder )
        {
            List<RecordingValue> values = new List<RecordingValue>();
            string file = folder + @"\..\..\HttpLogs\recordedtime.html";

            string[] lines = null;

            // A missing or unreadable file is swallowed by the empty catch and gives an empty
            // list, so callers cannot tell it from a file with no data lines.
            try
            {
                lines = System.IO.File.ReadAllLines( file );

                foreach (string line in lines)
                {
                    string[] Val = line.Split(',');

                    // Lines with any other field count, such as headers, markup or blank lines,
                    // are skipped without notice.
                    if (9 == Val.Length)
                    {
                        RecordingValue el = new RecordingValue();

                        el.Disk = Val[0];
                        el.Capacity = Val[1];
                        el.RemainCapacity = Val[2];
                        // Fields 3 and 5 are joined with a space, and a 1 in field 4 appends an
                        // asterisk: for A,B,C,D,1,F,G,0,I StartDate becomes "D F*" and EndDate "G
                        // I".
                        el.StartDate = Val[3] + " " + Val[5];
                        if (Val[4].Equals("1"))
                        {
                            el.StartDate += "*";
                        }
                        // The end date uses the same layout with fields 6, 8 and flag field 7.
                        el.EndDate = Val[6] + " " + Val[8];
                        if (Val[7].Equals("1"))
                        {
                            el.EndDate += "*";
                        }

                        values.Add(el);
                    }
                }
            }
            catch
            {
            }

            return values;
        }
    }

    /// <summary>
    /// NV200録画残り時間
    /// </summary>
    class RecordingInfoNV200 : RecordingInfo
    {
    }

    /// <summary>
    /// HD716録画残り時間
    /// </summary>
    class RecordingInfoHD716 : RecordingInfo
    {
    }

    /// <summary>
    /// NV250録画残り時間
    /// </summary>
    class RecordingInfoNV250 : RecordingInfo
    {
    }

    /// <summary>
    /// NX100録画残り時間
    /// </summary>
    class RecordingInfoNX100 : RecordingInfo
    {
    }

    /// <summary>
    /// NX300録画残り時間
    /// </summary>
    class RecordingInfoNX300 : RecordingInfo
    {
    }

    /// <summary>
    /// NX200録画残り時間
    /// </summary>
    class RecordingInfoNX200 : RecordingInfo
    {
    }

    /// <summary>
    /// NX400録画残り時間
    /// </summary>
    class RecordingInfoNX400 : RecordingInfo
    {
    }

    /// <summary>
    /// NV300録画残り時間
    /// </summary>
    class RecordingInfoNV300 : RecordingInfo
    {
    }

    /// <summary>
    /// ND400録画残り時間
    /// </summary>
    class RecordingInfoND400 : RecordingInfo
    {
    }

    /// <summary>
    /// HDD録画残り時間データ
    /// </summary>
    public class RecordingValue
    {
        /// <summary>
        /// ディスク番号
        /// </summary>
        public string Disk { get; set; }

        /// <summary>
        /// 全体時間
        /// </summary>
        public string Capacity { get; set; }

        /// <summary>
        /// 残り時間
        /// </summary>
        public string RemainCapacity { get; set; }

        /// <summary>
        /// 記録データ（開始）
        /// </summary>
        public string StartDate { get; set; }

        /// <summary>
        /// 記録データ（終了）
        /// </summary>
        public string EndDate { get; set; }
    }
}
