using System;
using System.ComponentModel;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.ViewModel
{
    /// <summary>
    /// BestshotMatching画面のViewModel基底クラス
    /// </summary>
    public class BestshotViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// ウィンドウを開く要求（sender はオーナーウィンドウ）
        /// </summary>
        public event EventHandler OpenSubWindowEvent;

        /// <summary>
        /// ウィンドウを閉じる要求
        /// </summary>
        public event EventHandler CloseSubWindowEvent;

        /// <summary>
        /// ウィンドウタイトルの文言ID
        /// </summary>
        public int WindowTitleWordID { get; set; } = -1;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// 言語文言設定
        /// </summary>
        public virtual void SetWord()
        {
        }

        /// <summary>
        /// 文言を設定してからウィンドウを開く
        /// </summary>
        public void OpenWindow(Window owner)
        {
            SetWord();
            OpenSubWindowEvent?.Invoke(owner, EventArgs.Empty);
        }

        public void CloseWindow()
        {
            CloseSubWindowEvent?.Invoke(this, EventArgs.Empty);
        }
    }
}
