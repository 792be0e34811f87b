using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Converts
{
    /// <summary>
    /// Multi-binding converter: the parameter is an expression over the bound values ([0], [1],
    /// ...); true gives Visible, false Collapsed. A force-update subclass cancels the update while
    /// its trailing flag is false.
    /// </summary>
    public class MultiVisibilityConverter : MultiExpressionConverter, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (IsNeedCancelled(values, parameter as string))
            {
                return Binding.DoNothing;
            }
            return ParseAndConvert(values, targetType, parameter, culture) ? Visibility.Visible : Visibility.Collapsed;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
