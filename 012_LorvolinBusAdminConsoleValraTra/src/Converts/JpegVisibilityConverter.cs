/*
 * Multi-value converter that decides whether a JPEG-related element is shown. The first value is a
 * Visibility read as AI mode. When it is Visible on a NextX camera, the second value's key is
 * checked as an ImageModeT. When it is not Visible, the third value's key is checked as an
 * ImagePatternT. The element collapses only when JpegStreamMgr reports JPEG disabled for that mode
 * or pattern.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Behavior;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Converts
{
    public class JpegVisibilityConverter : IMultiValueConverter
    {
        private const int ParamLangth = 3;
        /// <summary>
        /// Evaluated once, when the type is initialized, so later camera changes are not seen here.
        /// </summary>
        private static bool IsNextXCamera = CameraParamDatas.IsNextXCamera();

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // With a count other than three the element stays Visible.
            if (values.Length == ParamLangth)
            {
                var index = 0;
                var visibilityObj = values[index++];
                if (visibilityObj is Visibility)
                {
                    var isAiMode = (Visibility)visibilityObj;
                    if (isAiMode == Visibility.Visible)
                    {
                        // AI mode on a camera that is not NextX skips the check and stays Visible.
                        if (IsNextXCamera)
                        {
                            visibilityObj = values[index];
                            if (visibilityObj is KeyValuePair<int, string>)
                            {
                                var kvp = (KeyValuePair<int, string>)visibilityObj;
                                if (!JpegStreamMgr.Instance.IsJpegEnabled((ImageModeT)kvp.Key))
                                {
                                    return Visibility.Collapsed;
                                }
                            }
                        }
                    }
                    else
                    {
                        // The pre-increment moves index from 1 to 2, skipping the image-mode value
                        // so the pattern value is read.
                        visibilityObj = values[++index];
                        if (visibilityObj is KeyValuePair<int, string>)
                        {
                            var kvp = (KeyValuePair<int, string>)visibilityObj;
                            if (!JpegStreamMgr.Instance.IsJpegEnabled((ImagePatternT)kvp.Key))
                            {
                                return Visibility.Collapsed;
                            }
                        }
                    }
                }
            }
            return Visibility.Visible;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
