/*
 * Multi-value WPF converter that turns one bound Visibility into a vertical alignment. Visible
 * gives Top. Anything else gives Bottom, including a null array, a wrong value count or a value
 * that is not a Visibility. Converting back is not supported.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Converts
{
    public class AiProcessingRelayGridCloseExpanderConverter : IMultiValueConverter
    {
        /// <summary>
        /// Exactly one bound value is expected; any other count falls through to Bottom.
        /// </summary>
        private const int ParamLength = 1;

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var index = 0;
            if (values != null && values.Length == ParamLength)
            {
                var visibilityObj = values[index++];
                if (visibilityObj is Visibility)
                {
                    var gridVisibility = (Visibility)visibilityObj;
                    if (gridVisibility == Visibility.Visible)
                    {
                        return VerticalAlignment.Top;
                    }
                }
            }
            return VerticalAlignment.Bottom;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
