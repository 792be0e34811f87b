/*
 * Describes one column of a custom data grid: the kind of cell content, the header kind, the bound
 * column name, the header caption, fonts, margin, header icon and width. Setting ColumnName also
 * derives the names of companion columns by suffix. Both constructors read the fonts from
 * AcCommon.SharedInstance at construction time.
 */
using System.Windows;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    public class DataGridCustomColumnData
    {
        /// <summary>
        /// Kind of content the column's cells show. Text is 0 and each later member counts up by
        /// one, so the order of members fixes their numeric values.
        /// </summary>
        public enum ColumnType
        {
            Text = 0,
            CheckBox,
            Status,
            DevStatus,
            FWStatus,
            ProgressBar,
            JPegPicture,
            UniqId,
            Hidden,
            AdjustmentAdvice,
        };

        public enum HeaderColumnType
        {
            Label = 0,
            CheckBox,
        };

        /// <summary>
        /// Sentinel -1 that both constructors assign to HeaderIconID.
        /// </summary>
        public static int HEADERICONID_NOUSE = -1;

        public DataGridCustomColumnData()
        {
            Type = ColumnType.Text;
            HeaderType = HeaderColumnType.Label;
            // Assigning through the property rather than the field also sets the companion names,
            // here to the bare suffixes such as "_Sort".
            ColumnName = string.Empty;
            HeaderDispWord = string.Empty;
            IsNeedCellStyleInfo = false;
            IsNeedSortCol = false;
            FontName = new FontFamily(AcCommon.SharedInstance.StdFontFaceName);
            FontSize = AcCommon.SharedInstance.FontSize14px;
            FontSize13px = AcCommon.SharedInstance.FontSize13px;
            HeaderIconID = HEADERICONID_NOUSE;
            ColWidth = -1;
            ColumnTextMargin = new Thickness(0, 10, 10, 10);
        }

        public DataGridCustomColumnData(ColumnType type, string columnName, string HeaderDispWord)
        {
            Type = type;
            ColumnName = columnName;
            this.HeaderDispWord = HeaderDispWord;
            IsNeedCellStyleInfo = false;
            IsNeedSortCol = false;
            FontName = new FontFamily(AcCommon.SharedInstance.StdFontFaceName);
            FontSize = AcCommon.SharedInstance.FontSize14px;
            FontSize13px = AcCommon.SharedInstance.FontSize13px;
            HeaderIconID = HEADERICONID_NOUSE;
            ColWidth = -1;
            ColumnTextMargin = new Thickness(0, 10, 10, 10);
        }

        private string _columnName;

        /// <summary>
        /// Suffixes appended to ColumnName to name the companion columns for per-cell style, sort
        /// key, combo items and progress bounds.
        /// </summary>
        public const string CELL_STYLE_INFO = "_CellStyleInfo";
        public const string SORTCOL = "_Sort";
        public const string COMBO_ITEM = "_CmbItem";
        public const string PROGRESS_MAX = "_PrgMax";
        public const string PROGRESS_MIN = "_PrgMin";

        public ColumnType Type { get; set; }
        public HeaderColumnType HeaderType { get; set; }

        public string ColumnName
        {
            get { return _columnName; }
            // Every assignment recomputes all five companion names. For example, "Progress" gives
            // "Progress_CellStyleInfo", "Progress_Sort", "Progress_CmbItem", "Progress_PrgMax" and
            // "Progress_PrgMin".
            set
            {
                _columnName = value;
                ColName_CellStyle = _columnName + CELL_STYLE_INFO;
                ColName_Sort = _columnName + SORTCOL;
                ColName_CmbItem = _columnName + COMBO_ITEM;
                ColName_prgMax = _columnName + PROGRESS_MAX;
                ColName_prgMin = _columnName + PROGRESS_MIN;
            }
        }

        /// <summary>
        /// The private setters keep the companion names in step with ColumnName, since only its
        /// setter changes them.
        /// </summary>
        public string ColName_CellStyle { get; private set; }
        public string ColName_Sort { get; private set; }
        public string ColName_CmbItem { get; private set; }
        public string ColName_prgMax { get; private set; }
        public string ColName_prgMin { get; private set; }

        public string HeaderDispWord { get; set; }

        public bool IsNeedCellStyleInfo { get; set; }
        public bool IsNeedSortCol { get; set; }
        public FontFamily FontName { get; set; }
        public double FontSize { get; set; }
        public double FontSize13px { get; set; }

        public Thickness ColumnTextMargin { get; set; }

        public int HeaderIconID { get; set; }

        public double ColWidth { get; set; }
    }
}
