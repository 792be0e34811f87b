/*
 * Gathers everything one onsite flyout shows: an optional message title, the learning status title
 * and count texts, and the flyout height. It also holds a list of group entries, each possibly
 * with nested children, and a list of tab headers with their click handlers. The constructor takes
 * the window view model the flyout belongs to and fills in defaults. Callers then add groups and
 * tabs to the lists it creates.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Data
{
    /// <summary>
    ///  Flyoutメッセージの内容を設定するデータクラスです。
    /// </summary>
    public class OnsiteFlyoutMessageData
    {
        /// <summary>
        ///  メッセージタイトル
        /// </summary>
        public string MessageTitle { get; set; }

        /// <summary>
        ///  メッセージタイトルの表示・非表示
        /// </summary>
        public bool IsShowMessageTitle { get; set; }

        /// <summary>
        ///  学習ステータスタイトル名
        /// </summary>
        public string LearnTitleText { get; set; }

        /// <summary>
        ///  学習ステータスタイトル数
        /// </summary>
        public string LearnTitleInfo { get; set; }

        /// <summary>
        ///  Flyout 閉じるイベントハンドラー
        /// </summary>
        public event EventHandler<EventArgs> CloseEvent;

        /// <summary>
        ///  WindowBaseViewModel
        /// </summary>
        public WindowBaseViewModel WindowBaseViewModel { get; set; }

        /// <summary>
        ///  FlyoutHeight
        /// </summary>
        public double FlyoutHeight { get; set; }

        /// <summary>
        ///  グループ別のメッセージ表示データ 
        /// </summary>
        public List<OnsiteFlyoutGroupMessageData> GroupFlyoutData { get; set; }

        /// <summary>
        ///  TabHeaderのデータ
        /// </summary>
        public List<OnsiteFlyoutTabData> TabData { get; set; }

        /// <summary>
        ///  コンストラクタ
        /// </summary>
        /// <param name="windowBaseViewModel"></param>
        public OnsiteFlyoutMessageData(WindowBaseViewModel windowBaseViewModel)
        {
            // The view model is stored as given, with no null check.
            this.WindowBaseViewModel = windowBaseViewModel;
            this.MessageTitle = string.Empty;
            this.LearnTitleText = string.Empty;
            this.LearnTitleInfo = string.Empty;
            // The title is shown by default; set this to false to hide it.
            this.IsShowMessageTitle = true;
            // Height starts at 0 until a caller sets a real value.
            this.FlyoutHeight = 0;
            // Both lists start empty rather than null, so callers can add to them right after
            // construction.
            this.GroupFlyoutData = new List<OnsiteFlyoutGroupMessageData>();
            this.TabData = new List<OnsiteFlyoutTabData>();
        }
    }
}
