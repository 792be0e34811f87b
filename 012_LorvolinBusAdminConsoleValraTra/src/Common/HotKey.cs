using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    /// <summary>
    /// Registers the tool's debug hot keys (Ctrl+Alt+Shift+F1..F12) on a window. Windows sends
    /// WM_HOTKEY with the key id to the window, where DebugMgr.WndProc (added by HwndHook)
    /// raises its OnHotKey event.
    /// </summary>
    public class HotKey
    {
        /// <summary>
        /// First hot key id; the ids follow F1..F12.
        /// </summary>
        public const int HOTKEY_ID_BASE = 0x9000;

        private const uint MOD_ALT = 0x0001;
        private const uint MOD_CONTROL = 0x0002;
        private const uint MOD_SHIFT = 0x0004;

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        /// <summary>
        /// Registers Ctrl+Alt+Shift+F1..F12 on win (its handle is created when absent).
        /// </summary>
        public void RegisterHotKey(Window win)
        {
            IntPtr handle = new WindowInteropHelper(win).EnsureHandle();
            HwndHook.Window = win;
            for (int i = 0; i < 12; i++)
            {
                uint vk = (uint)KeyInterop.VirtualKeyFromKey(Key.F1 + i);
                RegisterHotKey(handle, HOTKEY_ID_BASE + i, MOD_CONTROL | MOD_ALT | MOD_SHIFT, vk);
            }
        }

        /// <summary>
        /// Removes the keys registered by RegisterHotKey.
        /// </summary>
        public void UnregisterHotKey(Window win)
        {
            IntPtr handle = new WindowInteropHelper(win).Handle;
            for (int i = 0; i < 12; i++)
            {
                UnregisterHotKey(handle, HOTKEY_ID_BASE + i);
            }
        }
    }

    /// <summary>
    /// Adds a message hook to the window whose hot keys were registered (else the main window).
    /// </summary>
    public static class HwndHook
    {
        /// <summary>
        /// Window that receives WM_HOTKEY
        /// </summary>
        public static Window Window { get; set; }

        public static void AddHook(HwndSourceHook hook)
        {
            Window win = Window ?? Application.Current?.MainWindow;
            if (win == null)
            {
                return;
            }
            HwndSource.FromHwnd(new WindowInteropHelper(win).EnsureHandle())?.AddHook(hook);
        }

        public static void RemoveHook(HwndSourceHook hook)
        {
            Window win = Window ?? Application.Current?.MainWindow;
            if (win == null)
            {
                return;
            }
            HwndSource.FromHwnd(new WindowInteropHelper(win).Handle)?.RemoveHook(hook);
        }
    }

    /// <summary>
    /// Hot key event data: the id the key was registered with.
    /// </summary>
    public class HotKeyEventArg : EventArgs
    {
        public int HotKeyId { get; private set; }

        public HotKeyEventArg(int hotKeyId)
        {
            HotKeyId = hotKeyId;
        }
    }

    /// <summary>
    /// Esc as a global hot key while the mouse edits an area (CustomGrid, OverlayImageGrid):
    /// OnHotKey is raised when Esc is pressed, to undo the drag.
    /// </summary>
    public class HotKeyHelper
    {
        private const int WM_HOTKEY = 0x0312;
        private const int ESC_HOTKEY_ID = 0x9100;

        private HwndSource m_Source;

        public event EventHandler OnHotKey;

        public void RegisterEscHotKey(Window win)
        {
            if (win == null || m_Source != null)
            {
                return;
            }
            IntPtr handle = new WindowInteropHelper(win).EnsureHandle();
            m_Source = HwndSource.FromHwnd(handle);
            m_Source?.AddHook(WndProc);
            HotKey.RegisterHotKey(handle, ESC_HOTKEY_ID, 0, (uint)KeyInterop.VirtualKeyFromKey(Key.Escape));
        }

        public void UnregisterEscHotKey(Window win)
        {
            if (win == null || m_Source == null)
            {
                return;
            }
            HotKey.UnregisterHotKey(new WindowInteropHelper(win).Handle, ESC_HOTKEY_ID);
            m_Source.RemoveHook(WndProc);
            m_Source = null;
        }

        private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == WM_HOTKEY && (int)wParam.ToInt64() == ESC_HOTKEY_ID)
            {
                OnHotKey?.Invoke(this, EventArgs.Empty);
                handled = true;
            }
            return IntPtr.Zero;
        }
    }
}
