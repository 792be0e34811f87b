/*
 * Holds one filter for a data-grid column: the column name, the word to filter by, and a Condition
 * flag that starts as true.
 */
namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    public class DataGridCustomFilterSetting
    {
        public string ColumnName { get; set; }
        public string FilterWord { get; set; }
        public bool Condition { get; set; }

        public DataGridCustomFilterSetting()
        {
            ColumnName = string.Empty;
            FilterWord = string.Empty;
            Condition = true;
        }
    }
}
