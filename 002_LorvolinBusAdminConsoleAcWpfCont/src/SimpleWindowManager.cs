/*
 * Builds and shows a SimpleRemoveWindowView that hosts ChildVM, acting as a settings holder the
 * caller fills in before calling OpenSimpleRemoveWindowView. That call copies the flags, icon,
 * title word ID and delegates onto the window and its SimpleRemoveWindowViewModel, positions the
 * window against an owner, opens it through the view model and returns the view model's
 * DialogResult. The option-menu delegate is passed through the private OpenOption wrapper, so
 * OpenOptionWindow is read when the menu fires, not when the window is built.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using MaterialDesignThemes.Wpf;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
	/// <summary>
	/// WPF ウインドウ枠クラス
	/// </summary>
	public class SimpleWindowManager
	{
		/// <summary>
		/// オプション開く実行処理
		/// </summary>
		public Action OpenOptionWindow;

		/// <summary>
		/// F6等KeyDownなどイベント実行処理
		/// </summary>
		public Action KeyDownCommand;

		/// <summary>
		/// F6等KeyUpなどイベント実行処理
		/// </summary>
		public Action KeyUpCommand;

		/// <summary>
		/// ウィンドウを閉じるイベント処理
		/// </summary>
		public Action WindowClosingCommand;

		/// <summary>
		/// 開く子画面のViewModel名
		/// </summary>
		public ViewModelBase ChildVM { get; set; }

		/// <summary>
		/// 子画面のタイトル名(単語ID)
		/// </summary>
		public int TitleWordID { get; set; }

		/// <summary>
		/// テーマカラー 0:light 1:dark
		/// </summary>
		public IBaseTheme ThemeType { get; set; }

		/// <summary>
		/// ウィンドウのタイトルにつけるアイコン
		/// </summary>
		public ImageSource WinIcon { get; set; }

		/// <summary>
		/// ダイアログ開くときの親ウィンドウの指定
		/// </summary>
		public Window OwnerWin { get; set; }

		/// <summary>
		/// 画面下にはみ出すときの対応方法の変更用 CanResizeLimited PreventCutOffが選択できるようにしてほしいのだが
		/// 現状，CanResizeLimitedでしか動作しない為，それ以外は全てSizeToContent.WidthAndHeightで設定してください。
		/// </summary>
		public SizeToContent SizeContent { get; set; }

		/// <summary>
		/// ウィンドウをタスクバーに表示するかどうか
		/// </summary>
		public bool ShowTaskbar { get; set; }

		/// <summary>
		/// 子画面のタイトルのバーのボタンを表示させるかどうか
		/// </summary>
		public bool VisibleButton { get; set; }

		/// <summary>
		/// 子画面のサイズ変更を許可するかどうか
		/// </summary>
		public bool ResizeModeFlg { get; set; }

		/// <summary>
		/// オプションボタンみ表示するかどうか
		/// </summary>
		public bool IsShowOptionMenu { get; set; }

		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public SimpleWindowManager()
		{
			// ChildVM stays null here, but it must be set before opening, because the open method
			// reads its ViewWidth and ViewHeight.
			ChildVM = null;
			TitleWordID = 0;
			ThemeType = Theme.Light;
			WinIcon = null;
			OwnerWin = null;
			SizeContent = SizeToContent.Manual;
			ShowTaskbar = false;
			VisibleButton = true;
			ResizeModeFlg = true;
			IsShowOptionMenu = false;
		}

		/// <summary>
		/// ウィンドウオープン
		/// </summary>
		/// <returns></returns>
		public bool OpenSimpleRemoveWindowView()
		{
			SimpleRemoveWindowView win = new SimpleRemoveWindowView();
			// The window must create a SimpleRemoveWindowViewModel as its own DataContext; the
			// cast throws for any other type.
			SimpleRemoveWindowViewModel vm = (SimpleRemoveWindowViewModel)win.DataContext;
			vm.WindowTitleWordID = TitleWordID;
			vm.WindowIcon = WinIcon;
			vm.SizeContent = SizeContent;
			vm.ShowTaskbar = ShowTaskbar;
			win.KeyDownCommand = KeyDownCommand;
			win.KeyUpCommand = KeyUpCommand;
			win.WindowClosingCommand = WindowClosingCommand;
			// A dark theme gives a black title foreground, and every other theme, including the
			// default light one, gives a white one.
			if (ThemeType == Theme.Dark)
			{
				vm.TitleForeGround = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#000000"));
			}
			else
			{
				vm.TitleForeGround = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFFFF"));
			}
			if (VisibleButton)
			{
				vm.VisibleButton = Visibility.Visible;
			}
			else
			{
				vm.VisibleButton = Visibility.Collapsed;
			}
			if (ResizeModeFlg)
			{
				vm.ResizeModeState = ResizeMode.CanResize;
			}
			else
			{
				vm.ResizeModeState = ResizeMode.NoResize;
			}
			if (IsShowOptionMenu)
			{
				vm.IsShowOptionMenu = Visibility.Visible;
				vm.OpenOptionWindow = OpenOption;
			}
			else
			{
				vm.IsShowOptionMenu = Visibility.Collapsed;
			}
			vm.PageViewModel = ChildVM;
			// The sizes are truncated to int, so a ViewWidth of 640.7 is passed as 640.
			vm.SetWindowSize((int)ChildVM.ViewWidth, (int)ChildVM.ViewHeight);
			//OwnerWinが指定されていない
			if (OwnerWin == null)
			{
				// The active window found here is stored in OwnerWin, so later opens from the same
				// manager reuse it. In this branch no Top or Left is set, and when no window is
				// active the new window is centered on screen.
				OwnerWin = Application.Current.Windows.OfType<Window>().SingleOrDefault(w => w.IsActive);
				//それでもOwnerWinがnullならスクリーン上の指定場所に表示する
				if (OwnerWin == null)
				{
					win.WindowStartupLocation = WindowStartupLocation.CenterScreen;
				}
			}
			else
			{
				double top = OwnerWin.Top;
				double left = OwnerWin.Left;
				// For a maximized owner, Top and Left are zeroed only for the calculation and
				// restored afterwards. Example: with owner Height 800 and child ViewHeight 300,
				// Top = 0 + 400 - 150 = 250.
				if (OwnerWin.WindowState == WindowState.Maximized)
				{
					OwnerWin.Top = 0;
					OwnerWin.Left = 0;
				}
				win.Top = OwnerWin.Top + (int)(OwnerWin.Height / 2) - (int)(ChildVM.ViewHeight / 2);
				win.Left = OwnerWin.Left + (int)(OwnerWin.Width / 2) - (int)(ChildVM.ViewWidth / 2);
				OwnerWin.Top = top;
				OwnerWin.Left = left;
			}
			vm.OpenWindow(OwnerWin);
			return vm.DialogResult;
		}

		/// <summary>
		/// オプション画面を開く
		/// </summary>
		private void OpenOption()
		{
			// If OpenOptionWindow is still null when the option menu is used, Invoke throws.
			OpenOptionWindow.Invoke();
		}

	}
}
