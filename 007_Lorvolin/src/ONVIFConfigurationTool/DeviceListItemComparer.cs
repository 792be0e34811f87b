/*
 * Orders DeviceListItem rows of a Windows Forms list by one column and a SortOrder, as a
 * non-generic IComparer. Compare dispatches on the stored column: column 0 never reorders, column
 * 1 compares address text after turning IPv4 strings into fixed-width digit strings, and any other
 * column compares the sub-item text. Both helpers read the shared _column and _order fields, and
 * under SortOrder.None they fall back to ordering by the items' No values. Assigning Column the
 * value it already holds moves the order one step through Ascending, Descending and None, so
 * repeated assignments of one column cycle the sort direction.
 */
using System;
using System.Collections;
using System.Net;
using System.Windows.Forms;

namespace ONVIFConfigurationTool
{
    /// <summary>
    /// The sort state lives in the instance, so the cycling done by Column only works if the same
    /// comparer object is kept and reassigned rather than recreated.
    /// </summary>
    public class DeviceListItemComparer : IComparer
    {
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="col">sorted column index</param>
        public DeviceListItemComparer(int col, SortOrder order)
        {
            // The constructor stores the column as given and does not cycle the order the way the
            // Column setter does.
            _column = col;
            _order = order;
        }

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="col">sorted column index</param>
        public DeviceListItemComparer(int col)
            : this(col, SortOrder.Ascending)
        {
        }

        /// <summary>
        /// 比較対象のタグ
        /// </summary>
        private int _column;
        /// <summary>
        /// 比較対象のタグ
        /// </summary>
        public int Column
        {
            get
            {
                return _column;
            }
            set 
            {
                // Only reassigning the current column cycles the order. Switching to a different
                // column keeps whatever order was active, so Descending on column 2 stays
                // Descending after Column is set to 3.
                if (_column == value)
                {
                    //同じtagだった場合は 昇順 → 降順 → 未ソート → 昇順 とループさせる
                    if (_order == SortOrder.Ascending)
                    {
                        _order = SortOrder.Descending;
                    }
                    else if (_order == SortOrder.Descending)
                    {
                        _order = SortOrder.None;
                    }
                    else if (_order == SortOrder.None)
                    {
                        _order = SortOrder.Ascending;
                    }
                }
                _column = value;
            }
        }
        /// <summary>
        /// 比較順序
        /// </summary>
        private SortOrder _order;
        /// <summary>
        /// 比較順序
        /// </summary>
        public SortOrder Order
        {
            get
            {
                return _order;
            }
            set
            {
                // Direct assignment here bypasses the cycling done in the Column setter.
                _order = value;
            }
        }

        #region IComparer メンバー

        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public int Compare(object x, object y)
        {
            int iret = 0;

            // Anything that is not a DeviceListItem, null included, compares as equal to
            // everything.
            DeviceListItem itemx = x as DeviceListItem;
            DeviceListItem itemy = y as DeviceListItem;
            if (itemx == null || itemy == null)
            {
                return 0;   
            }

            switch (_column)
            {
                // Column 0 always returns 0, whatever the order, so sorting on it imposes no
                // ordering between rows.
                case 0:
                    {
                        iret = 0; //No
                    }
                    break;
                case 1: 
                    {
                        // Address text is compared octet by octet in numeric order, not as plain
                        // text.
                        iret = Compare_IPAddress(itemx, itemy); //IPAddress
                    }
                    break;
                default:
                    {
                        iret = Compare_String(itemx, itemy);    //Other
                    }
                    break;
            }

            return iret;
        }

