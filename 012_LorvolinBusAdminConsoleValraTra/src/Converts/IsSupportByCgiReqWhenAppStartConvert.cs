/*
 * Value converter that reads a CGI request name from the converter parameter and returns a
 * Visibility. It gives Visible when CgiParamMgr reports that request as supported at application
 * start, and Collapsed otherwise. For prvgrd_Level the bound value must also be a
 * KeyValuePair<int, string> with key 0. For bag_shoes_enable_human the outcome is also reported to
 * ElementsMgr, so this conversion has a side effect beyond its return value.
 */
using System;
using System.Windows;
using System.Windows.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Converts
{
    public class IsSupportByCgiReqWhenAppStartConvert : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            Visibility visibility = Visibility.Collapsed;

            var paramStr = parameter as string;
            if (paramStr != null)
            {
                var reqType = paramStr.ToEnumDef(CgiReqT.NONE);
                // A parameter that resolves to NONE keeps the result Collapsed and skips the
                // ElementsMgr call.
                if (reqType != CgiReqT.NONE)
                {
                    if (CgiParamMgr.IsSupportByCgiReqWhenAppStart(reqType))
                    {
                        if (reqType == CgiReqT.prvgrd_Level)
                        {
                            if (value is System.Collections.Generic.KeyValuePair<int, string>)
                            {
                                if (((System.Collections.Generic.KeyValuePair<int, string>)value).Key == 0)
                                {
                                    visibility = Visibility.Visible;
                                }
                            }
                        }
                        else
                        {
                            visibility = Visibility.Visible;
                        }
                    }

                    // This runs whether or not the request is supported, so ElementsMgr is told
                    // false whenever the result stays Collapsed.
                    if (reqType == CgiReqT.bag_shoes_enable_human)
                    {
                        ElementsMgr.ChangeInvalidModuleForAppStartByCgi(CgiReqT.bag_shoes_enable_human,visibility == Visibility.Visible);
                    }
                }
            }

            return visibility;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
