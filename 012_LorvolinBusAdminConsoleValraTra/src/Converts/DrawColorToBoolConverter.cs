/*
 * Lets a group of radio buttons bind to one DrawColorT value. Each button passes its color name as
 * ConverterParameter, and Convert reports true only for the button whose color equals the bound
 * value. ConvertBack turns a checked button back into its color.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Converts
{
    /// <summary>
    /// 描画色⇒ラジオボタン変換
    /// </summary>
    public class DrawColorToBoolConverter : IValueConverter
    {
        /// <summary>
        /// 変換処理
        /// </summary>
        /// <param name="value">変換前</param>
        /// <param name="targetType">ターゲットタイプ</param>
        /// <param name="parameter">チェック値</param>
        /// <param name="culture">CultureInfo</param>
        /// <returns>変換後</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Enum.TryParse without ignoreCase matches member names case-sensitively and also
            // accepts numeric strings. Parameter must be non-null, since ToString is called on it.
            bool flag = Enum.TryParse(parameter.ToString(), out DrawColorT drawColor);
            // Unboxing cast: value must be a boxed DrawColorT.
            DrawColorT drawColorValue = (DrawColorT)value;
            if (flag)
            {
                switch (drawColor)
                {
                    case DrawColorT.Color_White:
                        return drawColorValue == DrawColorT.Color_White;
                    case DrawColorT.Color_Blue:
                        return drawColorValue == DrawColorT.Color_Blue;
                    case DrawColorT.Color_Green:
                        return drawColorValue == DrawColorT.Color_Green;
                    case DrawColorT.Color_Red:
                        return drawColorValue == DrawColorT.Color_Red;
                    case DrawColorT.Color_Yellow:
                        return drawColorValue == DrawColorT.Color_Yellow;
                    case DrawColorT.Color_LightBlue:
                        return drawColorValue == DrawColorT.Color_LightBlue;
                    case DrawColorT.Color_Purple:
                        return drawColorValue == DrawColorT.Color_Purple;
                    case DrawColorT.Color_Pink:
                        return drawColorValue == DrawColorT.Color_Pink;
                    // Colors outside the eight listed cases never convert to true.
                    default:
                        return false;
                }
            }

            // An unparseable parameter leaves the button unchecked whatever the bound value is.
            return false;
        }

        /// <summary>
        /// 逆変換処理
        /// </summary>
        /// <param name="value">変換前</param>
        /// <param name="targetType">ターゲットタイプ</param>
        /// <param name="parameter">チェック値</param>
        /// <param name="culture">CultureInfo</param>
        /// <returns>変換後</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(bool)value)
            {
                // An unchecked button yields null, not a color.
                return null;
            }

            // The TryParse result is ignored. On failure drawColor holds default(DrawColorT), the
            // enum's zero value, and that value is returned.
            Enum.TryParse(parameter.ToString(), out DrawColorT drawColor);
            return drawColor;
        }
    }
}
