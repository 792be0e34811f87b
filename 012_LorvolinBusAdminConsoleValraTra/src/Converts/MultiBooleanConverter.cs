using System;
using System.Globalization;
using System.Windows.Data;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Converts
{
    /// <summary>
    /// Multi-binding converter: the parameter is an expression over the bound values ([0], [1],
    /// ...), and the result is its truth value. A force-update subclass cancels the update while
    /// its trailing flag is false.
    /// </summary>
    public class MultiBooleanConverter : MultiExpressionConverter, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (IsNeedCancelled(values, parameter as string))
            {
                return Binding.DoNothing;
            }
            return ParseAndConvert(values, targetType, parameter, culture);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
