/*
 * Gives DataGrid headers their own TextBlock and CheckBoxCustom subtypes; neither adds members, so
 * each acts as its base but can be told apart by type.
 */
using System.Windows;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// DataGridのヘッダーに配置するTextBlock
    /// </summary>
    public class HeaderTextBlock : TextBlock
    {
        public HeaderTextBlock()
        : base()
        {
        }
    }

    /// <summary>
    /// DataGridのヘッダーに配置するCheckBox
    /// </summary>
    public class HeaderCheckBoxCustom : CheckBoxCustom
    {
        public HeaderCheckBoxCustom()
        : base()
        {
        }
    }
}
