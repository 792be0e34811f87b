/*
 * Returns a grid column width from two KeyValuePair<int, string> values, the authentication type
 * in values[0] and the encryption type in values[1], by comparing their Keys with enum values. A
 * null array or value leaves the target unchanged. A width of 0 hides the column and one star
 * shows it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Converts
{
    /// <summary>
    /// 根据认证方式与加密方式，隐藏 "Permission setting" 或者 "Noreg user" 列
    /// </summary>
    public class UserAuthenticationNoreguserDataColVisibilityConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (values != null && values[0] != null && values[1] != null)
            {
                if (parameter.ToString() == "PermissionSetting")
                {
                    if (((KeyValuePair<Int32, string>)values[1]).Key == (Int32)Enums.EncryTypeT.CODEONLY)
                    {
                        // default(AuthTypeT) is 0; Permission setting is hidden only for that
                        // authentication type together with CODEONLY, and shown in every other
                        // case.
                        if (((KeyValuePair<Int32, string>)values[0]).Key == (Int32)default(Enums.AuthTypeT))
                        {
                            return new GridLength(0);
                        }
                    }
                    return new GridLength(1, GridUnitType.Star);
                }
                else if (parameter.ToString() == "Noreguser")
                {
                    // Noreg user is shown only for the default authentication type with PASSWORD;
                    // any other combination, or an unknown parameter, falls through to width 0.
                    if (((KeyValuePair<Int32, string>)values[0]).Key == (Int32)default(Enums.AuthTypeT))
                    {
                        if (((KeyValuePair<Int32, string>)values[1]).Key == (Int32)Enums.EncryTypeT.PASSWORD)
                        {
                            return new GridLength(1, GridUnitType.Star);
                        }
                    }
                }
                return new GridLength(0);
            }
            return Binding.DoNothing;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

    }
}
