/*
 * Multi-value converter that passes a result message string through to the view. It appends a
 * second localized line in only one case: the grid Visibility is Visible, the third value is an
 * EnlargeThumbnail view, and its view model's selected menu sub-item has IsCanChangedByBrowser
 * set. The message must also equal localized string 60909, in which case localized string 60925
 * follows after a CRLF.
 */
using System;
using System.Windows;
using System.Windows.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.View;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Converts
{
    public class HttpResultMsgMulitConverter : IMultiValueConverter
    {
        /// <summary>
        /// Values come in this order: the message string, the grid Visibility, then the
        /// EnlargeThumbnail view.
        /// </summary>
        public const int ParamCount = 3;

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (values != null && values.Length == ParamCount)
            {
                var index = 0;
                var result = values[index++] as string;
                if (result != null)
                {
                    var visibilityObj = values[index++];
                    if (visibilityObj is Visibility)
                    {
                        var gridVisibility = (Visibility)visibilityObj;
                        if (gridVisibility == Visibility.Visible)
                        {
                            var thumbnailView = values[index] as EnlargeThumbnail;
                            if (thumbnailView != null)
                            {
                                var thumbnailViewModel = thumbnailView.DataContext as EnlargeThumbnailViewModel;
                                if (thumbnailViewModel != null)
                                {
                                    if (thumbnailViewModel.MenuViewModel.MenuSelectSubItem.IsCanChangedByBrowser)
                                    {
                                        string strCurrentPage = CommonFunc.GetLanguageStr(60909);
                                        // String.Equals here is an ordinal, case-sensitive
                                        // comparison, so only an exact match with the localized
                                        // text gets the extra line.
                                        if (result.Equals(strCurrentPage))
                                        {
                                            result = result + "\r\n" + CommonFunc.GetLanguageStr(60925);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Once the first value is a string it is returned even when a later check
                    // fails, so a non-Visibility second value or a missing view model still shows
                    // the plain message.
                    return result;
                }
            }
            // Reached for a null array, a count other than three or a non-string message;
            // Binding.DoNothing leaves the target property at its current value rather than
            // clearing it.
            return Binding.DoNothing;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
