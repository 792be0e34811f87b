/*
 * Turns a zoom-or-focus position into a zoom label for a WPF multi-binding, made of "x" plus a
 * factor formatted with one decimal. values[1] picks which zoom table to read, and values[0] is
 * truncated to an integer index into that table. Converting back is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;

using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Converts
{
    /// <summary>
    /// ZoomOrFocus数值 转换为 Zoom显示值 转换器
    /// values[0] : ZoomOrFocus Value, values[1] : CameraModelT
    /// </summary>
    public class ZoomOrFocusToZoomValueMulitConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // If either input is null, Binding.DoNothing is returned, so the binding target keeps
            // its current value.
            if (values[0] == null || values[1] == null)
            {
                return Binding.DoNothing;
            }
            // Both inputs must be boxed doubles for these casts to succeed. A model value of 0
            // also leaves the target unchanged.
            if ((double)values[1] == 0)
            {
                return Binding.DoNothing;
            }

            // Exact double equality chooses the table: 3.1, 2.0 and 2.5 each get their own, and
            // any other nonzero value falls through to the final block.
            if ((double)values[1] == 3.1)
            {
                // The cast truncates, so a position of 4.9 reads index 4.
                int idx = (int)(double)values[0];
                return "x" + Consts.CONST_EL_930_ZOOM_VALUE_ARRAY[idx].ToStrForView(1);
            }

            if ((double)values[1] == 2.0)
            {
                int idx = (int)(double)values[0];
                return "x" + Consts.CONST_EL_600_ZOOM_VALUE_ARRAY[idx].ToStrForView(1);
            }

            if ((double)values[1] == 2.5)
            {
                int idx = (int)(double)values[0];
                return "x" + Consts.CONST_1050_ZOOM_VALUE_ARRAY[idx].ToStrForView(1);
            }

            {
                int idx = (int)(double)values[0];
                return "x" + Consts.CONST_EL_690_ZOOM_VALUE_ARRAY[idx].ToStrForView(1);
            }
        }
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
