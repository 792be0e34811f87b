/*
 * HD716 variant of the SMART reader: Analyze hands a path to the shared 512-byte-block parser in
 * SmartInfo only when the path contains smartdata.bin, and otherwise returns an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrireLio.MonitoringInfo
{
    /// <summary>
    /// HDD1(内部HDD) SMART情報
    /// </summary>
    class SmartInfoHD716 : SmartInfo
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
                // A null path throws inside this try and is turned into an empty list as well.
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
}
