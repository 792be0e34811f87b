/*
 * Holds the values HddConfigInfo parses: per-disk details, unit-wide versions, MAC addresses and
 * the serial number, plus a container joining them. Constructors set every field so readers never
 * see null strings; disk fields start empty and unit values start as "-". GetDiskValue looks up a
 * disk by unit and disk number in the list that Analyze fills.
 */
using System;
using System.Collections.Generic;

namespace BrireLio.MonitoringInfo
{
    /// <summary>
    /// ディスク情報値クラス
    /// </summary>
    public class ConfigDiskValue
    {
        #region メンバ変数の定義

        /// <summary>
        /// Unit 0 is the MAIN header and units 1 and up are EXT units. DiskNo is one-based.
        /// </summary>
        public int UnitNo { get; set; }
        public int DiskNo { get; set; }
        public string Model { get; set; }
        public string Serial { get; set; }
        public string Version { get; set; }
        public string DiskSize { get; set; }
        public string Partition { get; set; }

        #endregion
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfigDiskValue()
        {
            UnitNo = 0;
            DiskNo = 0;
            Model = string.Empty;
            Serial = string.Empty;
            Version = string.Empty;
            DiskSize = string.Empty;
            Partition = string.Empty;
        }
    }
    /// <summary>
    /// ユニット情報値クラス
    /// </summary>
    public class ConfigUnitValue
    {
        #region メンバ変数の定義
        public string SerialNo { get; set; }
        public string MainSoft { get; set; }
        public string SubSoft { get; set; }
        public string Ext1Soft { get; set; }
        public string Ext2Soft { get; set; }
        public string Ext3Soft { get; set; }
        public string Ext4Soft { get; set; }
        public string Ext5Soft { get; set; }
        public string RaidMode { get; set; }
        public string Mac0 { get; set; }
        public string Mac1 { get; set; }
        public string Mac2 { get; set; }
        public string Mac3 { get; set; }
        #endregion
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfigUnitValue()
        {
            // "-" also serves as the display text for missing values. float.TryParse rejects it,
            // so the version checks skip fields that were never read.
            SerialNo = "-";
            MainSoft = "-";
            SubSoft = "-";
            Ext1Soft = "-";
            Ext2Soft = "-";
            Ext3Soft = "-";
            Ext4Soft = "-";
            Ext5Soft = "-";
            RaidMode = "-";
            Mac0 = "-";
            Mac1 = "-";
            Mac2 = "-";
            Mac3 = "-";
        }
    }
    /// <summary>
    /// HDD設定情報解値クラス
    /// </summary>
    public class HddConfigTotalValue
    {
        #region メンバ変数の定義
        public ConfigUnitValue ConfigUnitValue;
        public List<ConfigDiskValue> ConfigDiskValues;
        #endregion
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HddConfigTotalValue()
        {
            ConfigUnitValue = new ConfigUnitValue();
            ConfigDiskValues = new List<ConfigDiskValue>();
        }
        /// <summary>
        /// ユニット番号から、値を返します
        /// </summary>
        /// <param name="unitNo"></param>
        /// <param name="diskNo"></param>
        /// <returns></returns>
        public ConfigDiskValue GetDiskValue(int unitNo, int diskNo)
        {
            ConfigDiskValue value = new ConfigDiskValue();

            // A linear scan that returns the first entry with both numbers equal; any later
            // duplicate is never returned.
            for (int i = 0; i < ConfigDiskValues.Count; i++)
            {
                if (unitNo == ConfigDiskValues[i].UnitNo)
                {
                    if (diskNo == ConfigDiskValues[i].DiskNo)
                    {
                        // The list element itself is returned, so changes made to it show in
                        // ConfigDiskValues.
                        value = ConfigDiskValues[i];
                        break;
                    }
                }
            }

            // When nothing matches, a new empty entry with UnitNo and DiskNo 0 is returned instead
            // of null.
            return value;
        }


    }
    
}
