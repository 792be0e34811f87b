/*
 * Value converters that turn data-grid cell values into display objects: flag tests into booleans,
 * status codes into icons, a bitmask into a row of icons, a file path into a scaled picture or a
 * fallback label, and numbers or localized words into coloured TextBlocks. Each Convert first maps
 * DBNull to false or null, then unboxes or stringifies the value and, where an icon is needed,
 * builds IconItemData from a key string and returns its Icon. The converters keep no state between
 * calls, so one instance can serve many cells. Each ConvertBack throws NotImplementedException, so
 * they suit one-way bindings only.
 */
using System;
using System.Data.Common;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// Tests whether every bit of the int converter parameter is also set in the cell value.
    /// </summary>
    public class BitOperationConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // DBNull from a database column shows as false instead of reaching the int unboxing
            // below.
            if (System.Convert.IsDBNull(value))
            {
                return false;
            }
            // Both value and parameter must be boxed ints. An unboxing cast from any other type,
            // including a string parameter written in XAML, throws InvalidCastException.
            int value_int = (int)value;
            int param_int = (int)parameter;

            // All requested bits must be present. Value 6 with parameter 4 gives 6 & 4 = 4, which
            // is true; with parameter 3 it gives 2, which is false. A parameter of 0 always yields
            // true.
            if ((value_int & param_int) == param_int)
            {
                return true;
            }

            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Maps a status code from 1 to 5 to an icon built from a fixed key; any other code produces no
    /// icon.
    /// </summary>
    public class IconCreateConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (System.Convert.IsDBNull(value))
            {
                return null;
            }

            int value_int = (int)value;
            string iconKey = string.Empty;

            switch (value_int)
            {
                case 1:
                    iconKey = "statusOK";
                    break;
                case 2:
                    iconKey = "statusNG";
                    break;
                case 3:
                    iconKey = "statusInprogress";
                    break;
                case 4:
                    iconKey = "statusWait";
                    break;
                case 5:
                    iconKey = "MessageInfo";
                    break;
                default:
                    break;
            }

            // An empty key means the code matched no case, so null is returned and the cell shows
            // nothing.
            if (iconKey.Length <= 0)
            {
                return null;
            }
            IconItemData iconData = new IconItemData(iconKey);
            return iconData.Icon;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.NotImplementedException();
        }

    }

    /// <summary>
    /// Builds a horizontal StackPanel holding up to three icons chosen from bits of the cell value:
    /// one of AdminRegist, AdminNoRegist or AdminNoEasyIp, then secureOK, then failover.
    /// </summary>
    public class DevStateIconConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Base icon edge before scaling. With a width scaling ratio of 1.5, each icon becomes
            // 17 * 1.5 = 25.5 units square.
            const int iconSizeDefault = 17;

            StackPanel stackPanel = new StackPanel();
            stackPanel.Orientation = Orientation.Horizontal;
            stackPanel.HorizontalAlignment = HorizontalAlignment.Left;
            stackPanel.VerticalAlignment = VerticalAlignment.Stretch;

            if (System.Convert.IsDBNull(value))
            {
                return null;
            }

            // The three admin bits are checked in the order 4, 2, 8, and only the first one that
            // is set adds an icon. Value 6 (bits 4 and 2) shows AdminRegist alone, and value 10
            // (bits 8 and 2) shows AdminNoRegist alone.
            int value_int = (int)value;

            //管理者登録アイコン
            if ((value_int & 4) == 4)
            {
                IconItemData iconItemData = new IconItemData("AdminRegist");
                // アイコンサイズ変更
                iconItemData.Icon.Height = iconSizeDefault * AcWpfUtility.CalculationWidthScalingRatio();
                iconItemData.Icon.Width = iconSizeDefault * AcWpfUtility.CalculationWidthScalingRatio();
                stackPanel.Children.Add(iconItemData.Icon);
            }
            else if ((value_int & 2) == 2) //管理者未登録アイコン
            {
                IconItemData iconItemData = new IconItemData("AdminNoRegist");
                // アイコンサイズ変更
                iconItemData.Icon.Height = iconSizeDefault * AcWpfUtility.CalculationWidthScalingRatio();
                iconItemData.Icon.Width = iconSizeDefault * AcWpfUtility.CalculationWidthScalingRatio();
                stackPanel.Children.Add(iconItemData.Icon);
            }
            else if ((value_int & 8) == 8) //IP固定
            {
                IconItemData iconItemData = new IconItemData("AdminNoEasyIp");
                // アイコンサイズ変更
                iconItemData.Icon.Height = iconSizeDefault * AcWpfUtility.CalculationWidthScalingRatio();
                iconItemData.Icon.Width = iconSizeDefault * AcWpfUtility.CalculationWidthScalingRatio();
                stackPanel.Children.Add(iconItemData.Icon);
            }
            else // なし
            {
            }

            // Secure有効で
            if (((value_int & 16) != 16) && ((value_int & 32) == 32))
            {
                // secureOK is added only when bit 32 is set and bit 16 is clear: value 32 adds it,
                // value 48 does not.
                IconItemData iconItemData = new IconItemData("secureOK");
                iconItemData.Icon.Height = iconSizeDefault * AcWpfUtility.CalculationWidthScalingRatio();
                iconItemData.Icon.Width = iconSizeDefault * AcWpfUtility.CalculationWidthScalingRatio();
                stackPanel.Children.Add(iconItemData.Icon);
            }

            // 複数アダプタ監視で非冗長状態の時
            if (((value_int & 256) != 256) && ((value_int & 512) == 512))
            {
                // failover likewise needs bit 512 set and bit 256 clear, so 512 adds it and 768
                // does not. Icons are appended in this order, so 4 | 32 | 512 = 548 yields
                // AdminRegist, secureOK and failover from left to right.
                IconItemData iconItemData = new IconItemData("failover");
                iconItemData.Icon.Height = iconSizeDefault * AcWpfUtility.CalculationWidthScalingRatio();
                iconItemData.Icon.Width = iconSizeDefault * AcWpfUtility.CalculationWidthScalingRatio();
                stackPanel.Children.Add(iconItemData.Icon);
            }

            // A value with none of these bits, such as 0 or 1, still returns a StackPanel with no
            // children.
            return stackPanel;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Maps firmware status codes 1 to 5 to icon keys; codes 4 and 5 share FirmNotExists.
    /// </summary>
    public class FWConfirmIconCreateConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (System.Convert.IsDBNull(value))
            {
                return null;
            }
            int value_int = (int)value;
            string iconKey = string.Empty;

            switch (value_int)
            {
                case 1:
                    iconKey = "FirmNewVersion";
                    break;
                case 2:
                    iconKey = "FirmExsists";
                    break;
                case 3:
                    iconKey = "FirmDownload";
                    break;
                case 4:
                    iconKey = "FirmNotExists";
                    break;
                case 5:
                    iconKey = "FirmNotExists";
                    break;
                default:
                    break;
            }

            if (iconKey.Length <= 0)
            {
                return null;
            }


            // Only FirmNotExists gets an explicit red brush. For the other keys null is passed,
            // and the colour is left to IconItemData.
            SolidColorBrush iconBrush = null;
            if (iconKey == "FirmNotExists")
            {
                iconBrush = new SolidColorBrush(Colors.Red);
            }
            IconItemData iconData = new IconItemData(iconKey, iconBrush);

            return iconData.Icon;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Turns a file path into either a picture scaled to fit its cell or a label carrying the
    /// localized FileNotExists word.
    /// </summary>
    public class JPegPictureConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (System.Convert.IsDBNull(value))
            {
                return null;
            }
            string DispFilePath = (string)value;

            // File not Exsists
            if (!File.Exists(DispFilePath))
            {
                // When File.Exists returns false, a text label is returned instead of an image, so
                // the cell shows a message rather than an empty area.
                return new Label()
                {
                    Content = AcCommon.SharedInstance.Wording.GetWord((int)GrobalWordNumDefine.FileNotExists),
                    Padding = new Thickness(0, 4, 10, 4),
                    VerticalAlignment = VerticalAlignment.Center,
                };
            }


            // Viewbook画像サイズに合わせる
            Viewbox viewbox = new Viewbox();
            try
            {
                // An exception anywhere in this block, such as a relative path that Uri cannot
                // parse or an image that cannot be decoded, leaves the Viewbox without a child, so
                // an empty Viewbox is returned.
                BitmapImage bitmapImage = new BitmapImage();
                bitmapImage.BeginInit();
                // OnLoad reads the whole image into memory at EndInit, so the file is not kept
                // open. IgnoreImageCache makes a file rewritten at the same path load again
                // instead of reusing a cached bitmap.
                bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                bitmapImage.CreateOptions = BitmapCreateOptions.IgnoreImageCache;
                bitmapImage.UriSource = new Uri(DispFilePath);
                bitmapImage.EndInit();
                // Freezing makes the bitmap read-only, which lets it be shared across threads.
                bitmapImage.Freeze();

                Image image = new Image();
                image.Source = bitmapImage;
                // Uniform stretch on both the Image and the Viewbox keeps the aspect ratio while
                // filling the space available in the cell.
                image.Stretch = Stretch.Uniform;
                viewbox.Child = image;
                viewbox.Stretch = Stretch.Uniform;
            }
            catch
            {
            }

            return viewbox;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Formats a cell as a TextBlock whose text and foreground colour depend on the converter
    /// parameter, which selects one of PlateWidth, PlateTilt, BrightnessDifference or PositionArea.
    /// </summary>
    public class AdviceTextBlockConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (System.Convert.IsDBNull(value))
            {
                return null;
            }
            int value_int = 0;
            string value_str = string.Empty;
            System.Windows.Controls.TextBlock textblock = new System.Windows.Controls.TextBlock();

            // PositionArea
            if (parameter.ToString() == "PositionArea")
            {
                // PositionArea keeps the raw text and leaves Text unset here; the switch below
                // fills it in.
                value_str = value.ToString();

                // "-" 全角だと表示されない
                if (value.ToString() == "-")
                {
                    textblock.Text = "-";
                    textblock.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black);
                    return textblock;
                }
            }
            else
            {
                // For the numeric parameters, an empty string or "-" shows a black dash and skips
                // colouring. Any other text is parsed as an int and shown again, so "007" becomes
                // "7".
                if (!string.IsNullOrEmpty(value.ToString()) && value.ToString() != "-")
                {
                    value_int = int.Parse(value.ToString());
                    textblock.Text = value_int.ToString();
                }
                else
                {
                    textblock.Text = "-";
                    textblock.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black);
                    return textblock;
                }
            }

            try
            {
                switch (parameter.ToString())
                {
                    // PlateWidth
                    case "PlateWidth":
                        // Width bands: 160 to 480 is black, 120 to 159 is orange, and anything
                        // else is red. So 150 is orange, and 500 or 100 is red.
                        if ((value_int >= 160) && (value_int <= 480))
                        {
                            textblock.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black);
                        }
                        else if ((value_int >= 120) && (value_int < 160))
                        {
                            textblock.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Orange);
                        }
                        else
                        {
                            textblock.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Red);
                        }
                        break;
                    // PlateTilt
                    case "PlateTilt":
                        // A tilt of 11 or more is red, so 10 is black and 11 is red; negative
                        // values are black too.
                        if (value_int >= 11)
                        {
                            textblock.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Red);
                        }
                        else
                        {
                            textblock.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black);
                        }
                        break;
                    // BrightnessDifference
                    case "BrightnessDifference":
                        // Only 60 to 255 inclusive is black; 59 or 300 is red.
                        if ((value_int >= 60) && (value_int <= 255))
                        {
                            textblock.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black);
                        }
                        else
                        {
                            textblock.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Red);
                        }
                        break;
                    // PositionArea
                    case "PositionArea":
                        // The text is compared with the current localized OK and NG words. OK
                        // shows black, NG shows orange, and any other text shows orange with its
                        // text replaced by "0".
                        if (value_str == AcCommon.SharedInstance.Wording.GetWord((int)GrobalWordNumDefine.OK))
                        {
                            textblock.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black);
                            textblock.Text = AcCommon.SharedInstance.Wording.GetWord((int)GrobalWordNumDefine.OK);
                        }
                        else
                        {
                            if (value_str == AcCommon.SharedInstance.Wording.GetWord((int)GrobalWordNumDefine.NG))
                            {
                                textblock.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Orange);
                                textblock.Text = AcCommon.SharedInstance.Wording.GetWord((int)GrobalWordNumDefine.NG);
                            }
                            else
                            {
                                textblock.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Orange);
                                textblock.Text = "0";
                            }
                        }
                        break;
                    // An unrecognized parameter leaves the parsed number in Text with the
                    // TextBlock's default foreground.
                    default:
                        break;
                }
            }
            catch
            {
            }

            return textblock;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
