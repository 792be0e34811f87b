/*
 * A MahApps progress window whose message, ring size and title font size are dependency
 * properties, kept as one shared instance that Instance(vm) creates on demand. The constructor
 * that takes a view model sets it as DataContext and subscribes to its open and close sub-window
 * events; the Closed handler unsubscribes and clears the shared instance, so the next Instance
 * call builds a new window. OpenSubWindowEvent sizes the window with CommonFunc's width and height
 * scaling ratios, makes the sender its owner and shows it, and CloseSubWindowEvent closes it on
 * the window's dispatcher.
 */
using MahApps.Metro.Controls;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

using System;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control.Windows
{
    /// <summary>
    /// プログレス
    /// </summary>
    public partial class ProgressWindowView : MetroWindow
    {
        #region フィールド

        /// <summary>
        /// メッセージ表示用
        /// </summary>
        public static readonly DependencyProperty TextMessageProperty = DependencyProperty.Register(
            "TextMessage", typeof(string), typeof(ProgressWindowView), new PropertyMetadata(string.Empty));

        /// <summary>
        /// RingSize表示用
        /// </summary>
        public static readonly DependencyProperty RingSizeProperty = DependencyProperty.Register(
            "RingSize", typeof(double), typeof(ProgressWindowView), new PropertyMetadata(130.0));

        /// <summary>
        /// TitleFontSize表示用
        /// </summary>
        public static readonly DependencyProperty TitleFontSizeProperty = DependencyProperty.Register(
            "TitleFontSize", typeof(double), typeof(ProgressWindowView), new PropertyMetadata(20.0));

        /// <summary>
        /// インスタンス
        /// </summary>
        private static ProgressWindowView _instance = null;

        #endregion フィールド

        #region プロパティ

        /// <summary>
        /// プログレスバーにメッセージを表示させるプロパティ
        /// </summary>
        public string TextMessage
        {
            get { return (string)GetValue(TextMessageProperty); }
            set { SetValue(TextMessageProperty, value); }
        }

        /// <summary>
        /// プログレスバーのリングサイズ
        /// </summary>
        public double RingSize
        {
            get { return (double)GetValue(RingSizeProperty); }
            set { SetValue(RingSizeProperty, value); }
        }

         /// <summary>
        /// プログレスバーのタイトルのフォントサイズ
        /// </summary>
        public double TitleFontSize
        {
            get { return (double)GetValue(TitleFontSizeProperty); }
            set { SetValue(TitleFontSizeProperty, value); }
        }

        #endregion プロパティ

        #region Methodd

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ProgressWindowView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 指名したバインドで、ProgressWindowView のインスタンスを得る
        /// </summary>
        /// <param name="vm">ViewModel</param>
        /// <returns>Window</returns>
        public static ProgressWindowView Instance(BaseViewModel vm)
        {
            // A later call with another vm returns the existing window unchanged, still bound to
            // the first vm.
            if (_instance == null)
            {
                _instance = new ProgressWindowView(vm);
            }

            return _instance;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="vm">ViewModel</param>
        public ProgressWindowView(BaseViewModel vm)
        {
            InitializeComponent();

            // VMディレクションをセットする
            this.DataContext = vm;

            if (vm != null)
            {
                // 子ウィンドウの開く、閉じるのイベントを登録
                vm.OpenSubWindowEvent += OpenSubWindowEvent;
                vm.CloseSubWindowEvent += CloseSubWindowEvent;
            }

            // The Closed handler undoes these subscriptions through DataContext, so it
            // unsubscribes only from the vm still set as DataContext.
            Closed += this.ProgressWindowView_Closed;
        }

        /// <summary>
        /// ウインドドウの閉じる
        /// </summary>
        /// <param name="sender">イベント送信側</param>
        /// <param name="e">イベント引数</param>
        private void ProgressWindowView_Closed(object sender, EventArgs e)
        {
            // A closed WPF window cannot be shown again, so the shared reference is cleared for
            // Instance to build a fresh one.
            _instance = null;

            BaseViewModel vm = this.DataContext as BaseViewModel;
            if (vm != null)
            {
                vm.OpenSubWindowEvent -= OpenSubWindowEvent;
                vm.CloseSubWindowEvent -= CloseSubWindowEvent;
            }
        }

        /// <summary>
        /// 子画面の開くイベントの実装
        /// </summary>
        /// <param name="sender">親ウィンドウ</param>
        /// <param name="current">　子ウィンドウ</param>
        /// <param name="e">引数</param>
        public void OpenSubWindowEvent(object sender, object current, EventArgs e)
        {
            Window parent = sender as Window;
            //親ウインドウをアクティベート
            if (parent != null) parent.Activate();

            // current must be a ProgressWindowView whenever the parent is active, since view is
            // used below without a null check.
            ProgressWindowView view = current as ProgressWindowView;

            // 親ウィンドウはnullでない場合
            if (parent != null && parent.IsActive)
            {
                // Sizes scale from a ring of 130 and a 430 x 230 window. Example: a width ratio of
                // 1.5 and a height ratio of 1.2 give ring 195, width 645 and height 276; the title
                // uses SharedInstance.FontSize20px times the width ratio.
                view.RingSize = CommonFunc.CalculationWidthScalingRatio() * 130;
                view.Width = CommonFunc.CalculationWidthScalingRatio() * 430;
                view.Height = CommonFunc.CalculationHeightScalingRatio() * 230;
                view.TitleFontSize = SharedInstance.FontSize20px * CommonFunc.CalculationWidthScalingRatio();
                // As an owned window it stays above the parent.
                view.Owner = parent;
                // For an AI_Heatmap_ConfirmWindow sender the startup location is left as it is.
                if (!(sender is AI_Heatmap_ConfirmWindow))
                {
                    view.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                }
                view.Show();
            }
        }

        /// <summary>
        /// 子画面の閉じるイベントの実装
        /// </summary>
        /// <param name="sender">親ウィンドウ</param>
        /// <param name="e">引数</param>
        public void CloseSubWindowEvent(object sender, EventArgs e)
        {
            // Invoke runs the close on the window's dispatcher thread and waits for it, so this
            // event may be raised from any thread; closing then runs ProgressWindowView_Closed.
            this.Dispatcher.Invoke(new Action(() =>
            {
                this.Close(); // 子 Windowを閉じる
            }));
        }

        /// <summary>
        /// ウィンドウが閉じる前のイベント
        /// </summary>
        /// <param name="e">引数</param>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// 子ウィンドウの開く、閉じるのイベントを登録し直す
        /// </summary>
        public void CheckOpenEvent(BaseViewModel vm)
        {
            // Removing first leaves exactly one subscription of each handler however often this is
            // called; removing a handler that is not attached does nothing.
            vm.OpenSubWindowEvent -= OpenSubWindowEvent;
            vm.CloseSubWindowEvent -= CloseSubWindowEvent;
            // 子ウィンドウの開く、閉じるのイベントを登録
            vm.OpenSubWindowEvent += OpenSubWindowEvent;
            vm.CloseSubWindowEvent += CloseSubWindowEvent;
        }

        #endregion Method
    }
}
