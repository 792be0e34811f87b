/*
 * Grades single SMART attributes into HddInfos.HddStatus levels. Each class has one static Analyze
 * that compares the Raw number of a SmartValue with fixed thresholds and mostly returns None when
 * given null. SmartBadSector instead adds two values and reports the sum through a ref parameter,
 * and SmartTemperature also reports whether a warning is for heat or cold. The file also holds
 * SmartValue, the record SmartInfo fills, and the ND400 subclass of SmartInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrireLio.MonitoringInfo
{
    /// <summary>
    /// SMART Reallocatedレート値検査(05&C5)
    /// </summary>
    public class SmartBadSector
    {
        /// <summary>
        /// SMART情報を解析する
        /// </summary>
        /// <param name="value">SMART値</param>
        /// <returns>判定結果</returns>
        public static HddInfos.HddStatus Analyze(SmartValue value05, SmartValue valueC5, ref uint retValue )
        {
            HddInfos.HddStatus retStatus = HddInfos.HddStatus.None;

            // retValue is reset first, so a value the caller passed in never enters the sum; a
            // null argument simply adds nothing.
            retValue = 0;

            if (value05 != null)
            {
                retValue += value05.Raw;
            }

            if( valueC5 != null )
            {
                retValue += valueC5.Raw;
            }

            // Unlike the other judges, two null inputs give a sum of 0 and so Normal, not None.
            // Example: value05 Raw 4 and valueC5 Raw 7 sum to 11, which is Warn2; 100 or more is
            // Error.
            if (100 <= retValue)
            {
                retStatus = HddInfos.HddStatus.Error;
            }
            else if (10 <= retValue)
            {
                retStatus = HddInfos.HddStatus.Warn2;
            }
            else
            {
                retStatus = HddInfos.HddStatus.Normal;
            }

            return retStatus;
        }
    }

    /// <summary>
    /// SMART Temperatureレート値検査(C2)
    /// </summary>
    public class SmartTemperature
    {
        /// <summary>
        /// SMART情報を解析する
        /// </summary>
        /// <param name="value">SMART値</param>
        /// <returns>判定結果</returns>
        public static HddInfos.HddStatus Analyze(SmartValue value, ref bool high )
        {
            HddInfos.HddStatus retStatus = HddInfos.HddStatus.None;

            // high starts true and is cleared only for the too-cold case, so callers read it
            // together with the returned status.
            high = true;

            if (value != null)
            {
                // Only the low 16 bits of Raw are the temperature: Raw 0x00120028 gives 0x28 = 40,
                // which is Normal.
                double temp = value.Raw & 0x0000FFFF;
                // Bands: 50 and above Error, 45 to 49 Warn1, below 20 Warn1 with high false, 20 to
                // 44 Normal.
                if (50 <= temp)
                {
                    retStatus = HddInfos.HddStatus.Error;
                }
                else if (45 <= temp)
                {
                    retStatus = HddInfos.HddStatus.Warn1;
                }
                else if (temp < 20)
                {
                    retStatus = HddInfos.HddStatus.Warn1;
                    high = false;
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
    /// SMART Power-On Hoursレート値検査(09)
    /// </summary>
    public class SmartPowerOnHour
    {
		/// <summary>
		/// Hour limit; the warning bands below are fixed fractions of it.
		/// </summary>
		public const int HDDINFO_HOUR_LIMIT = 20000;
		/// <summary>
		/// SMART情報を解析する
		/// </summary>
		/// <param name="value">SMART値</param>
		/// <returns>判定結果</returns>
		public static HddInfos.HddStatus Analyze(SmartValue value)
        {
            HddInfos.HddStatus retStatus = HddInfos.HddStatus.None;

            if (value != null)
            {
                // With the limit at 20000, Error starts at 20000 hours, Warn2 at 20000*964/1000 =
                // 19280 and Warn1 at 20000*892/1000 = 17840; the products fit in int and divide
                // exactly.
                if (value.Raw >= HDDINFO_HOUR_LIMIT)
                {
                    retStatus = HddInfos.HddStatus.Error;
                }
                else if (value.Raw >= HDDINFO_HOUR_LIMIT*964/1000)
                {
                    retStatus = HddInfos.HddStatus.Warn2;
                }
                else if (value.Raw >= HDDINFO_HOUR_LIMIT*892/1000)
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
    /// SMART Recalibration retriesレート値検査
    /// </summary>
    public class SmartRecalibrationRetries
    {
        /// <summary>
        /// SMART情報を解析する
        /// </summary>
        /// <param name="value">SMART値</param>
        /// <returns>判定結果</returns>
        public static HddInfos.HddStatus Analyze(SmartValue value)
        {
            HddInfos.HddStatus retStatus = HddInfos.HddStatus.None;

            if (value != null)
            {
                // Raw of 5 or more is Error, 1 to 4 Warn1, 0 Normal.
                if (5 <= value.Raw)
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
    /// SMART Spin Retry Countレート値検査(0A)
    /// </summary>
    public class SmartSpinRetryCount
    {
        /// <summary>
        /// SMART情報を解析する
        /// </summary>
        /// <param name="value">SMART値</param>
        /// <returns>判定結果</returns>
        public static HddInfos.HddStatus Analyze(SmartValue value)
        {
            HddInfos.HddStatus retStatus = HddInfos.HddStatus.None;

            if (value != null)
            {
                // Same bands as the recalibration judge: 5 or more Error, 1 to 4 Warn1.
                if (5 <= value.Raw)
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
    /// SMART Seek Error Rateレート値検査(07)
    /// </summary>
    public class SmartSeekErrorRate
    {
        /// <summary>
        /// SMART情報を解析する
        /// </summary>
        /// <param name="value">SMART値</param>
        /// <returns>判定結果</returns>
        public static HddInfos.HddStatus Analyze(SmartValue value)
        {
            HddInfos.HddStatus retStatus = HddInfos.HddStatus.None;

            if (value != null)
            {
                // Same 5 and 1 thresholds as the retry judges above.
                if (5 <= value.Raw)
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
    /// SMART UltraDMA CRC Error Countレート値検査
    /// </summary>
    public class SmartUltraDMACRCErrorCount
    {
        /// <summary>
        /// SMART情報を解析する
        /// </summary>
        /// <param name="value">SMART値</param>
        /// <returns>判定結果</returns>
        public static HddInfos.HddStatus Analyze(SmartValue value)
        {
            HddInfos.HddStatus retStatus = HddInfos.HddStatus.None;

            if (value != null)
            {
                // Allows more than the retry counts: 10 or more is Error, 1 to 9 Warn1, 0 Normal.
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
    /// SMART情報解析値
    /// </summary>
    public class SmartValue
    {
        /// <summary>
        /// ID値
        /// </summary>
        public UInt16 ID { get; set; }
        /// <summary>
        /// Normal値
        /// </summary>
        public UInt16 Normal { get; set; }
        /// <summary>
        /// Worst値
        /// </summary>
        public UInt16 Worst { get; set; }
        /// <summary>
        /// RAW値
        /// </summary>
        public UInt32 Raw { get; set; }
        /// <summary>
        /// マークアップ
        /// </summary>
        public bool Markup {get; set;}

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SmartValue()
        {
            // All fields start at zero; SmartInfo.Analyze fills ID, Normal and Worst from single
            // bytes, so they stay within 0 to 255, and Raw from three bytes, at most 0xFFFFFF.
            ID = 0;
            Normal = 0;
            Worst = 0;
            Raw = 0;
            Markup = false;
        }
    }


    /// <summary>
    /// HDD1(内部HDD) SMART情報
    /// </summary>
    class SmartInfoND400 : SmartInfo
    {
        /// <summary>
        /// SMART情報ファイル
        /// ※条件が生ファイルの「smartdata.bin」ではなく 本体番号が付与された「smartdatand400.bin」
        /// </summary>
        public const string SmartInfoFile = @"smartdatand400.bin";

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
                // ND400 uses its own file name: only paths containing smartdatand400.bin are
                // parsed, so a plain smartdata.bin path returns an empty list.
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
    /// SMART Raw Read Errorレート値検査
    /// 
    /// Seagate製HDDのATTRIBUTE(1)のraw値≠1を異常と判定しないため、
    /// Raw Read Error検査を実施しない
    /// </summary>
    public class SmartRawReadErrorRate
    {
        /// <summary>
        /// SMART情報を解析する
        /// </summary>
        /// <param name="value">SMART値</param>
        /// <returns>判定結果</returns>
        public static HddInfos.HddStatus Analyze(SmartValue value)
        {
            // None comes back only for a null value.
            HddInfos.HddStatus retStatus = HddInfos.HddStatus.None;

            if (value != null)
            {
                // This judge never returns Error: Raw of 10 or more is Warn2, 1 to 9 Warn1, 0
                // Normal.
                if (10 <= value.Raw)
                {
                    retStatus = HddInfos.HddStatus.Warn2;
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
}
