using System;
using System.Collections;
using System.Windows.Forms;

namespace BrireLio
{
    /// <summary>
    /// Orders list rows by the text of one column: as numbers when both are numbers, else as
    /// text. Choosing the same column again turns the order round.
    /// </summary>
    public class ListViewItemCompare : IComparer
    {
        private int m_Column = 0;
        private SortOrder m_Order = SortOrder.Ascending;

        public int Column
        {
            set
            {
                m_Order = (value == m_Column && m_Order == SortOrder.Ascending) ? SortOrder.Descending : SortOrder.Ascending;
                m_Column = value;
            }
        }

        public int Compare(object x, object y)
        {
            string a = Text((ListViewItem)x);
            string b = Text((ListViewItem)y);
            double na, nb;
            int result = (double.TryParse(a, out na) && double.TryParse(b, out nb))
                ? na.CompareTo(nb)
                : string.CompareOrdinal(a, b);
            return m_Order == SortOrder.Descending ? -result : result;
        }

        private string Text(ListViewItem item)
        {
            return m_Column < item.SubItems.Count ? item.SubItems[m_Column].Text : string.Empty;
        }
    }

    /// <summary>Sorter of the recorder file list.</summary>
    public class FileListViewItemCompare : ListViewItemCompare { }

    /// <summary>Sorter of the recording period list.</summary>
    public class RecInfoListViewItemCompare : ListViewItemCompare { }

    /// <summary>Sorter of the log list.</summary>
    public class LogListViewItemCompare : ListViewItemCompare { }
}