        /// <summary>
        /// IPv4 Address string to numeric string
        /// </summary>
        /// <param name="ipAddressStr"></param>
        /// <returns></returns>
        private string GetCompIPv4Address(string ipAddressStr)
        {
            // Stays empty when the text fails to parse or is not IPv4. Callers treat an empty
            // result as "no address".
            string strRet = string.Empty;

            try
            {
                // Parse throws on malformed text. The empty catch below turns that into an empty
                // result.
                IPAddress ipAddress = IPAddress.Parse(ipAddressStr);
                if (ipAddress.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    byte[] addressBytes = ipAddress.GetAddressBytes();
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    int count = 0;
                    foreach (byte b in addressBytes)
                    {
                        if (count != 0)
                        {
                            sb.Append(".");
                        }
                        count++;
                        sb.Append(b.ToString("000"));
                    }

                    strRet = sb.ToString();
                }
            }
            catch
            {
            }

            return strRet;
        }

        /// <summary>
        /// IP Address Compare
        /// </summary>
        /// <param name="itemx"></param>
        /// <param name="itemy"></param>
        /// <returns></returns>
        private int Compare_IPAddress(DeviceListItem itemx, DeviceListItem itemy)
        {
            int iret = 0;
            string ipx = GetCompIPv4Address(itemx.SubItems[_column].Text);
            string ipy = GetCompIPv4Address(itemy.SubItems[_column].Text);

            // Descending swaps the arguments. Rows with no valid address sort before rows that
            // have one, and two invalid rows fall back to Compare_String, which also sorts
            // descending.
            if (_order == SortOrder.Descending)
            {
                if (!string.IsNullOrEmpty(ipx) && !string.IsNullOrEmpty(ipy))
                {
                    iret = string.Compare(ipy, ipx);
                }
                else if (!string.IsNullOrEmpty(ipx) && string.IsNullOrEmpty(ipy))
                {
                    iret = 1;
                }
                else if (string.IsNullOrEmpty(ipx) && !string.IsNullOrEmpty(ipy))
                {
                    iret = -1;
                }
                else
                {
                    iret = Compare_String(itemx, itemy);
                }
            }
            else if (_order == SortOrder.None)
            {
                int itempx = 0;
                int itempy = 0;
                // With no sort order, rows return to the order of their No values. When both parse
                // as int, the difference is used (3 and 12 give -9); otherwise No is compared as
                // text.
                if (int.TryParse(itemx.No, out itempx) && int.TryParse(itemy.No, out itempy))
                {
                    iret = itempx - itempy;
                }
                else
                {
                    iret = string.Compare(itemx.No, itemy.No);
                }
            }
            else
            {
                // In ascending order, valid addresses come first and rows without one sort after
                // them.
                if (!string.IsNullOrEmpty(ipx) && !string.IsNullOrEmpty(ipy))
                {
                    iret = string.Compare(ipx, ipy);
                }
                else if (!string.IsNullOrEmpty(ipx) && string.IsNullOrEmpty(ipy))
                {
                    iret = -1;
                }
                else if (string.IsNullOrEmpty(ipx) && !string.IsNullOrEmpty(ipy))
                {
                    iret = 1;
                }
                else
                {
                    iret = Compare_String(itemx, itemy);
                }
            }

            return iret;
        }

        /// <summary>
        /// String Compare
        /// </summary>
        /// <param name="itemx"></param>
        /// <param name="itemy"></param>
        /// <returns></returns>
        private int Compare_String(DeviceListItem itemx, DeviceListItem itemy)
        {
            int iret = 0;

            // Descending order is produced by swapping x and y rather than by negating the result.
            if (_order == SortOrder.Descending)
            {
                iret = string.Compare(itemy.SubItems[_column].Text, itemx.SubItems[_column].Text);
            }
            else
            {
                if (_order == SortOrder.None)
                {
                    int itempx = 0;
                    int itempy = 0;
                    if (int.TryParse(itemx.No, out itempx) && int.TryParse(itemy.No, out itempy))
                    {
                        iret = itempx - itempy;
                    }
                    else
                    {
                        iret = string.Compare(itemx.No, itemy.No);
                    }
                }
                else
                {
                    iret = string.Compare(itemx.SubItems[_column].Text, itemy.SubItems[_column].Text);
                }
            }

            return iret;
        }
        
        #endregion IComparer メンバー
    }
}
