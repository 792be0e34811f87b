/*
 * Button-style element, derived from NoCgiElementBase, that exposes two dependency properties: a
 * command and a horizontal alignment. Either can be set or bound on the element from markup or
 * code.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System.Windows;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// ButtonElement.xaml 的交互逻辑
    /// </summary>
    public partial class ButtonElement : NoCgiElementBase
    {
        /// <summary>
        /// Backed by BtnCommandProperty, which is registered without metadata, so it reads as null
        /// until a command is assigned.
        /// </summary>
        public DelegateCommand BtnCommand
        {
            get { return (DelegateCommand)this.GetValue(BtnCommandProperty); }
            set { this.SetValue(BtnCommandProperty, value); }
        }

        public static readonly DependencyProperty BtnCommandProperty =
           DependencyProperty.Register("BtnCommand", typeof(DelegateCommand), typeof(ButtonElement));

        public HorizontalAlignment BtnHorizontalAlignment
        {
            get { return (HorizontalAlignment)GetValue(BtnHorizontalAlignmentProperty); }
            set { SetValue(BtnHorizontalAlignmentProperty, value); }
        }

        /// <summary>
        /// The alignment defaults to Center when nothing sets it.
        /// </summary>
        public static readonly DependencyProperty BtnHorizontalAlignmentProperty =
            DependencyProperty.Register("BtnHorizontalAlignment", typeof(HorizontalAlignment), typeof(ButtonElement), new UIPropertyMetadata(HorizontalAlignment.Center));



        public ButtonElement()
        {
            // Loads the element's markup; the parts declared there exist only after this call.
            InitializeComponent();
        }
    }
}
