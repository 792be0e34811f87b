/*
 * A TextBlock that recolours itself when its DisEnableForeground property changes. When enabled it
 * takes the ForeColorBase brush from resources, and when disabled it turns gray. The brush
 * assigned to DisEnableForeground is itself never read.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// MenuItemTextBlock
    /// </summary>
    public class MenuItemTextBlock : TextBlock
    {
        /// <summary>
        /// DisEnableForeground
        /// </summary>
        public static readonly DependencyProperty DisEnableForegroundProperty =
            DependencyProperty.Register("DisEnableForeground", typeof(SolidColorBrush), typeof(MenuItemTextBlock)
            , new PropertyMetadata(null, new PropertyChangedCallback(SetDisEnableForeground)));

        /// <summary>
        /// DisEnableForeground
        /// </summary>
        public SolidColorBrush DisEnableForeground
        {
            get { return (SolidColorBrush)GetValue(DisEnableForegroundProperty); }
            set
            {
                SetValue(DisEnableForegroundProperty, value);
            }
        }

        /// <summary>
        /// 有効状態に応じて前景色を設定する
        /// </summary>
        private static void SetDisEnableForeground(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MenuItemTextBlock dis = (MenuItemTextBlock)d;
            // The callback runs only when DisEnableForeground's value changes, so a later change
            // of IsEnabled alone does not recolour the text.
            if (dis.IsEnabled)
            {
                // FindResource throws when no ForeColorBase resource is found; a resource of
                // another type leaves the foreground as it was.
                object resource = dis.FindResource(@"ForeColorBase");
                if (resource is SolidColorBrush)
                {
                    dis.Foreground = (SolidColorBrush)resource;
                }
            }
            else
            {
                dis.Foreground = new SolidColorBrush(Colors.Gray);
            }
        }
    }

}
