/*
 * Supplies a ComboBoxBase with its combo box and with no tooltip parts: both tooltip getters
 * return null and TipMsg is set to null. AlignLeft moves the combo box between grid columns 0 and
 * 1, and IsTitleExistsComboBox reports no title for the three AINMODE requests.
 */
using System.Windows;
using System.Windows.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// OpenCloseComboBoxElement.xaml 的交互逻辑
    /// </summary>
    public partial class OpenCloseComboBoxElement : ComboBoxBase
    {
        public static readonly DependencyProperty AlignLeftProperty =
            DependencyProperty.Register("AlignLeft", typeof(bool), typeof(OpenCloseComboBoxElement),
                new PropertyMetadata(false, AlignLeftCallBack));

        public bool AlignLeft
        {
            get { return (bool)GetValue(AlignLeftProperty); }
            set { SetValue(AlignLeftProperty, value); }
        }

        /// <summary>
        /// True puts the combo box in column 0, false in column 1. Because callbacks run only on
        /// change, the default false leaves the column set by the markup.
        /// </summary>
        private static void AlignLeftCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (OpenCloseComboBoxElement)d;
            control.GetComboBoxControl().SetValue(Grid.ColumnProperty, control.AlignLeft ? 0 : 1);
        }

        public OpenCloseComboBoxElement()
        {
            InitializeComponent();

            //错误信息先用thumbnail控件中已预先定义的三个系统控件
            ErrGrid = errMsgGrid;
            ErrText = txtError;

            TipMsg = null;
            // The error area starts hidden with its text preloaded.
            this.errMsgGrid.Visibility = Visibility.Collapsed;
            this.txtError.Text = CommonFunc.GetLanguageStr(60534);
        }

        private void ComboBoxBase_Loaded(object sender, RoutedEventArgs e)
        {
        }

        public override System.Windows.Controls.ComboBox GetComboBoxControl()
        {
            return this.comboBox;
        }

        public override System.Windows.Controls.TextBlock GetToolTipTextControl()
        {
            return null;
        }

        public override System.Windows.Controls.Label GetToolTipImageControl()
        {
            return null;
        }

        /// <summary>
        /// Returns false only for AINMODE, AINMODE2 and AINMODE3; every other value, NONE included,
        /// returns true.
        /// </summary>
        public override bool IsTitleExistsComboBox()
        {
            var visible = true;
            switch (CgiReq)
            {
                case CgiReqT.AINMODE:
                case CgiReqT.AINMODE2:
                case CgiReqT.AINMODE3:
                    visible = false;
                    break;
            }
            return visible;
        }
    }
}
