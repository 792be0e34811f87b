using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    /// <summary>
    /// Shared helpers of the settings tool: words, message boxes, screen scaling, number format,
    /// and the memory-mapped files and mutexes that tie the tool's processes together.
    /// </summary>
    public static partial class CommonFunc
    {
        /// <summary>
        /// Screen size the layout sizes are written for
        /// </summary>
        private const double BASE_SCREEN_WIDTH = 1920;
        private const double BASE_SCREEN_HEIGHT = 1080;

        /// <summary>
        /// Box shown by ShowMessageWindowByUpdMsg, updated by UpdateMessageBoxInfo and closed by CloseMessageBox
        /// </summary>
        private static MessageBoxManager m_UpdMsgBoxManager;

        /// <summary>
        /// Word of the language id ("" when the id has no word).
        /// </summary>
        public static string GetLanguageStr(this int languageId)
        {
            return SharedInstance.Wording?.GetWord(languageId) ?? string.Empty;
        }

        /// <summary>
        /// Message text: word ids become their words, other items their text, one item a line.
        /// </summary>
        private static string GetMessageText(List<object> messages)
        {
            if (messages == null)
            {
                return string.Empty;
            }
            return string.Join(Environment.NewLine, messages.Select(m => m is int id ? GetLanguageStr(id) : Convert.ToString(m)));
        }

        private static MessageBoxImage GetMessageBoxImage(MessageIconT icon)
        {
            switch (icon)
            {
                case MessageIconT.Error:
                    return MessageBoxImage.Error;
                case MessageIconT.Warning:
                    return MessageBoxImage.Warning;
                default:
                    return MessageBoxImage.Information;
            }
        }

        private static MessageBoxManager CreateMessageBox(Window owner, List<object> messages, MessageBoxButton button, MessageIconT icon, int? titleId)
        {
            MessageBoxManager manager = new MessageBoxManager();
            manager.OwnerWin = owner;
            manager.TextMessage = GetMessageText(messages);
            manager.MsgBoxButton = button;
            manager.MsgBoxImage = GetMessageBoxImage(icon);
            manager.WindowTitle = titleId.HasValue ? GetLanguageStr(titleId.Value) : string.Empty;
            if (Application.Current != null && Application.Current.Resources["TitleForeGroundBase"] is System.Windows.Media.SolidColorBrush brush)
            {
                manager.ThemeType = brush.Color == System.Windows.Media.Colors.Black ? MaterialDesignThemes.Wpf.Theme.Dark : MaterialDesignThemes.Wpf.Theme.Light;
            }
            return manager;
        }

        /// <summary>
        /// Shows a message with an OK button over owner.
        /// </summary>
        /// <param name="owner">owner window (null: the active window)</param>
        /// <param name="messages">word ids or texts, one a line</param>
        /// <param name="icon">icon</param>
        /// <param name="titleId">word id of the title</param>
        /// <param name="isActivateOwner">bring owner to the front first</param>
        public static MessageBoxResult ShowMessageOnlyOKWindow(Window owner, List<object> messages, MessageIconT icon = MessageIconT.Info, int? titleId = null, bool isActivateOwner = false)
        {
            if (isActivateOwner)
            {
                owner?.Activate();
            }
            return CreateMessageBox(owner, messages, MessageBoxButton.OK, icon, titleId).OpenMessageBox();
        }

        /// <summary>
        /// Shows a message with the given buttons over owner and returns the button pressed
        /// (the callers that give no buttons ask to confirm: OK/Cancel).
        /// </summary>
        public static MessageBoxResult ShowMessageWindow(Window owner, List<object> messages, MessageBoxButton button = MessageBoxButton.OKCancel, MessageIconT icon = MessageIconT.Info, int? titleId = null)
        {
            return CreateMessageBox(owner, messages, button, icon, titleId).OpenMessageBox();
        }

        /// <summary>
        /// Shows a message while action runs on another thread; the action updates the text with
        /// UpdateMessageBoxInfo and closes the box with CloseMessageBox.
        /// </summary>
        /// <param name="owner">owner window</param>
        /// <param name="messages">first text</param>
        /// <param name="action">work to run</param>
        /// <param name="waitTime">milliseconds before the work starts, so the box is open when it updates it</param>
        /// <param name="icon">icon</param>
        /// <param name="titleId">word id of the title</param>
        /// <param name="buttonVisibility">Collapsed hides the button while the work runs</param>
        /// <param name="button">button</param>
        /// <param name="buttonText">text of the single button</param>
        public static MessageBoxResult ShowMessageWindowByUpdMsg(Window owner, List<object> messages, Action action, double waitTime = 0, MessageIconT icon = MessageIconT.Info, int? titleId = null, Visibility buttonVisibility = Visibility.Collapsed, MessageBoxButton button = MessageBoxButton.OK, string buttonText = null)
        {
            MessageBoxManager manager = CreateMessageBox(owner, messages, button, icon, titleId);
            manager.BtnM1IsEnabled = buttonVisibility == Visibility.Visible;
            if (!string.IsNullOrEmpty(buttonText))
            {
                manager.CustomSingleBtn = buttonText;
            }
            m_UpdMsgBoxManager = manager;
            return manager.AsyncOpenConfirmBox(() =>
            {
                if (waitTime > 0)
                {
                    Thread.Sleep(TimeSpan.FromMilliseconds(waitTime));
                }
                action?.Invoke();
            });
        }

        /// <summary>
        /// Replaces the text of the box opened by ShowMessageWindowByUpdMsg.
        /// </summary>
        public static void UpdateMessageBoxInfo(List<object> messages)
        {
            MessageBoxManager manager = m_UpdMsgBoxManager;
            if (manager == null)
            {
                return;
            }
            string text = GetMessageText(messages);
            Application.Current?.Dispatcher.Invoke(() =>
            {
                var vm = manager.GetCurrentMessageBoxViewModel();
                if (vm != null)
                {
                    vm.TextMessage = text;
                }
            });
        }

        /// <summary>
        /// Closes the box opened by ShowMessageWindowByUpdMsg.
        /// </summary>
        public static void CloseMessageBox()
        {
            MessageBoxManager manager = m_UpdMsgBoxManager;
            m_UpdMsgBoxManager = null;
            if (manager != null)
            {
                Application.Current?.Dispatcher.Invoke(() => manager.CloseMessageBox());
            }
        }

        /// <summary>
        /// Message of an error code: the word of the T member whose EnumExtend value is the code,
        /// else of the member whose value is "OTHER".
        /// </summary>
        public static string GetErrorMsg<T>(string code) where T : struct
        {
            EnumExtendAttribute other = null;
            foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                EnumExtendAttribute attr = field.GetCustomAttribute<EnumExtendAttribute>();
                if (attr == null)
                {
                    continue;
                }
                if (attr.Value == code)
                {
                    return GetLanguageStr(attr.LanId);
                }
                if (attr.Value == "OTHER")
                {
                    other = attr;
                }
            }
            return other != null ? GetLanguageStr(other.LanId) : string.Empty;
        }

        /// <summary>
        /// A menu entry of an extension app: its SubItem carries the app's function id (standard
        /// pages carry none, NoApp stands for no app).
        /// </summary>
        public static bool IsExpandApp(FunctionIDT? funcId)
        {
            return funcId.HasValue && funcId.Value != FunctionIDT.NoApp;
        }

        /// <summary>
        /// Message of a page switch refusal (the BaseEnum word id of the member).
        /// </summary>
        public static string GetPageSwitchMsg(PageSwitchMsgT msg)
        {
            BaseEnumAttribute attr = typeof(PageSwitchMsgT).GetField(msg.ToString())?.GetCustomAttribute<BaseEnumAttribute>();
            return attr != null ? GetLanguageStr(attr.LanId) : string.Empty;
        }

        /// <summary>
        /// Screen width against the width the layout is written for.
        /// </summary>
        public static double CalculationWidthScalingRatio()
        {
            return SystemParameters.PrimaryScreenWidth / BASE_SCREEN_WIDTH;
        }

        /// <summary>
        /// Screen height against the height the layout is written for.
        /// </summary>
        public static double CalculationHeightScalingRatio()
        {
            return SystemParameters.PrimaryScreenHeight / BASE_SCREEN_HEIGHT;
        }

        /// <summary>
        /// Number format: the camera always writes '.', the screen follows the user's culture.
        /// </summary>
        public static NumberFormatInfo GetNumberFormatInfo(bool isFromCamera)
        {
            return isFromCamera ? CultureInfo.InvariantCulture.NumberFormat : CultureInfo.CurrentCulture.NumberFormat;
        }

        /// <summary>
        /// Number of a text ('.' or the user's decimal separator); 0 when it is no number.
        /// </summary>
        public static double ToDouble(string value)
        {
            double result;
            if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out result)
                || double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out result))
            {
                return result;
            }
            return 0;
        }

        /// <summary>
        /// Value of the list nearest to target (the first of two equally near); default when none is a number.
        /// </summary>
        public static T GetClosestValue<T>(IEnumerable<T> values, double target)
        {
            T closest = default(T);
            double distance = double.MaxValue;
            foreach (T value in values ?? Enumerable.Empty<T>())
            {
                double number;
                if (!double.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                {
                    continue;
                }
                if (Math.Abs(number - target) < distance)
                {
                    distance = Math.Abs(number - target);
                    closest = value;
                }
            }
            return closest;
        }

        /// <summary>
        /// Takes the machine-wide mutex of name (waits until it is free).
        /// </summary>
        public static Mutex LockGlobalMutex(string name)
        {
            Mutex mutex = new Mutex(false, "Global\\" + name + "Mutex");
            try
            {
                mutex.WaitOne();
            }
            catch (AbandonedMutexException)
            {
                // the former owner ended without releasing: the mutex is ours now
            }
            return mutex;
        }

        /// <summary>
        /// Releases a mutex taken by LockGlobalMutex.
        /// </summary>
        public static void ReleaseLockGlobalMutex(Mutex mutex)
        {
            if (mutex != null)
            {
                mutex.ReleaseMutex();
                mutex.Dispose();
            }
        }

        /// <summary>
        /// Opens the named shared memory, creating it with size bytes when absent.
        /// </summary>
        public static MemoryMappedFile CreateOrOpenMemory(string name, long size)
        {
            return MemoryMappedFile.CreateOrOpen(name, size, MemoryMappedFileAccess.ReadWrite);
        }

        /// <summary>
        /// Opens the named shared memory; null when no process has created it.
        /// </summary>
        public static MemoryMappedFile GetMemoryMappedFile(string name)
        {
            try
            {
                return MemoryMappedFile.OpenExisting(name, MemoryMappedFileRights.ReadWrite);
            }
            catch (FileNotFoundException)
            {
                return null;
            }
        }

        /// <summary>
        /// Writes data (UTF-8) at the start of the shared memory, under the global mutex of name.
        /// </summary>
        public static void SaveDataToMemory(MemoryMappedFile mmf, string data, string name)
        {
            if (mmf == null)
            {
                return;
            }
            Mutex mutex = LockGlobalMutex(name);
            try
            {
                byte[] bytes = Encoding.UTF8.GetBytes(data ?? string.Empty);
                using (MemoryMappedViewStream stream = mmf.CreateViewStream())
                {
                    stream.Write(bytes, 0, (int)Math.Min(bytes.Length, stream.Length));
                }
            }
            finally
            {
                ReleaseLockGlobalMutex(mutex);
            }
        }

        /// <summary>
        /// JPEG of the image as Base64.
        /// </summary>
        public static string ConvertImageToBase64(Image image)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Jpeg);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// WPF image of a Base64 text (loaded at once, so the stream can close).
        /// </summary>
        public static System.Windows.Media.Imaging.BitmapImage ConvertBase64ToImage(string base64)
        {
            using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(base64)))
            {
                var image = new System.Windows.Media.Imaging.BitmapImage();
                image.BeginInit();
                image.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
                image.StreamSource = ms;
                image.EndInit();
                return image;
            }
        }
    }
}
