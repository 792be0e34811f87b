/*
 * Holds the state of a flyout message panel as FlyoutMessageCtrl items in two collections.
 * MessageCtrlList holds the items currently shown and bound to the view; MsgCtrlListEvacuation
 * holds every stored item, including hidden ones, so they can be shown again. New items go through
 * AddItemData, which drops duplicates by message text, applies colours, hooks the close handler
 * and adds to both lists. The close handler, DeleteMessagePanel, ColorUpdate and OpenAllPanel
 * later remove from or rebuild these lists and keep FlyoutMessagePanelOpen in step. Closing a
 * message may raise console events through GenerateAdminConsoleEvent, depending on its flags and
 * check box.
 */
namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    using Lorvolin.Bus.AdminConsole.AcCommon;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// FlyoutMessageViewModel
    /// </summary>
    public class FlyoutMessageViewModel : ViewModelBase
    {
        #region プロパティ

        /// <summary>
        /// Flyout メッセージ発生有無
        /// </summary>
        private bool _flyoutMessagePanelOpen;

        /// <summary>
        /// MessageCtrlListアクセッサ
        /// </summary>
        private ObservableCollection<FlyoutMessageCtrl> _messageCtrlList;

        /// <summary>
        /// _messageCtrlListの非表示コントロール未登録時用の一時置き場
        /// </summary>
        public ObservableCollection<FlyoutMessageCtrl> MsgCtrlListEvacuation;

        /// <summary>
        /// Flyout メッセージ発生有無のゲッター・セッター
        /// </summary>
        public bool FlyoutMessagePanelOpen
        {
            get
            {
                return this._flyoutMessagePanelOpen;
            }

            set
            {
                this._flyoutMessagePanelOpen = value;
                // Notifies on every set, even when the value is unchanged.
                this.RaisePropertyChanged("FlyoutMessagePanelOpen");
            }
        }

        /// <summary>
        /// MessageCtrlListのゲッター・セッター
        /// </summary>
        public ObservableCollection<FlyoutMessageCtrl> MessageCtrlList
        {
            get
            {
                return this._messageCtrlList;
            }

            set
            {
                // Replacing the whole collection is what this notification covers; adds and
                // removals inside it are reported by ObservableCollection itself.
                this._messageCtrlList = value;
                this.RaisePropertyChanged("MessageCtrlList");
            }
        }

        /// <summary>
        /// Flyout背景色(メッセージ以外)
        /// </summary>
        private SolidColorBrush _ctrlBackGroundColor;

        /// <summary>
        /// Flyout背景色(メッセージ部分)
        /// </summary>
        public SolidColorBrush CtrlItemBackGroundColor;

        /// <summary>
        /// Flyout文字色(メッセージ小)
        /// </summary>
        public SolidColorBrush CtrlItemForeGroundColor;

        /// <summary>
        /// Flyout文字色(ボタン)
        /// </summary>
        public SolidColorBrush CtrlItemButtonColor;

        /// <summary>
        /// Flyout背景色(メッセージ以外)のゲッター・セッター
        /// </summary>
        public SolidColorBrush CtrlBackGroundColor
        {
            get
            {
                return this._ctrlBackGroundColor;
            }

            set
            {
                this._ctrlBackGroundColor = value;
                this.RaisePropertyChanged("CtrlBackGroundColor");
            }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// FlyoutMessageViewModelのコンストラクタ
        /// </summary>
        public FlyoutMessageViewModel()
        {
            // Set through the properties, so bindings see the initial values as change
            // notifications.
            this.FlyoutMessagePanelOpen = false;
            this.MessageCtrlList = new ObservableCollection<FlyoutMessageCtrl>();
            this.MsgCtrlListEvacuation = new ObservableCollection<FlyoutMessageCtrl>();
            // CtrlItem* are plain fields without change notification. New values reach existing
            // controls only when AddItemData runs for them again, which ColorUpdate forces.
            this.CtrlBackGroundColor = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#000000"));
            this.CtrlItemBackGroundColor = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#323232"));
            this.CtrlItemForeGroundColor = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFFFF"));
            this.CtrlItemButtonColor = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#4FC3F7"));
        }
#endregion

        #region オーバーライドされたメソッド

        /// <summary>
        /// ワード設定
        /// </summary>
        public override void SetWord()
        {
        }

        /// <summary>
        /// ViewItemDataのリストより値を設定
        /// </summary>
        /// <param name="itemDataList">ViewItemDataのリスト</param>
        public override void SetItemData(List<ViewItemData> itemDataList)
        {
            // Each ViewItemData.Value must be a FlyoutMessageCtrl, or the cast throws. Items pass
            // through AddItemData one by one, so duplicates by text are dropped.
            foreach (ViewItemData data in itemDataList)
            {
                this.AddItemData((FlyoutMessageCtrl)data.Value);
            }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// itemDataを追加する
        /// </summary>
        /// <param name="itemData">追加するデータ</param>
        public void AddItemData(FlyoutMessageCtrl itemData)
        {
            bool existFlg = false;
            //内容的に同じIFsがないか確認
            if (this.MsgCtrlListEvacuation.Count > 0)
            {
                foreach (FlyoutMessageCtrl ch in this.MsgCtrlListEvacuation)
                {
                    // Duplicates are detected by message text against MsgCtrlListEvacuation, not
                    // against the shown list. A message hidden by OpenAllPanel therefore still
                    // blocks a new one with the same text, and a duplicate is dropped without
                    // opening the panel.
                    if (ch.lblMessage.Text == itemData.lblMessage.Text)
                    {
                        existFlg = true;
                        break;
                    }
                }
            }

            if (!existFlg)
            {
                //背景、文字色設定
                itemData.CloseButtonClick += new FlyoutMessageCtrl.CloseButtonClickEvent(this.CloseButton_Click);
                // The colours are taken from the current CtrlItem* brushes at the time the item is
                // added.
                itemData.pnlMain.Background = CtrlItemBackGroundColor;
                itemData.lblMessage.Foreground = CtrlItemForeGroundColor;
                itemData.btnClose.Foreground = CtrlItemForeGroundColor;
                itemData.btnControl.Foreground = CtrlItemButtonColor;
                itemData.chkNextDisp.Foreground = CtrlItemForeGroundColor;
                // The item is added to both lists, so it shows now and can be brought back by
                // OpenAllPanel after the shown list is cleared. Any accepted item opens the panel.
                this.MessageCtrlList.Add(itemData);
                this.MsgCtrlListEvacuation.Add(itemData);
                this.FlyoutMessagePanelOpen = true;
            }
        }

        /// <summary>
        /// ViewItemDataのリストより値を取得
        /// </summary>
        /// <returns>ViewItemDataのリスト</returns>
        public override List<ViewItemData> GetItemData()
        {
            // Returns a new empty list; nothing is read back from this view model.
            return new List<ViewItemData>();
        }

        /// <summary>
        /// 受信した種類に従ってコントロールを非表示にする。
        /// </summary>
        /// <param name="messageKind">messageKind</param>
        public void DeleteMessagePanel(int messageKind)
        {
            // Only the first control with the given MessageKind is removed from each list, and
            // other matches stay. The panel flag is left as it is, even when the shown list
            // becomes empty.
            for (int i = 0; i < this.MessageCtrlList.Count; i++)
            {
                if (this.MessageCtrlList[i].MessageKind == messageKind)
                {
                    this.MessageCtrlList.RemoveAt(i);
                    break;
                }
            }

            for (int i = 0; i < this.MsgCtrlListEvacuation.Count; i++)
            {
                if (this.MsgCtrlListEvacuation[i].MessageKind == messageKind)
                {
                    this.MsgCtrlListEvacuation.RemoveAt(i);
                    break;
                }
            }
        }

        /// <summary>
        /// 実行中コントロールの表示更新
        /// </summary>
        public void WordUpdate()
        {
            foreach (FlyoutMessageCtrl msg in this.MessageCtrlList)
            {
                msg.UpdateWord();
            }

            foreach (FlyoutMessageCtrl msgEva in this.MsgCtrlListEvacuation)
            {
                msgEva.UpdateWord();
            }
        }

        /// <summary>
        /// 実行中コントロールの色更新
        /// </summary>
        public void ColorUpdate()
        {
            // FlyoutMessageView.Resourcesのリソース更新が反映された場合、MessageCtrlListをクリアして表示しなおす
            // この処理によってデフォルト値でUIの視覚化が行われる隙に部分的な更新をしてもらうように促す。
            ObservableCollection<FlyoutMessageCtrl> copyList = new ObservableCollection<FlyoutMessageCtrl>();
            // Every stored item, hidden ones included, is re-added through AddItemData. After a
            // colour update all of them are shown, and the panel opens if any exist.
            for (int i = 0; i < this.MsgCtrlListEvacuation.Count; i++)
            {
                // this.MsgCtrlListEvacuation およびコピーでは同一コントロールを参照先をしているのでクリアしたらエラーになることに注意。
                copyList.Add(this.MsgCtrlListEvacuation[i]);
            }

            this.MessageCtrlList.Clear();
            this.MsgCtrlListEvacuation.Clear();

            foreach (var copyData in copyList)
            {
                this.AddItemData(copyData);
            }
        }

        /// <summary>
        /// 削除したコントロールを再度表示する。
        /// </summary>
        public void OpenAllPanel()
        {
            // Works as a toggle. If the panel is open, the shown list is cleared and the panel
            // closed, while stored items stay. If it is closed, every stored item is shown again
            // in stored order. With nothing stored, the call does nothing, even when the panel is
            // open.
            if (this.MsgCtrlListEvacuation.Count > 0)
            {
                if (this.FlyoutMessagePanelOpen)
                {
                    this.MessageCtrlList.Clear();
                    this.FlyoutMessagePanelOpen = false;
                }
                else
                {
                    foreach (FlyoutMessageCtrl fMsgItem in this.MsgCtrlListEvacuation)
                    {
                        this.MessageCtrlList.Add(fMsgItem);
                    }

                    this.FlyoutMessagePanelOpen = true;
                }
            }
        }

        /// <summary>
        /// 閉じるボタンの押下イベント
        /// </summary>
        /// <param name="sender">sender</param> 
        /// <param name="e">e</param>
        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            // sender must be the FlyoutMessageCtrl. Matching is by Name, so controls sharing a
            // Name resolve to the first one in the shown list.
            FlyoutMessageCtrl fmCtrl = (FlyoutMessageCtrl)sender;
            for (int i = 0; i < this.MessageCtrlList.Count; i++)
            {
                if (this.MessageCtrlList[i].Name == fmCtrl.Name)
                {
                    // With ControlButtonFlg set, EventID is always raised. A checked chkNextDisp
                    // first drops the item from MsgCtrlListEvacuation, so OpenAllPanel no longer
                    // brings it back, and raises ChkNextDispPostEventID when it is above zero.
                    if (MessageCtrlList[i].ControlButtonFlg)
                    {
                        if (this.MessageCtrlList[i].chkNextDisp.IsChecked == true)
                        {
                            this.MsgCtrlListEvacuation.Remove(this.MessageCtrlList[i]);
                            if (MessageCtrlList[i].ChkNextDispPostEventID > 0)
                            {
                                this.GenerateAdminConsoleEvent(this.MessageCtrlList[i].ChkNextDispPostEventID);
                            }
                        }

                        this.GenerateAdminConsoleEvent(this.MessageCtrlList[i].EventID);
                    }
                    else
                    {
                        // Without ControlButtonFlg, a checked box drops the item, then raises
                        // ChkSendUserInfoEventID and ChkNextDispPostEventID in that order, each
                        // only if above zero. Example: with 5 and 0, only event 5 is raised.
                        if (this.MessageCtrlList[i].chkNextDisp.IsChecked == true)
                        {
                            this.MsgCtrlListEvacuation.Remove(this.MessageCtrlList[i]);
                            if (MessageCtrlList[i].ChkSendUserInfoEventID > 0)
                            {
                                this.GenerateAdminConsoleEvent(this.MessageCtrlList[i].ChkSendUserInfoEventID);
                            }

                            if (MessageCtrlList[i].ChkNextDispPostEventID > 0)
                            {
                                this.GenerateAdminConsoleEvent(this.MessageCtrlList[i].ChkNextDispPostEventID);
                            }
                        }
                        else
                        {
                            // When unchecked, the item is dropped and NoChkSendUserInfoEventID
                            // raised only if both user-info IDs are above zero. Otherwise it stays
                            // stored and can reappear through OpenAllPanel.
                            if (MessageCtrlList[i].ChkSendUserInfoEventID > 0 && MessageCtrlList[i].NoChkSendUserInfoEventID > 0)
                            {
                                this.MsgCtrlListEvacuation.Remove(this.MessageCtrlList[i]);
                                this.GenerateAdminConsoleEvent(this.MessageCtrlList[i].NoChkSendUserInfoEventID);
                            }
                        }
                    }

                    // Removal from the shown list comes after every read of MessageCtrlList[i];
                    // removing earlier would make index i point at another control or past the
                    // end.
                    this.MessageCtrlList.RemoveAt(i);
                    // The panel closes once the last shown item is gone; either way the loop stops
                    // after the first match.
                    if (this.MessageCtrlList.Count <= 0)
                    {
                        this.FlyoutMessagePanelOpen = false;
                        break;
                    }

                    break;
                }
            }
        }
        #endregion
    }
}
