/*
 * Keeps one HddInfo per disk for each recorder unit in a jagged array addressed as [unit][disk],
 * and turns an HddStatus health level into the colour used to show it. The constructor sizes each
 * row from the per-unit disk counts it is given and fills every slot, so the indexer works only
 * within those bounds.
 */
using System.Drawing;

namespace BrireLio.MonitoringInfo
{
    /// <summary>
    /// HDD情報セット
    /// </summary>
    public class HddInfos
    {
        /// <summary>
        /// HDD健全度ステータス
        /// </summary>
        public enum HddStatus
        {
            /// <summary>
            /// Levels rise in severity from Normal through Warn1 and Warn2 to Error; None is what
            /// the SMART judges in this document return when they had no value to grade.
            /// </summary>
            None,
            Normal,
            Warn1,
            Warn2,
            Error
        }

        /// <summary>
        /// 本体状態ステータス色の取得
        /// </summary>
        public static Color GetHddStatusColor(HddStatus status)
        {
            // Placeholder only: every branch below, including default, assigns the colour.
            Color color = new Color();

            switch (status)
            {
                //正常
                case HddStatus.Normal:
                    color = Color.GreenYellow;
                    break;
                //危険段階１
                case HddStatus.Warn1:
                    color = Color.Yellow;
                    break;
                //危険段階２
                case HddStatus.Warn2:
                    color = Color.Violet;
                    break;
                //異常
                case HddStatus.Error:
                    color = Color.Red;
                    break;
                // None and any number outside the enum land here and are drawn dark grey.
                default:
                    color = Color.DarkGray;
                    break;
            }

            return color;
        }

        /// <summary>
        /// [本体#][HDD#]配列
        /// </summary>
        private HddInfo[][] m_HddInfos;

        /// <summary>
        /// 添え字アクセス
        /// [本体#][HDD#]
        /// </summary>
        public HddInfo this[int unitNo, int hddNo]
        {
            get
            {
                // An out-of-range unit or disk number throws IndexOutOfRangeException from the
                // array itself; nothing here checks the range first.
                return m_HddInfos[unitNo][hddNo];
            }

            set
            {
                m_HddInfos[unitNo][hddNo] = value;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// [本体#][HDD#]配列生成
        /// </summary>
        public HddInfos(int[] hddMax)
        {
            // One row per unit: hddMax {2, 4} gives two rows holding 2 and 4 slots.
            m_HddInfos = new HddInfo[hddMax.Length][];

            for(int i = 0; i < hddMax.Length ; i++)
            {
                m_HddInfos[i] = new HddInfo[hddMax[i]];
                
                for(int j = 0; j < hddMax[i]; j++)
                {
                    // Every slot is filled up front, so the getter returns null only if a caller
                    // later stores null through the setter.
                    m_HddInfos[i][j] = new HddInfo();
                }
            }
        }
    }
}
