/*
 * Declares user32 imports that Run uses to bring an already open window forward: FindWindow gets a
 * handle by title, and SwitchToThisWindow activates it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using System.Runtime.InteropServices;

namespace Lorvolin.Bus.AdminConsole.Login
{
	/// <summary>
	/// ユーティリティ 
	/// </summary>
	public class Utility
    {
        [DllImport("user32.dll", EntryPoint = "SwitchToThisWindow")]
        public static extern
              void SwitchToThisWindow(
                IntPtr hWnd, 
                bool fAltTab
              );
        
        /// <summary>
        /// Returns IntPtr.Zero when no window matches.
        /// </summary>
        [DllImport("User32.dll",EntryPoint="FindWindow")]
        public static extern IntPtr FindWindow(
            string lpClassName,
            string lpWindowName
        );
    }
}
