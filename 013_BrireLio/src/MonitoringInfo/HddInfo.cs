/*
 * Holds the SMART values read for one disk together with its ConfigDiskValue, and provides helpers
 * to test whether any value is present and to find one by ID.
 */
using System.Collections.Generic;

namespace BrireLio.MonitoringInfo
{
    /// <summary>
    /// スマート値格納クラス
    /// </summary>
    public class HddInfo
    {
        #region メンバ変数の定義
        /// <summary>
        /// スマート値
        /// </summary>
        public List<SmartValue> SmartValues;
        public List<SmartTextValue> SmartTextValues;
        /// <summary>
        /// ディスク情報
        /// </summary>
        public ConfigDiskValue HddConfig;

        #endregion
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HddInfo()
        {
            SmartValues = new List<SmartValue>();
            SmartTextValues = new List<SmartTextValue>();
            HddConfig = new ConfigDiskValue();
        }
        /// <summary>
        /// スマート情報が格納されているかチェック
        /// </summary>
        public bool SmartValueIsEmpty()
        {
            // Also true for an empty list; entries with ID 0 do not count as present.
            bool ret = true;

            for (int i = 0; i < SmartValues.Count; i++)
            {
                if (SmartValues[i].ID != 0)
                {
                    ret = false;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// スマート値アイテムを返す
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public SmartValue GetSmartValue(SmartID id)
        {
            SmartValue value = null;
            if (SmartValues != null)
            {
                for (int i = 0; i < SmartValues.Count; i++)
                {
                    // The SmartID is cast to ushort and compared with each ID. The first match is
                    // returned, and null is returned when nothing matches or the list is null.
                    if ((ushort)id == SmartValues[i].ID)
                    {
                        value = SmartValues[i];
                        break;
                    }
                }
            }
            return value;
        }
    }
}
