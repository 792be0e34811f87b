/*
 * Divides an available width into equal tab widths, taking the divisor from the parameter: either
 * a named case that counts supported streams or checks the camera mode, or a number. Non-double or
 * NaN input, or a missing parameter, leaves the target unchanged.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System;
using System.Globalization;
using System.Windows.Data;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Converts
{
    public class TabItemControlWidthConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is double) || double.IsNaN((double)value) || parameter == null)
            {
                return Binding.DoNothing;
            }
            string divideString = parameter.ToString();
            int divideValue = 1;
            if (divideString.IsNullOrEmpty())
            {
                return Binding.DoNothing;
            }
            else if (divideString.Equals("Stream3or4Collapsed"))
            {
                bool isStream3 = ConvertUtil.IsStream3Support();
                bool isStream4 = ConvertUtil.IsStream4Support();
                // Both streams give 4 tabs, stream 3 alone gives 3, and any other case gives 2; a
                // width of 400 with both streams is 100 each.
                if (isStream3 && isStream4)
                    divideValue = 4;
                else if (isStream3)
                    divideValue = 3;
                else
                    divideValue = 2;
            }
            else if (divideString.Equals("MultiTab5Collapsed"))
            {
                divideValue = CameraParamDatas.IsMulti_MultiPTZCamera() ? 4 : 5;
            }
            else
            {
                divideValue = divideString.ToInt();
            }
            // A divisor of 0 returns the width undivided, so "0" gives 600 for a width of 600,
            // while "3" gives 200.
            return 0 == divideValue ? (double)value : (double)value / divideValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
