/*
 * Holds the state of a configurable message box built on the WPF MessageBoxButton, MessageBoxImage
 * and MessageBoxResult enums. Assigning MsgBoxButton runs ChangeDispButton, which picks the
 * visible button panel, the default button and the captions in WordModel, and sets the scaled
 * message and icon sizes. Assigning MsgBoxImage runs ChangeIcon. Custom captions are read only at
 * that moment, so a caller sets them before MsgBoxButton. Each button command stores a
 * MessageBoxResult in DialogResult and then calls CloseWindow.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// MessageBoxViewのモデルです。
    /// </summary>
    public class MessageBoxViewModel : ViewModelBase_Window
    {
        #region 定数定義
        /// <summary>
        /// メッセージ表示エリア幅(通常1/2ボタン時)
        /// </summary>
        private const int MSGWIDTH_NORMAL = 300;
        /// <summary>
        /// メッセージ表示エリア幅(3ボタン時)
        /// </summary>
        private const int MSGWIDTH_TRIPLE = 500;
        /// <summary>
        /// アイコンの表示サイズ
        /// </summary>
        private const int ICONSIZE = 50;
        /// <summary>
        /// ボタン幅
        /// </summary>
        private const int BUTTONWIDTH = 100;
        /// <summary>
        /// カスタムボタン幅判断用文字数
        /// </summary>
        private const int CUSTOMBTN_LENGHT = 5;
        #endregion

        #region 変数定義
        /// <summary>
        /// ボタン表示モード.
        /// </summary>
        private MessageBoxButton _msgBoxButton;
        /// <summary>
        /// ボタン幅
        /// </summary>
        private double _buttonWidth;
        /// <summary>
        /// メッセージ表示エリアアイコン.
        /// </summary>
        private MessageBoxImage _msgBoxImage;
        /// <summary>
        /// タイトル文字列.
        /// </summary>
        private string _windowTitle;
        /// <summary>
        /// 表示アイコン.
        /// </summary>
        private Viewbox _dispIcon;
        /// <summary>
        /// アイコンサイズ
        /// </summary>
        private int _dispIconSize;
        /// <summary>
        /// メッセージ文字列.
        /// </summary>
        private string _textMessage;
        /// <summary>
        /// 呼出側のスクロールエリアメッセージ表示制御.
        /// </summary>
        private Visibility _scrollAreaVisible;
        /// <summary>
        /// 呼出側のスクロールエリア文字列.
        /// </summary>
        private string _scrollTextMessage;
        /// <summary>
        /// メッセージ表示エリア横幅
        /// </summary>
        private int _textMsgWidth;
        /// <summary>
        /// 1つ目のボタンの有効制御
        /// </summary>
        private bool _btnM1IsEnabled;
        /// <summary>
        /// ボタン1つ表示時の領域表示制御
        /// </summary>
        private Visibility _visiblePnlSingleBtn;
        /// <summary>
        /// ボタン複数表示時の領域表示制御
        /// </summary>
        private Visibility _visiblePnlMultiBtn;
        /// <summary>
        /// デフォルトボタン制御(1つ表示時).
        /// </summary>
        private bool _isDefaultBtnS;
        /// <summary>
        /// デフォルトボタン制御(複数表示時):ボタン1.
        /// </summary>
        private bool _isDefaultBtnM1;
        /// <summary>
        /// デフォルトボタン制御(複数表示時):ボタン2.
        /// </summary>
        private bool _isDefaultBtnM2;
        /// <summary>
        /// デフォルトボタン制御(複数表示時):ボタン3.
        /// </summary>
        private bool _isDefaultBtnM3;
        /// <summary>
        /// ボタン3表示制御(Cancelボタン).
        /// </summary>
        private Visibility _visibleBtnM3;
        /// <summary>
        /// タイトル文字色.
        /// </summary>
        private SolidColorBrush _titleForeGround;
        /// <summary>
        /// ウインドウ内メッセージ格納用クラス.
        /// </summary>
        private WordModel_MessageBoxView _wordModel;
        /// <summary>
        /// 呼出先画面用.次画面表示チェック
        /// </summary>
        private bool _nextViewCheck;
        /// <summary>
        /// 呼出先画面用
        /// </summary>
        private Visibility _nextViewVisible;
        #endregion

        #region プロパティ定義
        #region デリゲートコマンド
        /// <summary>
        /// 「1つボタン」コマンド
        /// </summary>
        public DelegateCommand SBtnCommand { get; private set; }
        /// <summary>
        /// 「1つ目のボタン」コマンド
        /// </summary>
        public DelegateCommand M1BtnCommand { get; private set; }
        /// <summary>
        /// 「2つ目のボタン」コマンド
        /// </summary>
        public DelegateCommand M2BtnCommand { get; private set; }
        /// <summary>
        /// 「3つ目のボタン」コマンド
        /// </summary>
        public DelegateCommand M3BtnCommand { get; private set; }
        #endregion

        /// <summary>
        /// ボタン表示モードを設定&返却します.
        /// </summary>
        public MessageBoxButton MsgBoxButton
        {
            get
            {
                return this._msgBoxButton;
            }

            // Setting the mode raises no change for MsgBoxButton itself; instead it reruns the
            // whole layout in ChangeDispButton, so CustomSingleBtn and CustomMultiBtn1 to 3 must
            // already hold their final values.
            set
            {
                this._msgBoxButton = value;

                //ボタン表示制御.
                this.ChangeDispButton();
            }
        }
        /// <summary>
        /// ボタン幅を返却します.
        /// </summary>
        public double ButtonWidth
        {
            get
            {
                return this._buttonWidth;
            }

            // Holds the scaled fixed width, or NaN once a long custom caption is applied; WPF
            // layout treats a NaN width as automatic sizing.
            set
            {
                this._buttonWidth = value;

                //バインド対象のプロパティ変更通知
                RaisePropertyChanged("ButtonWidth");
            }
        }
        /// <summary>
        /// メッセージ表示エリアアイコン
        /// </summary>
        public MessageBoxImage MsgBoxImage
        {
            get
            {
                return this._msgBoxImage;
            }

            // Each assignment replaces DispIcon through ChangeIcon.
            set
            {
                this._msgBoxImage = value;

                //アイコン表示エリア制御.
                this.ChangeIcon();
            }            
        }
        /// <summary>
        /// ModalWindow(this)クローズ時設定値
        /// </summary>
        public MessageBoxResult DialogResult
        {
            // Stays at MessageBoxResult.None, the enum's zero value, until a button command
            // assigns it; it raises no change notification.
            get;
            set;
        }     
        /// <summary>
        /// タイトル文字列を設定&返却します.
        /// </summary>
        public string WindowTitle
        {
            get
            {
                return this._windowTitle;
            }

            set
            {
                this._windowTitle = value;

                //プロパティ変更通知
                this.RaisePropertyChanged("WindowTitle");
            }
        }
        /// <summary>
        /// 表示アイコンを設定&返却します.
        /// </summary>
        public Viewbox DispIcon
        {
            get
            {
                return this._dispIcon;
            }

            // Null means no icon is shown; ChangeIcon stores null for None and Question.
            set
            {
                this._dispIcon = value;

                //バインド対象のプロパティ変更通知
                this.RaisePropertyChanged("DispIcon");
            }
        }
        /// <summary>
        /// アイコンサイズ
        /// </summary>
        public int DispIconSize
        {
            get
            {
                return this._dispIconSize;
            }

            set
            {
                this._dispIconSize = value;

                //バインド対象のプロパティ変更通知
                this.RaisePropertyChanged("DispIconSize");
            }
        }
        /// <summary>
        /// メッセージ文字列を設定&返却します.
        /// </summary>
        public string TextMessage
        {
            get
            {
                return this._textMessage;
            }

            set
            {
                this._textMessage = value;

                //バインド対象のプロパティ変更通知
                this.RaisePropertyChanged("TextMessage");
            }
        }
        /// <summary>
        /// 呼出側のスクロールエリアメッセージ表示制御
        /// </summary>
        public Visibility ScrollAreaVisible
        {
            get
            {
                return this._scrollAreaVisible;
            }
            set
            {
                this._scrollAreaVisible = value;
                this.RaisePropertyChanged("ScrollAreaVisible");
            }
        }
        /// <summary>
        /// 呼出側のスクロールエリア文字列
        /// </summary>
        public string ScrollTextMessage
        {
            get
            {
                return this._scrollTextMessage;
            }
            set
            {
                this._scrollTextMessage = value;
                // The value must not be null, because its Length is read right after the
                // notification. Non-empty text makes the scroll area visible and empty text
                // collapses it, e.g. "abc" gives Visible and "" gives Collapsed.
                this.RaisePropertyChanged("ScrollTextMessage");

                //文字列がある場合
                if (this.ScrollTextMessage.Length > 0)
                {
                    //スクロールエリアを表示する
                    this.ScrollAreaVisible = Visibility.Visible;
                }
                else
                {
                    //スクロールエリアを非表示する
                    this.ScrollAreaVisible = Visibility.Collapsed;
                }
            }
        }
        /// <summary>
        /// メッセージ表示エリア横幅を設定&返却します.
        /// </summary>
        public int TextMsgWidth
        {
            get
            {
                return this._textMsgWidth;
            }

            // ChangeDispButton computes this from the button mode, so a value assigned directly is
            // overwritten the next time MsgBoxButton is set.
            set
            {
                this._textMsgWidth = value;

                //バインド対象のプロパティ変更通知
                this.RaisePropertyChanged("TextMsgWidth");
            }
        }
        /// <summary>
        /// 1つ目のボタンの有効制御
        /// </summary>
        public bool BtnM1IsEnabled
        {
            get
            {
                return this._btnM1IsEnabled;
            }
            set
            {
                this._btnM1IsEnabled = value;

                //バインド対象のプロパティ変更通知
                this.RaisePropertyChanged("BtnM1IsEnabled");
            }
        }
        /// <summary>
        /// ボタン1つ表示時の領域表示制御
        /// </summary>
        public Visibility VisiblePnlSingleBtn
        {
            get
            {
                return this._visiblePnlSingleBtn;
            }

            set
            {
                this._visiblePnlSingleBtn = value;

                //バインド対象のプロパティ変更通知
                this.RaisePropertyChanged("VisiblePnlSingleBtn");
            }
        }
        /// <summary>
        /// ボタン複数表示時の領域表示制御
        /// </summary>
        public Visibility VisiblePnlMultiBtn
        {
            get
            {
                return this._visiblePnlMultiBtn;
            }

            set
            {
                this._visiblePnlMultiBtn = value;

                //バインド対象のプロパティ変更通知
                this.RaisePropertyChanged("VisiblePnlMultiBtn");
            }
        }
        /// <summary>
        /// デフォルトボタン制御(1つ表示時)を設定&返却します.
        /// </summary>
        public bool IsDefaultBtnS
        {
            get
            {
                return this._isDefaultBtnS;
            }

            set
            {
                this._isDefaultBtnS = value;

                //バインド対象のプロパティ変更通知
                this.RaisePropertyChanged("IsDefaultBtnS");
            }
        }
        /// <summary>
        /// デフォルトボタン制御(複数表示時):ボタン1を設定&返却します.
        /// </summary>
        public bool IsDefaultBtnM1
        {
            get
            {
                return this._isDefaultBtnM1;
            }

            set
            {
                this._isDefaultBtnM1 = value;

                //バインド対象のプロパティ変更通知
                this.RaisePropertyChanged("IsDefaultBtnM1");
            }
        }
        /// <summary>
        /// デフォルトボタン制御(複数表示時):ボタン2を設定&返却します.
        /// </summary>
        public bool IsDefaultBtnM2
        {
            get
            {
                return this._isDefaultBtnM2;
            }

            set
            {
                this._isDefaultBtnM2 = value;

                //バインド対象のプロパティ変更通知
                this.RaisePropertyChanged("IsDefaultBtnM2");
            }
        }
        /// <summary>
        /// デフォルトボタン制御(複数表示時):ボタン3を設定&返却します.
        /// </summary>
        public bool IsDefaultBtnM3
        {
            get
            {
                return this._isDefaultBtnM3;
            }

            set
            {
                this._isDefaultBtnM3 = value;

                //バインド対象のプロパティ変更通知
                this.RaisePropertyChanged("IsDefaultBtnM3");
            }
        }
        /// <summary>
        /// ボタン3表示制御(Cancelボタン)を設定&返却します.
        /// </summary>
        public Visibility VisibleBtnM3
        {
            get
            {
                return this._visibleBtnM3;
            }

            set
            {
                this._visibleBtnM3 = value;

                //バインド対象のプロパティ変更通知
                this.RaisePropertyChanged("VisibleBtnM3");
            }
        }
        /// <summary>
        /// タイトル文字色を設定&返却します.
        /// </summary>
        public SolidColorBrush TitleForeGround
        {
            get
            {
                return this._titleForeGround;
            }

            set
            {
                this._titleForeGround = value;

                //バインド対象のプロパティ変更通知
                this.RaisePropertyChanged("TitleForeGround");
            }
        }
        /// <summary>
        /// ワードモデルを設定&返却します.
        /// </summary>
        public WordModel_MessageBoxView WordModel
        {
            get
            {
                return this._wordModel;
            }
            // Replacing the word model raises no notification, so bound captions keep showing the
            // old words until a WordModel change is raised, as ChangeDispButton does.
            set
            {
                this._wordModel = value;
            }
        }
        /// <summary>
        /// 呼出先画面用.次画面表示チェック
        /// </summary>
        public bool NextViewCheck
        {
            get
            {
                return this._nextViewCheck;
            }
            // Two-way bound to the check box, so after the dialog closes it still holds the state
            // the user left; it starts false.
            set
            {
                this._nextViewCheck = value;

                this.RaisePropertyChanged("NextViewCheck");
            }
        }
        /// <summary>
        /// 呼出先画面用.次画面表示チェック制御
        /// </summary>
        public Visibility NextViewVisible
        {
            get
            {
                return this._nextViewVisible;
            }
            // Starts Collapsed, and a caller sets Visible to offer the check box.
            set
            {
                this._nextViewVisible = value;

                this.RaisePropertyChanged("NextViewVisible");
            }
        }
        /// <summary>
        /// カスタムボタン文言プロパティ
        /// </summary>
        public String CustomMultiBtn1 { get; set; }
        /// <summary>
        /// For all four custom captions, non-empty text replaces the default caption of the
        /// matching button, and empty leaves the dictionary word in place.
        /// </summary>
        public String CustomMultiBtn2 { get; set; }
        public String CustomMultiBtn3 { get; set; }
        public String CustomSingleBtn { get; set; }
        /// <summary>
        /// 外部設定用マージンプロパティ
        /// </summary>
        public Thickness Margin_pnlMessage { get; set; }
        /// <summary>
        /// These margins raise no change notification, so a value changed after the view has bound
        /// them is not picked up; the constructor fills them through SetMargin.
        /// </summary>
        public Thickness Margin_pnlCheckBox { get; set; }
        public Thickness Margin_pnlButton { get; set; }

        #endregion

        #region 初期化処理
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MessageBoxViewModel()
        {
            // The word model is created first because SetWord below fills it, and ChangeDispButton
            // later reads its OK, Cancel, Yes and No words.
            this.WordModel = new WordModel_MessageBoxView();

            // The constructor never assigns MsgBoxButton or MsgBoxImage, so button panels,
            // captions, widths and the icon are computed only once the caller sets those
            // properties.
            this.WindowTitle = string.Empty;
            this.TextMessage = string.Empty;
            this.ScrollAreaVisible = Visibility.Collapsed;
            // Assigning the empty scroll text runs its setter, which also collapses the scroll
            // area.
            this.ScrollTextMessage = string.Empty;
            this.IsDefaultBtnS = false;
            this.IsDefaultBtnM2 = false;
            this.IsDefaultBtnM3 = false;
            // The multi-button captions start empty rather than null because ChangeDispButton
            // reads their Length. CustomSingleBtn stays null, which its IsNullOrEmpty check
            // accepts.
            this.CustomMultiBtn1 = string.Empty;
            this.CustomMultiBtn2 = string.Empty;
            this.CustomMultiBtn3 = string.Empty;
            // The base width of 100 is multiplied by the base class's scaling ratio, e.g. 100 ×
            // 1.5 = 150; ChangeDispButton may later replace it with NaN.
            this.ButtonWidth = BUTTONWIDTH * CalculationWidthScalingRatio(); 

            //外部設定用マージン値を設定
            this.SetMargin();

            //ワードを更新
            this.SetWord();

            //画面のデリゲートコマンドをインスタンス化する
            this.SBtnCommand = new DelegateCommand(this.SBtnCommandProcess);
            // Each command maps one button to a result and closes the window; the result depends
            // on the button mode at the moment of the click.
            this.M1BtnCommand = new DelegateCommand(this.M1BtnCommandProcess);
            this.M2BtnCommand = new DelegateCommand(this.M2BtnCommandProcess);
            this.M3BtnCommand = new DelegateCommand(this.M3BtnCommandProcess);

            //呼出先画面用.次画面表示チェック
            this.NextViewCheck = false;
            this.NextViewVisible = Visibility.Collapsed;
        }
        /// <summary>
        /// ワード情報を取得します。
        /// </summary>
        public override void SetWord()
        {
            //ワードを取得
            this.WordModel.SetWord();
        }
        /// <summary>
        /// 指定したアイテムの情報を、ビュー層に反映します。
        /// </summary>
        /// <param name="itemDataList">アイテム情報リスト</param>
        public override void SetItemData(List<ViewItemData> itemDataList)
        {
        }
        /// <summary>
        /// ビュー層に、指定したアイテムの情報を取得します。
        /// </summary>
        /// <returns>アイテム情報リスト</returns>
        public override List<ViewItemData> GetItemData()
        {
            //戻り値のインスタンスを作成
            var itemDataList = new List<ViewItemData>();
            // Returns a new empty list on every call, matching the empty SetItemData; this dialog
            // exchanges no item data.
            return itemDataList;
        }
        /// <summary>
        /// 外部設定用マージン値を設定
        /// </summary>
        public void SetMargin()
        {
            //メッセージ表示領域外部マージン
            this.Margin_pnlMessage = new Thickness(Margin20pxW, Margin30pxH, Margin20pxW, Margin20pxH);
            //チェックボックス表示領域外部マージン
            this.Margin_pnlCheckBox = new Thickness(Margin20pxW, Margin5pxH, Margin5pxW, Margin10pxH);
            //ボタン表示領域外部マージン
            this.Margin_pnlButton = new Thickness(Margin5pxW, 0, Margin5pxW, Margin5pxH);

        }
        #endregion

        #region 画面制御メソッド.
        /// <summary>
        /// ボタン表示制御処理.
        /// </summary>
        private void ChangeDispButton()
        {
            //1つボタン時.
            if (this._msgBoxButton == MessageBoxButton.OK)
            {
                //ボタン(1つ領域)を表示.
                this.VisiblePnlSingleBtn = Visibility.Visible;
                //ボタン(複数領域)を非表示.
                this.VisiblePnlMultiBtn = Visibility.Collapsed;
                //デフォルトボタン指定:1つボタン.
                this.IsDefaultBtnS = true;
                // M2 and M3 are cleared so that a default left by an earlier mode does not stay
                // set alongside the single button.
                this.IsDefaultBtnM2 = false;
                this.IsDefaultBtnM3 = false;
            }
            //2ボタン以上表示時.
            else
            {
                //ボタン(1つ領域)を非表示.
                this.VisiblePnlSingleBtn = Visibility.Collapsed;
                //ボタン(複数領域)を表示.
                this.VisiblePnlMultiBtn = Visibility.Visible;
                
                //2ボタン形式.
                if ( (_msgBoxButton == MessageBoxButton.OKCancel) || (_msgBoxButton == MessageBoxButton.YesNo) )
                {
                    //cancelボタンを非表示.
                    this.VisibleBtnM3 = Visibility.Collapsed;
                    //デフォルトボタン指定:2ボタン表示時の右ボタン.
                    this.IsDefaultBtnS = false;
                    // In two-button modes the right-hand button, Cancel or No, is the default.
                    this.IsDefaultBtnM2 = true;
                    this.IsDefaultBtnM3 = false;
                }
                //3ボタン形式.
                else if (_msgBoxButton == MessageBoxButton.YesNoCancel)
                {
                    //cancelボタンを表示.
                    this.VisibleBtnM3 = Visibility.Visible;
                    //デフォルトボタン指定:3ボタン表示時のcancelボタン.
                    this.IsDefaultBtnS = false;
                    // With three buttons the Cancel button is the default instead of No.
                    this.IsDefaultBtnM2 = false;
                    this.IsDefaultBtnM3 = true;
                } 
            }

            //OKボタン
            if (this._msgBoxButton == MessageBoxButton.OK)
            {
                // The single caption is the dictionary OK word unless CustomSingleBtn has text.
                WordModel.SingleBtn = WordModel.OK;
                if (!string.IsNullOrEmpty(CustomSingleBtn))
                {
                    WordModel.SingleBtn = CustomSingleBtn;
                }
            }
            //OKキャンセル
            else if (_msgBoxButton == MessageBoxButton.OKCancel)
            {
                // Only the slots the mode uses get dictionary words. In two-button modes MultiBtn3
                // keeps whatever it held before, while its button is hidden.
                WordModel.MultiBtn1 = WordModel.OK;
                WordModel.MultiBtn2 = WordModel.Cancel;
            }
            //はいいいえ
            else if (_msgBoxButton == MessageBoxButton.YesNo)
            {
                WordModel.MultiBtn1 = WordModel.Yes;
                WordModel.MultiBtn2 = WordModel.No;
            }
            //はいいいえキャンセル
            else if (_msgBoxButton == MessageBoxButton.YesNoCancel)
            {
                WordModel.MultiBtn1 = WordModel.Yes;
                WordModel.MultiBtn2 = WordModel.No;
                WordModel.MultiBtn3 = WordModel.Cancel;            
            }

            //カスタムが指定された場合、設定文言を上書き
            if (CustomMultiBtn1.Length > 0)
            {
                // Custom multi captions are applied after the defaults in every mode, so they
                // override the dictionary words even while the multi panel is hidden.
                WordModel.MultiBtn1 = CustomMultiBtn1;
                //カスタム文言の文字数がしきい値を超えたら、「ボタン幅:自動」を設定
                if (CustomMultiBtn1.Length > CUSTOMBTN_LENGHT)
                {
                    // A caption longer than 5 characters switches all buttons to automatic width,
                    // e.g. "Discard" (7) gives NaN while "Retry" (5) keeps the scaled width.
                    // Nothing here restores the fixed width, so NaN remains for later mode changes
                    // on the same instance.
                    this.ButtonWidth = double.NaN;
                }
            }
            if (CustomMultiBtn2.Length > 0)
            {
                WordModel.MultiBtn2 = CustomMultiBtn2;
                //カスタム文言の文字数がしきい値を超えたら、「ボタン幅:自動」を設定
                if (CustomMultiBtn2.Length > CUSTOMBTN_LENGHT)
                {
                    this.ButtonWidth = double.NaN;
                }
            }
            if (CustomMultiBtn3.Length > 0)
            {
                WordModel.MultiBtn3 = CustomMultiBtn3;
                //カスタム文言の文字数がしきい値を超えたら、「ボタン幅:自動」を設定
                if (CustomMultiBtn3.Length > CUSTOMBTN_LENGHT)
                {
                    this.ButtonWidth = double.NaN;
                }
            }

            //バインド対象のプロパティ変更通知
            this.RaisePropertyChanged("WordModel");

            // Message width depends only on the mode: 500 scaled for three buttons, 300 scaled
            // otherwise. The int cast truncates, e.g. 300 × 1.333 = 399.9 gives 399. The icon size
            // below is 50 scaled the same way.
            if (_msgBoxButton == MessageBoxButton.YesNoCancel)
            {
                this.TextMsgWidth = (int)(MSGWIDTH_TRIPLE * CalculationWidthScalingRatio()); //3ボタン時
            }
            else
            {
                this.TextMsgWidth = (int)(MSGWIDTH_NORMAL * CalculationWidthScalingRatio()); //2ボタンまで
            }

            //DispIcon
            DispIconSize = (int)(ICONSIZE * CalculationWidthScalingRatio());

        }
        /// <summary>
        /// アイコン表示処理.
        /// </summary>
        private void ChangeIcon()
        {
            //アイコン種別で分岐.
            switch (this._msgBoxImage)
            {
                //アイコン表示：なし.
                case MessageBoxImage.None :
                    // None and Question both show no icon. MessageBoxImage's other names share
                    // these values (Error and Stop with Hand, Warning with Exclamation,
                    // Information with Asterisk), so every defined value reaches one of these
                    // cases.
                    this.DispIcon = null;
                    break;
                //アイコン表示：①停止.
                case MessageBoxImage.Hand :
                    // Each icon is taken from a fresh IconItemData built with a key and null, and
                    // its Icon viewbox becomes DispIcon.
                    var idNotDelete = new IconItemData("MessageError", null);
                    this.DispIcon = idNotDelete.Icon;
                    break;
                //アイコン表示：?確認.
                case MessageBoxImage.Question :
                    this.DispIcon = null;
                    break;
                //アイコン表示：△警告.
                case MessageBoxImage.Exclamation :
                    var idSave = new IconItemData("MessageWarning", null);
                    this.DispIcon = idSave.Icon;
                    break;
                //アイコン表示：(i)情報.
                case MessageBoxImage.Asterisk :
                    var idComplete = new IconItemData("MessageInfo", null);
                    this.DispIcon = idComplete.Icon;
                    break;
            }
        }
        #endregion

        #region デリゲートコマンド処理
        /// <summary>
        /// 「1つボタン」の処理を行います。
        /// </summary>
        private void SBtnCommandProcess()
        {
            //ModalWindow(this)クローズ時に、OKを設定して閉じる
            DialogResult = MessageBoxResult.OK;
            // DialogResult is assigned before CloseWindow so the result is already in place when
            // the window shuts.
            this.CloseWindow();
        }
        /// <summary>
        /// 「1つ目のボタン」の処理を行います。
        /// </summary>
        private void M1BtnCommandProcess()
        {
            //ModalWindow(this)クローズ時に、OK/Yesを設定して閉じる
            switch (this._msgBoxButton)
            {
                //OKキャンセル
                case MessageBoxButton.OKCancel:
                    //ModalWindow(this)クローズ時に、OK/Yesを設定して閉じる
                    DialogResult = MessageBoxResult.OK;
                    // OKCancel maps the left button to OK and both Yes modes map it to Yes; in OK
                    // mode there is no case, so DialogResult keeps its previous value.
                    break;
                //はいいいえ
                //はいいいえキャンセル
                case MessageBoxButton.YesNo :
                case MessageBoxButton.YesNoCancel :
                    //ModalWindow(this)クローズ時に、OK/Yesを設定して閉じる
                    DialogResult = MessageBoxResult.Yes;
                    break;
            }

            this.CloseWindow();
        }
        /// <summary>
        /// 「2つ目のボタン」の処理を行います。
        /// </summary>
        private void M2BtnCommandProcess()
        {
            //ModalWindow(this)クローズ時に、Cancel/Noを設定して閉じる
            switch (this._msgBoxButton)
            {
                //OKキャンセル
                case MessageBoxButton.OKCancel:
                    //ModalWindow(this)クローズ時に、Cancel/Noを設定して閉じる
                    DialogResult = MessageBoxResult.Cancel;
                    // The middle button gives Cancel in OKCancel and No in the Yes modes, e.g.
                    // YesNoCancel plus a click on button 2 yields No.
                    break;
                //はいいいえ
                //はいいいえキャンセル
                case MessageBoxButton.YesNo :
                case MessageBoxButton.YesNoCancel :
                    //ModalWindow(this)クローズ時に、Cancel/Noを設定して閉じる
                    DialogResult = MessageBoxResult.No;
                    break;
            }

            this.CloseWindow();
        }
        /// <summary>
        /// 「3つ目のボタン」の処理を行います。
        /// </summary>
        private void M3BtnCommandProcess()
        {
            //ModalWindow(this)クローズ時に、Cancelを設定して閉じる
            DialogResult = MessageBoxResult.Cancel;

            // Button 3 is visible only in YesNoCancel, so Cancel is set without checking the mode.
            this.CloseWindow();
        }
        #endregion
    }
}
