/*
 * Drives the privacy guard page of the enlarged camera view: it exposes localized labels and the
 * target, stream and mask method selections, and lets the user draw, move and delete up to eight
 * mask polygons. DetFigDic maps each area to a coordinate request and a state request, and
 * reading, posting, deleting and line styling all go through that table. Choosing the area tab
 * loads stored figures via InitDrawImagePos, and DrawGraphicsEvent packs a moved figure with
 * SavePosData and posts it at once. Deletion posts empty coordinates with a disabled state, and
 * IsCanSubmitToCamera validates the stream and confirms enabling before a submit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    /// <summary>
    /// プライバシーガードページ
    /// </summary>
    public class PrivacyGuardPageViewModel : GraphicsBaseViewModel
    {
        #region Content IProSet_MOS_FIG_TipMsg
        /// <summary>
        /// 「IProSet_MOS_FIG_TipMsg」のContent
        /// </summary>
        private string iproSetMOSFIGTipMsgText;
        /// <summary>
        /// 「IProSet_MOS_FIG_TipMsg」のContentプロパティ
        /// </summary>
        public string IproSetMOSFIGTipMsgText
        {
            get { return this.iproSetMOSFIGTipMsgText; }
            set
            {
                this.iproSetMOSFIGTipMsgText = value;
                OnPropertyChanged("IproSetMOSFIGTipMsgText");
            }
        }
        #endregion

        #region Content PrivacyGuardTitleLabel
        /// <summary>
        /// 「PrivacyGuardTitleLabel」のContent
        /// </summary>
        private string privacyGuardTitleLabel;
        /// <summary>
        /// 「PrivacyGuardTitleLabel」のContentプロパティ
        /// </summary>
        public string PrivacyGuardTitleLabel
        {
            get { return this.privacyGuardTitleLabel; }
            set
            {
                this.privacyGuardTitleLabel = value;
                OnPropertyChanged("PrivacyGuardTitleLabel");
            }
        }
        #endregion

        #region SelectedItem PrivacyTargetSelectItem

        /// <summary>
        /// 選択中のPrivacyTarget
        /// </summary>
        private KeyValuePair<int, string>? privacyTargetSelectItem;

        /// <summary>
        /// 選択中のPrivacyTargetプロパティ
        /// </summary>
        public KeyValuePair<int, string>? PrivacyTargetSelectItem
        {
            get { return this.privacyTargetSelectItem; }
            set
            {
                this.privacyTargetSelectItem = value;
                OnPropertyChanged("PrivacyTargetSelectItem");
            }
        }
        #endregion

        #region SelectedItem TargetStreamSelectItem
        /// <summary>
        /// 選択中のTargetStream
        /// </summary>
        private KeyValuePair<int, string>? targetStreamSelectItem;

        /// <summary>
        /// 選択中のTargetStreamプロパティ
        /// </summary>
        public KeyValuePair<int, string>? TargetStreamSelectItem
        {
            get { return this.targetStreamSelectItem; }
            set
            {
                this.targetStreamSelectItem = value;
                // ResolutionTxt is recomputed before the change notification, so a view bound to
                // both sees the new text together with the new stream. Any assignment refreshes
                // it, including null, which clears the text.
                SetResolutionTxt();
                OnPropertyChanged("TargetStreamSelectItem");
            }
        }
        #endregion

        #region SelectedItem MaskMethodSelectItem

        /// <summary>
        /// 選択中のMaskMethod
        /// </summary>
        private KeyValuePair<int, string>? maskMethodSelectItem;

        /// <summary>
        /// 選択中のMaskMethodプロパティ
        /// </summary>
        public KeyValuePair<int, string>? MaskMethodSelectItem
        {
            get { return this.maskMethodSelectItem; }
            set
            {
                this.maskMethodSelectItem = value;
                OnPropertyChanged("MaskMethodSelectItem");
            }
        }
        #endregion

        #region Content ResolutionTxt
        /// <summary>
        /// 「ResolutionTxt」のContent
        /// </summary>
        private string resolutionTxt;
        /// <summary>
        /// 「ResolutionTxt」のContentプロパティ
        /// </summary>
        public string ResolutionTxt
        {
            get { return this.resolutionTxt; }
            set
            {
                this.resolutionTxt = value;
                OnPropertyChanged("ResolutionTxt");
            }
        }
        #endregion

        /// <summary>
        /// プライバシーガードのSelectIndex
        /// </summary>
        private int tabSelectIndex;
        /// <summary>
        /// プライバシーガードのSelectIndex props
        /// </summary>
        public int TabSelectIndex
        {
            get
            {
                return tabSelectIndex;
            }

            set
            {
                tabSelectIndex = value;
                // These side effects run on every assignment, even when the value is unchanged.
                // Index 0 turns figure drawing off and hides the privacy guard overlay. Every
                // other index reloads the stored areas through InitDrawImagePos, resets the view
                // size and shows the overlay. LoadedProcessByPage relies on this to put the
                // drawing control into a known state on each load.
                if (tabSelectIndex == 0)
                {
                    DrawGraphicsHelper.SetFigureDrawEnable(DrawFigureEnableT.FigureDrawEnableOff);
                    DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_NoGraphics);
                    EnlargeThumbnailViewModel.PrivacyGuardVisibity = System.Windows.Visibility.Collapsed;
                }
                else
                {
                    InitDrawImagePos();
                    GetEnlargeThumbnailViewMode().ResetSize();
                    EnlargeThumbnailViewModel.PrivacyGuardVisibity = System.Windows.Visibility.Visible;
                }

                OnPropertyChanged("TabSelectIndex");
            }
        }

        #region Content PrivacyGuardSetting
        /// <summary>
        /// 「PrivacyGuardSetting」のContent
        /// </summary>
        private string privacyGuardSetting;
        /// <summary>
        /// 「PrivacyGuardSetting」のContentプロパティ
        /// </summary>
        public string PrivacyGuardSetting
        {
            get { return this.privacyGuardSetting; }
            set
            {
                this.privacyGuardSetting = value;
                OnPropertyChanged("PrivacyGuardSetting");
            }
        }
        #endregion

        #region Content AreaSetting
        /// <summary>
        /// 「AreaSetting」のContent
        /// </summary>
        private string areaSetting;
        /// <summary>
        /// 「AreaSetting」のContentプロパティ
        /// </summary>
        public string AreaSetting
        {
            get { return this.areaSetting; }
            set
            {
                this.areaSetting = value;
                OnPropertyChanged("AreaSetting");
            }
        }
        #endregion

        #region Content PrivacyGuardExtLabel
        /// <summary>
        /// 「PrivacyGuardExtLabel」のContent
        /// </summary>
        private string privacyGuardExtLabel;
        /// <summary>
        /// 「PrivacyGuardExtLabel」のContentプロパティ
        /// </summary>
        public string PrivacyGuardExtLabel
        {
            get { return this.privacyGuardExtLabel; }
            set
            {
                this.privacyGuardExtLabel = value;
                OnPropertyChanged("PrivacyGuardExtLabel");
            }
        }
        #endregion

        #region Content AreaTitleLabel
        /// <summary>
        /// 「AreaTitleLabel」のContent
        /// </summary>
        private string areaTitleLabel;
        /// <summary>
        /// 「AreaTitleLabel」のContentプロパティ
        /// </summary>
        public string AreaTitleLabel
        {
            get { return this.areaTitleLabel; }
            set
            {
                this.areaTitleLabel = value;
                OnPropertyChanged("AreaTitleLabel");
            }
        }
        #endregion

        #region Content AreaSelectionTitleLabel
        /// <summary>
        /// 「AreaSelectionTitleLabel」のContent
        /// </summary>
        private string areaSelectionTitleLabel;
        /// <summary>
        /// 「AreaSelectionTitleLabel」のContentプロパティ
        /// </summary>
        public string AreaSelectionTitleLabel
        {
            get { return this.areaSelectionTitleLabel; }
            set
            {
                this.areaSelectionTitleLabel = value;
                OnPropertyChanged("AreaSelectionTitleLabel");
            }
        }
        #endregion

        /// <summary>
        /// areaTabSelectedIndex
        /// </summary>
        private int areaTabSelectedIndex = 0;
        /// <summary>
        /// AreaTabSelectedIndex Prop
        /// </summary>
        public int AreaTabSelectedIndex
        {
            get
            {
                return areaTabSelectedIndex;
            }

            set
            {
                // DrawGraphicsEvent sets this, so the area tab follows the figure the user just
                // selected or moved.
                areaTabSelectedIndex = value;
                OnPropertyChanged("AreaTabSelectedIndex");
            }
        }

        #region TabItem Header Width

        /// <summary>
        /// TabItem Headerの1個目幅
        /// </summary>
        private double tabItemHeaderWidth;

        /// <summary>
        /// TabItem Headerの1個目幅
        /// </summary>
        public double TabItemHeaderWidth
        {
            get
            {
                return tabItemHeaderWidth;
            }
            set
            {
                // SetPageItemRange fills this with a quarter of the wrap width.
                tabItemHeaderWidth = value;
                OnPropertyChanged("TabItemHeaderWidth");
            }
        }

        /// <summary>
        /// TabItem Headerの折り返し幅
        /// </summary>
        private double tabItemHeaderWarpWidth;

        /// <summary>
        /// TabItem Headerの折り返し幅
        /// </summary>
        public double TabItemHeaderWarpWidth
        {
            get
            {
                return tabItemHeaderWarpWidth;
            }
            set
            {
                // SetPageItemRange sets this to the page width less 24.
                tabItemHeaderWarpWidth = value;
                OnPropertyChanged("TabItemHeaderWarpWidth");
            }
        }

        #endregion

        #region Content WhiteLabel
        /// <summary>
        /// 「WhiteLabel」のContent
        /// </summary>
        private string whiteLabel;
        /// <summary>
        /// 「WhiteLabel」のContentプロパティ
        /// </summary>
        public string WhiteLabel
        {
            get { return this.whiteLabel; }
            set
            {
                this.whiteLabel = value;
                OnPropertyChanged("WhiteLabel");
            }
        }
        #endregion

        #region Content BlueLabel
        /// <summary>
        /// 「BlueLabel」のContent
        /// </summary>
        private string blueLabel;
        /// <summary>
        /// 「BlueLabel」のContentプロパティ
        /// </summary>
        public string BlueLabel
        {
            get { return this.blueLabel; }
            set
            {
                this.blueLabel = value;
                OnPropertyChanged("BlueLabel");
            }
        }
        #endregion

        #region Content GreenLabel
        /// <summary>
        /// 「GreenLabel」のContent
        /// </summary>
        private string greenLabel;
        /// <summary>
        /// 「GreenLabel」のContentプロパティ
        /// </summary>
        public string GreenLabel
        {
            get { return this.greenLabel; }
            set
            {
                this.greenLabel = value;
                OnPropertyChanged("GreenLabel");
            }
        }
        #endregion

        #region Content RedLabel
        /// <summary>
        /// 「RedLabel」のContent
        /// </summary>
        private string redLabel;
        /// <summary>
        /// 「RedLabel」のContentプロパティ
        /// </summary>
        public string RedLabel
        {
            get { return this.redLabel; }
            set
            {
                this.redLabel = value;
                OnPropertyChanged("RedLabel");
            }
        }
        #endregion

        #region Content YellowLabel
        /// <summary>
        /// 「YellowLabel」のContent
        /// </summary>
        private string yellowLabel;
        /// <summary>
        /// 「YellowLabel」のContentプロパティ
        /// </summary>
        public string YellowLabel
        {
            get { return this.yellowLabel; }
            set
            {
                this.yellowLabel = value;
                OnPropertyChanged("YellowLabel");
            }
        }
        #endregion

        #region Content LightBlueLabel
        /// <summary>
        /// 「LightBlueLabel」のContent
        /// </summary>
        private string lightBlueLabel;
        /// <summary>
        /// 「LightBlueLabel」のContentプロパティ
        /// </summary>
        public string LightBlueLabel
        {
            get { return this.lightBlueLabel; }
            set
            {
                this.lightBlueLabel = value;
                OnPropertyChanged("LightBlueLabel");
            }
        }
        #endregion

        #region Content PurpleLabel
        /// <summary>
        /// 「PurpleLabel」のContent
        /// </summary>
        private string purpleLabel;
        /// <summary>
        /// 「PurpleLabel」のContentプロパティ
        /// </summary>
        public string PurpleLabel
        {
            get { return this.purpleLabel; }
            set
            {
                this.purpleLabel = value;
                OnPropertyChanged("PurpleLabel");
            }
        }
        #endregion

        #region Content PinkLabel
        /// <summary>
        /// 「PinkLabel」のContent
        /// </summary>
        private string pinkLabel;
        /// <summary>
        /// 「PinkLabel」のContentプロパティ
        /// </summary>
        public string PinkLabel
        {
            get { return this.pinkLabel; }
            set
            {
                this.pinkLabel = value;
                OnPropertyChanged("PinkLabel");
            }
        }
        #endregion

        /// <summary>
        /// 現在選択中のタブIndex
        /// </summary>
        private TabItemT preTabItem;

        /// <summary>
        /// 削除対象のエリア
        /// </summary>
        private DrawAreaT det_mask_area;

        /// <summary>
        /// 選択中のエリア
        /// </summary>
        private DrawAreaT SelectedArea;

        /// <summary>
        /// 直近に選択されたエリア
        /// </summary>
        private DrawAreaT SecondSelected;

        #region　コマンド他　

        /// <summary>
        /// 指定ボタンクリックコマンド
        /// </summary>
        public DelegateCommand DeleteInfoSetClickCommand { get; set; }

        /// <summary>
        /// TabItemのマウス左ダウンCommand
        /// </summary>
        public DelegateCommand TabItemMouseDownCmd { get; set; }

        /// <summary>
        /// 手動モード：多角形ClickCommand
        /// </summary>
        public ExpandDelegateCommand Polygon1ClickCommand { get; set; }

        #endregion
        /// <summary>
        /// 検知位置のDic
        /// </summary>
        private Dictionary<DrawAreaT, CgiReqT[]> DetFigDic = new Dictionary<DrawAreaT, CgiReqT[]>()
        {
            {DrawAreaT.AreaId1, new CgiReqT[]{CgiReqT.prvgrd_MosFig1,CgiReqT.prvgrd_MosStatePolygon1}},
            {DrawAreaT.AreaId2, new CgiReqT[]{CgiReqT.prvgrd_MosFig2,CgiReqT.prvgrd_MosStatePolygon2}},
            {DrawAreaT.AreaId3, new CgiReqT[]{CgiReqT.prvgrd_MosFig3,CgiReqT.prvgrd_MosStatePolygon3}},
            {DrawAreaT.AreaId4, new CgiReqT[]{CgiReqT.prvgrd_MosFig4,CgiReqT.prvgrd_MosStatePolygon4}},
            {DrawAreaT.AreaId5, new CgiReqT[]{CgiReqT.prvgrd_MosFig5,CgiReqT.prvgrd_MosStatePolygon5}},
            {DrawAreaT.AreaId6, new CgiReqT[]{CgiReqT.prvgrd_MosFig6,CgiReqT.prvgrd_MosStatePolygon6}},
            {DrawAreaT.AreaId7, new CgiReqT[]{CgiReqT.prvgrd_MosFig7,CgiReqT.prvgrd_MosStatePolygon7}},
            {DrawAreaT.AreaId8, new CgiReqT[]{CgiReqT.prvgrd_MosFig8,CgiReqT.prvgrd_MosStatePolygon8}}
        };

        /// <summary>
        /// newPos,savePosの宣言と初期化
        /// </summary>
        private string newPos = string.Empty;
        /// <summary>
        /// newPos and savePos hold the position string of SelectedArea as read from the drawing
        /// control. DrawGraphicsEvent compares a fresh reading with the snapshot taken at the end
        /// of the previous event to detect that the previously selected figure was moved. It then
        /// stores a new snapshot.
        /// </summary>
        private string savePos = string.Empty;
        #region Method
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="enlargeThumbnailViewModel">Enlarge画面ViewModel</param>
        /// <param name="setUpdateInfo">コールバック関数</param>
        public PrivacyGuardPageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
            : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
        }

        /// <summary>
        /// 削除中フラグと検索からの遷移フラグ
        /// </summary>
        private bool m_IsDelFlg;
        /// <summary>
        /// ChangeTabIndex sets m_IsFromSearch and the next LoadedProcessByPage consumes it, so a
        /// tab chosen from search survives exactly one page load instead of being reset to 0.
        /// m_IsDelFlg is true only around the CameraModifyResultProcess call made by
        /// DeleteInfoSetClick.
        /// </summary>
        private bool m_IsFromSearch;

        /// <summary>
        /// カメラ操作対象がPsApiかどうかの判定
        /// </summary>
        /// <param name="postData">postdata</param>
        /// <param name="isRestore">isRestore</param>
        /// <returns>判定有りか、無しか </returns>
        public override bool IsRestartPsAPI(System.Collections.Generic.List<Lorvolin.Bus.AdminConsole.ValraTra.CgiParam.CgiParamModel> postData, bool isRestore)
        {
            // Returns true as soon as one posted model for target, target stream or mask method
            // carries a SetValue that differs from the value currently stored for that request.
            // Other requests, and models whose SetValue is null, never trigger a restart. Example:
            // a stored target of "1" with SetValue "2" returns true. A SetValue equal to the
            // stored string leaves the result false.
            bool isRestartPsAPi = false;
            string strValue = string.Empty;
            foreach (var cgiParamModel in postData)
            {
                strValue = CgiParamMgr.GetStrValue(cgiParamModel.CgiReq, false);

                if ((cgiParamModel.CgiReq == CgiReqT.prvgrd_target
                    || cgiParamModel.CgiReq == CgiReqT.prvgrd_targetStream
                    || cgiParamModel.CgiReq == CgiReqT.prvgrd_maskMethod))
                {
                    // Equals is called on SetValue, so a stored null paired with a non-null
                    // SetValue counts as a change.
                    if (cgiParamModel.SetValue != null && !cgiParamModel.SetValue.Equals(strValue))
                    {
                        isRestartPsAPi = true;
                        break;
                    }
                }
            }

            return isRestartPsAPi;
        }

        /// <summary>
        /// ウィンドウサイズ取得・変更時の処理
        /// </summary>
        /// <param name="obj">イベントオブジェクト</param>
        public override void SetWindowRange(object obj)
        {
            // The page uses fixed sizes whatever obj holds: 304 wide and 830 high.
            SetViewWidth(304);
            SetViewHeight(830);
        }

        /// <summary>
        /// 設定ページ画面サイズ切り替え
        /// </summary>
        /// <param name="pageWidth">Tab画面横幅</param>
        public override void SetPageItemRange(double pageWidth)
        {
            // A zero width leaves both header widths unchanged.
            if (pageWidth == 0)
            {
                return;
            }

            this.TabItemHeaderWarpWidth = pageWidth - 24;
            this.TabItemHeaderWidth = ((int)(this.TabItemHeaderWarpWidth / 4)).ToDoubleValue(true);
        }

        /// <summary>
        /// ページ毎のコマンド初期化処理
        /// </summary>
        public override void InitCommandByPage()
        {
            // Wires the tab header mouse-down, the delete button and the polygon button to their
            // private handlers in this class. Each call creates new command instances.
            this.TabItemMouseDownCmd = new DelegateCommand(this.TabItemMouseDown);
            this.DeleteInfoSetClickCommand = new DelegateCommand(this.DeleteInfoSetClick);
            this.Polygon1ClickCommand = new ExpandDelegateCommand(this.Polygon1Click);
        }

        /// <summary>
        /// 画面加载时的处理
        /// </summary>
        /// <param name="obj">參數</param>
        public override void LoadedProcessByPage(object obj)
        {
            // The base load runs first. Then the tab is reset to 0, unless ChangeTabIndex set
            // m_IsFromSearch; in that case the flag is cleared and the searched tab is kept.
            base.LoadedProcessByPage(obj);

            if (this.m_IsFromSearch)
            {
                this.m_IsFromSearch = false;
            }
            else
            {
                this.TabSelectIndex = 0;
            }

            // On the area tab the stored figures are drawn again, because the TabSelectIndex
            // setter only does this when it runs with a non-zero index.
            if (this.TabSelectIndex == 1)
            {
                this.InitDrawImagePos();
            }

            GetEnlargeThumbnailViewMode().ResetSize();
        }

        /// <summary>
        /// ページ毎のDraw初期化処理
        /// </summary>
        public override void InitDrawGraphByPage()
        {
            // After this, LineStyleList is null. SetAllLineStyle and SetLineStyle then skip their
            // array writes until it is set again, and the slot 0 write in InitLiveControlByArea
            // throws and is logged.
            DrawGraphicsHelper.CloseDrawGraphics(this.EnlargeThumbnailViewModel);
            GetEnlargeThumbnailViewMode().LineStyleList = null;
        }
        #region IF

        /// <summary>
        /// カメラ情報取得後の処理
        /// </summary>
        public override void InitInfoByCameraData()
        {
            //ページ再読み込み時、近景＆遠景の画面切り替えが発生する事象を対応するために、priの処理を行わず、判定条件で行う
            IsAllModify = false;
            IsAllModify = true;
        }

        /// <summary>
        /// タブインデックスの切り替え
        /// </summary>
        /// <param name="tabItemIndex">イッテックス</param>
        public override void ChangeTabIndex(TabItemT tabItemIndex)
        {
            // Marks the change as coming from search, so the next LoadedProcessByPage keeps this
            // tab. Only the numeric values 0 and 1 are accepted and anything else falls back to 0;
            // for example, a TabItemT whose value is 3 selects tab 0.
            this.m_IsFromSearch = true;
            this.TabSelectIndex = 0 <= (int)tabItemIndex && (int)tabItemIndex <= 1 ? (int)tabItemIndex : 0;
        }

        /// <summary>
        /// タブインデックスの切り替え（LanId対応）
        /// </summary>
        /// <param name="tabId">tabId</param>
        /// <returns>切替え結果Index</returns>
        public override TabItemT GetChangeTabIndex(int tabId)
        {
            // LanId 60201 is routed to the second tab here; every other id uses the common
            // mapping.
            switch (tabId)
            {
                case 60201: return TabItemT.TabIndex2;
                default: return CommonFunc.GetTabIndexByLanId(tabId);
            }
        }

        #endregion

        #region 言語対応

        /// <summary>
        /// 言語対応処理
        /// </summary>
        public override void InitLanguageByPage()
        {
            // Base labels are loaded first, and each property setter then raises its own change
            // notification. Some ids feed several labels; for example, 81000 is used for both
            // PrivacyGuardTitleLabel and PrivacyGuardSetting.
            base.InitLanguageByPage();

            // 「IProSet_MOS_FIG_TipMsg」のContent
            IproSetMOSFIGTipMsgText = CommonFunc.GetLanguageStr(60499);

            // 「プライバシーガード」
            PrivacyGuardTitleLabel = CommonFunc.GetLanguageStr(81000);
            // 「プライバシーガード」
            this.PrivacyGuardSetting = CommonFunc.GetLanguageStr(81000);

            // 「エリア」
            this.AreaSetting = CommonFunc.GetLanguageStr(81031);

            PrivacyGuardExtLabel = CommonFunc.GetLanguageStr(81020);

            // 「エリア設定」
            AreaTitleLabel = CommonFunc.GetLanguageStr(80205);
            // 「エリア選択」
            AreaSelectionTitleLabel = CommonFunc.GetLanguageStr(81032);

            // 「ホワイト」
            WhiteLabel = CommonFunc.GetLanguageStr(60201);
            // 「ブルー」
            BlueLabel = CommonFunc.GetLanguageStr(60202);
            // 「グリーン」
            GreenLabel = CommonFunc.GetLanguageStr(60203);
            // 「レッド」
            RedLabel = CommonFunc.GetLanguageStr(60204);
            // 「イエロー」
            YellowLabel = CommonFunc.GetLanguageStr(60205);
            // 「ライトブルー」
            LightBlueLabel = CommonFunc.GetLanguageStr(60206);
            // 「パープル」
            PurpleLabel = CommonFunc.GetLanguageStr(60207);
            // 「ピンク」
            PinkLabel = CommonFunc.GetLanguageStr(60208);
        }

        #endregion

        /// <summary>
        /// ページで扱うCGIリクエストの一覧を取得
        /// </summary>
        /// <returns>GetCgiReqAllList</returns>
        public override List<CgiReqT> GetCgiReqAllList()
        {
            // Lists the requests this page edits: target, stream, mask method, sensitivity, level,
            // area selection and the eight polygon state flags. The eight coordinate requests are
            // not listed here. GetShowPageCgiList lists them instead, and SendAnyTimePostGraphics
            // and DeleteInfoSetClick post them directly.
            return new List<CgiReqT>()
            {
                CgiReqT.prvgrd_target,
                CgiReqT.prvgrd_targetStream,
                CgiReqT.prvgrd_maskMethod,
                CgiReqT.prvgrd_Sensitivity,
                CgiReqT.prvgrd_Level,
                CgiReqT.prvgrd_MosArea_Selection,
                CgiReqT.prvgrd_MosStatePolygon1,
                CgiReqT.prvgrd_MosStatePolygon2,
                CgiReqT.prvgrd_MosStatePolygon3,
                CgiReqT.prvgrd_MosStatePolygon4,
                CgiReqT.prvgrd_MosStatePolygon5,
                CgiReqT.prvgrd_MosStatePolygon6,
                CgiReqT.prvgrd_MosStatePolygon7,
                CgiReqT.prvgrd_MosStatePolygon8
            };
        }

        /// <summary>
         /// ページ毎の確認必要cmdリストを取得
         /// </summary>
         /// <returns>ページ毎の確認必要cmdリスト</returns>
        public override List<CgiReqT> GetShowPageCgiList()
        {
            // Starts from a copy of m_CgiReqCheckList. It adds the four H264 enable flags that
            // IsCanSubmitToCamera reads for stream validation, plus the eight coordinate requests
            // that GetDetFlgXYInfo parses.
            return new List<CgiReqT>(m_CgiReqCheckList)
            {
                CgiReqT.H264,
                CgiReqT.H264_2,
                CgiReqT.H264_3,
                CgiReqT.H264_4,
                CgiReqT.prvgrd_MosFig1,
                CgiReqT.prvgrd_MosFig2,
                CgiReqT.prvgrd_MosFig3,
                CgiReqT.prvgrd_MosFig4,
                CgiReqT.prvgrd_MosFig5,
                CgiReqT.prvgrd_MosFig6,
                CgiReqT.prvgrd_MosFig7,
                CgiReqT.prvgrd_MosFig8,
            };
        }

        /// <summary>
        /// 拡大画面のコントロール制御
        /// </summary>
        /// <param name="vm">拡大画面ViewModel</param>
        public override void CtrlEnlargeControl(EnlargeThumbnailViewModel vm)
        {
            // 基本制御処理
            base.CtrlEnlargeControl(vm);

            // After the base pass, the overlay is made visible again only while the area tab,
            // index 1, is selected. On tab 0 the base result stands.
            if (TabSelectIndex == 1)
            {
                this.EnlargeThumbnailViewModel.PrivacyGuardVisibity = System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// psAPIコントロールソース初期化
        /// </summary>
        public override void InitPsApiControlSource()
        {
            // The index is set to -1 before the base reset. InitDrawImagePos sets it to 0 when the
            // area tab opens.
            GetEnlargeThumbnailViewMode().PsApiPrivacyGuardControlIndex = -1;
            base.InitPsApiControlSource();
        }

        /// <summary>
        /// 描画ページかどうかの判定
        /// </summary>
        /// <returns>判定結果</returns>
        public override bool IsGraphicsPage()
        {
            // Whether this page draws figures depends on the camera supporting the area selection
            // request when the application started, not on the current tab.
            return CgiParamMgr.IsSupportByCgiReqWhenAppStart(CgiReqT.prvgrd_MosArea_Selection);
        }

        /// <summary>
        /// 4頂点ボタンの描画型を取得
        /// </summary>
        /// <returns>描画型</returns>
        public override DrawLineTypeT GetBtnDrawType4VerticeByPage()
        {
            // The four-vertex button uses the same detection figure type that InitDrawImagePos and
            // Polygon1Click select.
            return DrawLineTypeT.FigureDrawType_Detection;
        }
        #endregion


        #region エリア有効状態

        /// <summary>
        /// toggleBtnのリストを初期化
        /// </summary>
        public override void InitStatusToggleModelList()
        {
            // Builds exactly eight toggles, pairing area N with tab N, and each reports through
            // IsToggleCheckedChangeEvent. The list is replaced, not appended to.
            StatusToggleModelList = new List<StatusToggleModel>
            {
                new StatusToggleModel(DrawAreaT.AreaId1, TabItemT.TabIndex1, IsToggleCheckedChangeEvent),
                new StatusToggleModel(DrawAreaT.AreaId2, TabItemT.TabIndex2, IsToggleCheckedChangeEvent),
                new StatusToggleModel(DrawAreaT.AreaId3, TabItemT.TabIndex3, IsToggleCheckedChangeEvent),
                new StatusToggleModel(DrawAreaT.AreaId4, TabItemT.TabIndex4, IsToggleCheckedChangeEvent),
                new StatusToggleModel(DrawAreaT.AreaId5, TabItemT.TabIndex5, IsToggleCheckedChangeEvent),
                new StatusToggleModel(DrawAreaT.AreaId6, TabItemT.TabIndex6, IsToggleCheckedChangeEvent),
                new StatusToggleModel(DrawAreaT.AreaId7, TabItemT.TabIndex7, IsToggleCheckedChangeEvent),
                new StatusToggleModel(DrawAreaT.AreaId8, TabItemT.TabIndex8, IsToggleCheckedChangeEvent)
            };
        }

        /// <summary>
        /// ToggleBtnガイドチェック状態の変更事件
        /// </summary>
        /// <param name="isChecked">ボタンガイドをクリックしましたかどうか</param>
        /// <param name="areaId">ガイドイベント</param>
        public override void IsToggleCheckedChangeEvent(bool isChecked, DrawAreaT areaId)
        {
            // GetLineStyle turns the checked state into a style value. That value is cast to
            // DrawLineStyleT and applied only to the toggled area.
            this.RefreshLineStyle(areaId, (DrawLineStyleT)GetLineStyle(isChecked));
        }
        #endregion

        #region リセット

        /// <summary>
        /// 描画型をリセット処理
        /// </summary>
        public override void ResetFigureDrawType()
        {
            // After the base reset, the line style of area 8 is refreshed.
            base.ResetFigureDrawType();
            this.RefreshLineStyle(DrawAreaT.AreaId8);
        }

        /// <summary>
        /// カメラ情報変更後の処理
        /// </summary>
        /// <param name="httpRes">カメラ更新API結果</param>
        /// <param name="setToCameraCgiParamModelList">カメラ送信するCGIパラメタリスト</param>
        /// <returns>true:変更成功 false:変更失敗</returns>
        public override bool CameraModifyResultProcess(string httpRes, List<CgiParamModel> setToCameraCgiParamModelList)
        {
            // Starts false, so an exception before IsAllChangedSuccess returns failure. The result
            // of IsAllChangedSuccess is passed by ref to the message builder, which may change it
            // before it is reported through UpdateInfoAction and returned. Without an
            // UpdateInfoAction nothing is reported, but the result is still returned.
            bool isSuccess = false;
            try
            {
                isSuccess = IsAllChangedSuccess(setToCameraCgiParamModelList);
                if (this.UpdateInfoAction != null)
                {
                    string errorMsg = string.Empty;
                    // DeleteInfoSetClick raises m_IsDelFlg only around its own call. Deletion
                    // results therefore get delete-specific error text, and every other caller
                    // gets the general text.
                    if (this.m_IsDelFlg)
                    {
                        errorMsg = GetDelErrorMsg(httpRes, ref isSuccess);
                    }
                    else
                    {
                        errorMsg = GetErrorMsg(httpRes, ref isSuccess);
                    }

                    this.UpdateInfoAction(errorMsg, isSuccess);
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged, not rethrown, and the caller receives whatever isSuccess
                // held at that point.
                LogHelper.WriteLog(e);
            }

            return isSuccess;
        }
        #endregion

        /// <summary>
        ///Resolution文本改变
        /// </summary>
        private void SetResolutionTxt()
        {
            // Streams 1 to 4 each read their own encode type and H264 size requests. No selection,
            // stream 0, stream 5 or any other key clears the text. Example: selecting stream 2
            // yields "<encode label>/<size label>", built from ENCODE_TYPE_2 and H264SIZE_2.
            if (TargetStreamSelectItem.HasValue)
            {
                switch (TargetStreamSelectItem.Value.Key)
                {
                    case (int)PrvTargetStreamT.PrvTargetStream_1:
                        ResolutionTxt = GetCgiString(CgiReqT.ENCODE_TYPE, CgiReqT.H264SIZE);
                        break;
                    case (int)PrvTargetStreamT.PrvTargetStream_2:
                        ResolutionTxt = GetCgiString(CgiReqT.ENCODE_TYPE_2, CgiReqT.H264SIZE_2);
                        break;
                    case (int)PrvTargetStreamT.PrvTargetStream_3:
                        ResolutionTxt = GetCgiString(CgiReqT.ENCODE_TYPE_3, CgiReqT.H264SIZE_3);
                        break;
                    case (int)PrvTargetStreamT.PrvTargetStream_4:
                        ResolutionTxt = GetCgiString(CgiReqT.ENCODE_TYPE_4, CgiReqT.H264SIZE_4);
                        break;
                    default:
                        ResolutionTxt = string.Empty;
                        break;
                }
            }
            else
            {
                ResolutionTxt = string.Empty;
            }
        }

        /// <summary>
        /// Resolution文本获取
        /// </summary>
        /// <param name="cgiEncodeType">编码类型</param>
        /// <param name="cgiSize">大小</param>
        /// <returns>RESP文本</returns>
        private string GetCgiString(CgiReqT cgiEncodeType, CgiReqT cgiSize)
        {
            //编码类型
            string encodeType = CommonFunc.GetLanguageStr(
                CommonResource.GetEnumAttributeByField(
                    CgiParamMgr.GetValueByType<EncodeTypeT>(cgiEncodeType).GetValueOrDefault()).LanId);
            //分辨率
            string resolution = this.GetResolutionStr(cgiSize);

            // If the stored encode type cannot be read as EncodeTypeT, GetValueOrDefault falls
            // back to the enum's default value, and that value's LanId supplies the label. The
            // result is the encode label and the resolution label joined by a slash.
            return encodeType + "/" + resolution;
        }

        /// <summary>
        /// 判定Privacy Guard是否可状態判定
        /// </summary>
        /// <returns>判定結果</returns>
        private bool IsPrivacyGuardEnable()
        {
            // Returns true only when the page selection turns the guard on (a target other than
            // off and a stream other than 0) while the stored camera values are not both already
            // on. Example: a UI target that is on with stream 1, while the camera still holds
            // target off, gives true. If the camera already holds an active target and a non-zero
            // stream, the result is false. A missing selection gives false.
            if (PrivacyTargetSelectItem.HasValue && PrivacyTargetSelectItem.Value.Key != (int)PrvTargetT.off
                && TargetStreamSelectItem.HasValue && TargetStreamSelectItem.Value.Key != (int)PrvTargetStreamT.PrvTargetStream_0)
            {
                if (CgiParamMgr.GetValueByType<PrvTargetT>(CgiReqT.prvgrd_target) != PrvTargetT.off
                    && (CgiParamMgr.GetValueByType<PrvTargetStreamT>(CgiReqT.prvgrd_targetStream) != PrvTargetStreamT.PrvTargetStream_0))
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        #region BtnClickEvent

        /// <summary>
        /// TabItemのマウスダウンCommand
        /// </summary>
        /// <param name="obj">イベントオブジェクト</param>
        private void TabItemMouseDown(object obj)
        {
            // GetPreTabItem resolves the tab header from the event object, and the result is kept
            // in preTabItem.
            TabItemT nowTabItemT = GetPreTabItem(obj);

            if (this.preTabItem != nowTabItemT)
            {
                this.preTabItem = nowTabItemT;
            }
        }

        /// <summary>
        /// 変更　検知・除外　座標取得
        /// </summary>
        /// <param name="drawArea">取得するDrawArea(AreaId1～8)</param>
        /// <returns>実画面描画情報</returns>
        private List<DrawPointData> GetDetFlgXYInfo(DrawAreaT drawArea)
        {
            // Decodes a packed coordinate string. Character 0, read as decimal, and character 1,
            // read as hex, form two header entries flagged false and true. Each following
            // 8-character block gives a 4-digit X and a 4-digit Y. Example: "2300100020" has
            // length 10, giving header values 2 and 3, (10 - 2) / 8 = 1 block, and the point (10,
            // 20).
            List<DrawPointData> figDataList = new List<DrawPointData>();
            try
            {
                string value1 = CgiParamMgr.GetStrValue(GetDetFigCgiReq(drawArea));
                // No stored value means no figure, and the empty list tells callers that the area
                // is unset.
                if (string.IsNullOrEmpty(value1))
                {
                    return figDataList;
                }
                if (value1.Length > 2)
                {
                    figDataList.Add(new DrawPointData(Convert.ToInt32(value1.Substring(0, 1)), false));
                    figDataList.Add(new DrawPointData(value1.Substring(1, 1).ToIntHex(), true));
                }

                // Integer division drops trailing characters that do not fill a whole block, and
                // lengths 1 or 2 give a count of 0, so no points are read. A non-numeric character
                // throws and is logged below, and the points decoded so far are still returned.
                int XYSIZE = (value1.Length - 2) / 8;
                for (int i = 0; i < XYSIZE; i++)
                {
                    int x = 0;
                    int y = 0;
                    x = Convert.ToInt32(value1.Substring(2 + i * 8, 4));
                    y = Convert.ToInt32(value1.Substring(2 + i * 8 + 4, 4));
                    figDataList.Add(new DrawPointData(x, y));
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return figDataList;
        }

        /// <summary>
        /// Draw
        /// </summary>
        private void DrawAllArea()
        {
            // Every area is first drawn with LineType_0. SetDrawGraphicsByPage calls
            // SetAllLineStyle afterwards to apply each area's enabled or disabled style. The loop
            // steps the enum value by one from AreaId1 to AreaId8.
            var nowLineStyle = DrawLineStyleT.LineType_0;

            try
            {
                for (DrawAreaT drawArea = DrawAreaT.AreaId1; drawArea <= DrawAreaT.AreaId8; drawArea++)
                {
                    InitLiveControlByArea(nowLineStyle, drawArea);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// プライバシーガードを描画
        /// </summary>
        /// <param name="lineStyle">ライン</param>
        /// <param name="area">描画エリア</param>
        /// <returns>プライバシーガード描画エリア</returns>
        private bool InitLiveControlByArea(DrawLineStyleT lineStyle, DrawAreaT area)
        {
            // Always returns true, because failures are only logged. Every call overwrites slot 0
            // of LineStyleList with the given style.
            bool _ret = true;

            try
            {
                this.EnlargeThumbnailViewModel.LineStyleList[0] = lineStyle;

                //表示位置が初期化　or ０，０の場合
                if (IsZero(area))
                {
                    // When IsZero reports that the area has no position, the control is only
                    // switched into drawing mode with the detection figure type and the area's
                    // line style, so the user can draw the area.
                    DrawGraphicsHelper.SetFigureDrawEnable(DrawFigureEnableT.FigureDrawEnableOn);
                    DrawGraphicsHelper.SetLineStyle(
                        new List<DrawAreaT>() { area },
                        new List<DrawLineStyleT>() { lineStyle });
                    DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_Detection);
                }
                else
                {
                    // Otherwise the area's points come from CoordinateListInit:
                    // CoordinateListAIVMDCount[tab][0] is the start offset and [1] is the point
                    // count. Example: start 6 and count 4 copy indices 6 to 9, skipping indices
                    // past the list end and points that are not valid.
                    int area_TabIndex = ((int)area).ToTabSelectedIndex();
                    int CoordinateListCount = EnlargeThumbnailViewModel.CoordinateListAIVMDCount[area_TabIndex][0];
                    int CoordinateListInitCount = EnlargeThumbnailViewModel.CoordinateListAIVMDCount[area_TabIndex][1];
                    var inputList = new List<DrawPointData>();

                    for (int i = CoordinateListCount; i < CoordinateListCount + CoordinateListInitCount; i++)
                    {
                        if (this.EnlargeThumbnailViewModel.CoordinateListInit.Count > i && this.EnlargeThumbnailViewModel.CoordinateListInit[i].IsValid)
                        {
                            inputList.Add(this.EnlargeThumbnailViewModel.CoordinateListInit[i]);
                        }
                    }

                    // The collected points are drawn with the fixed colour value, the given style
                    // and the line type recorded for that tab.
                    DrawGraphicsHelper.DrawGrapics(EditBoxModelFigureDraw(inputList, 16711680, (int)lineStyle, area, this.EnlargeThumbnailViewModel, this.EnlargeThumbnailViewModel.CoordinateLineType[area_TabIndex]));
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return _ret;
        }

        /// <summary>
        /// 変更　検知・除外　座標取得
        /// </summary>
        /// <param name="drawArea">フィガチャータイプ</param>
        /// <returns>CGIパラメタ</returns>
        public CgiReqT GetDetFigCgiReq(DrawAreaT drawArea)
        {
            // Returns the coordinate request of the area's pair; index 1 of the pair is the state
            // request. Areas outside AreaId1 to AreaId8 are not keys, so the dictionary lookup
            // throws for them.
            return DetFigDic[drawArea][0];
        }

        /// <summary>
        /// 座標エリアの初期化
        /// </summary>
        public override void InitAreaXYByPage()
        {
            // Area coordinates are initialised under the PRIVACY_GUARD key, with every figure type
            // included.
            InitAreaXY(this.EnlargeThumbnailViewModel, "PRIVACY_GUARD", DrawAreaT.DeleteFigureDrawTypeAll);
        }

        /// <summary>
        /// エリアのXYを取得
        /// </summary>
        /// <param name="areaId">エリアID</param>
        /// <returns>エリアXY座標リスト</returns>
        public override List<DrawPointData> GetAreaXYByPage(int areaId)
        {
            // Only ids 1 to 8 are parsed from the camera values. Other ids get an empty list
            // instead of reaching the dictionary lookup, which would throw.
            if (1 <= areaId && areaId <= 8)
            {
                return this.GetDetFlgXYInfo((DrawAreaT)areaId);
            }
            else
            {
                return new List<DrawPointData>();
            }
        }

        #endregion

        #region 実画面描画

        /// <summary>
        /// Draw初期化
        /// </summary>
        /// <param name="nowLineType">DrawLine設定</param>
        public override void SetDrawGraphicsByPage(DrawLineTypeT nowLineType)
        {
            // The order matters: DrawAllArea draws every area with the plain style,
            // SetAllLineStyle then overrides each style from its stored state, and only then is
            // the requested figure type applied.
            this.DrawAllArea();

            SetAllLineStyle();
            DrawGraphicsHelper.SetFigureDrawType(nowLineType);
        }

        /// <summary>
        /// 描画イベントの処理
        /// </summary>
        /// <param name="areaEvent">イベントメッセージ</param>
        public override void DrawGraphicsEvent(AxIPROPSAPILib._IipropsapiCtrlEvents_OnFigureAreaIDEvent areaEvent)
        {
            try
            {
                // Handles events from the drawing control. Type 1 is a selection: id 0 is an empty
                // selection that is handled and returned early, while ids 1 to 8 pick that area.
                // If the event is type 2, or the previously selected area's position changed since
                // the last event, the affected area is packed and posted. Finally, the latest
                // selection becomes SelectedArea and its position is snapshotted.
                base.DrawGraphicsEvent(areaEvent);
                var thisFigType = DrawGraphicsHelper.GetFigureDrawType();
                // Selection is cleared up front and set again only when an area is picked.
                GetEnlargeThumbnailViewMode().IsSelected = false;

                if (areaEvent.type == 1)
                {
                    //全て削除が行われない場合
                    if (areaEvent.id == 0)
                    {
                        // With no area picked, delete stays enabled only in delete-all mode (key
                        // 1) and while the helper reports figures between AreaId16 and AreaId1.
                        // The target becomes the all marker, and no position is saved for this
                        // event.
                        EnlargeThumbnailViewModel.DeleteBtnIsEnabled = EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1
                            && DrawGraphicsHelper.IsPictures(DrawAreaT.AreaId16, DrawAreaT.AreaId1);
                        det_mask_area = DrawAreaT.DeleteFigureDrawTypeAll;

                        return;
                    }

                    // Ids outside 1 to 8 still mark the figure as selected and set det_mask_area,
                    // but they leave the area tab unchanged.
                    if (1 <= areaEvent.id && areaEvent.id <= 8)
                    {
                        this.AreaTabSelectedIndex = Convert.ToInt32(areaEvent.id).ToTabSelectedIndex();
                    }

                    //削除ボタン活性化
                    EnlargeThumbnailViewModel.DeleteBtnIsEnabled = true;
                    //アップロードボタン活性化
                    GetEnlargeThumbnailViewMode().IsSelected = true;
                    // det_mask_area is the single area that DeleteInfoSetClick removes in
                    // selective mode. SecondSelected becomes SelectedArea at the end of this
                    // event.
                    this.det_mask_area = (DrawAreaT)areaEvent.id;
                    this.SecondSelected = det_mask_area;
                }

                // newPos is read for the area selected before this event, so a drag of that figure
                // shows up as a difference from savePos.
                newPos = DrawGraphicsHelper.GetFigureDrawImagePos(this.SelectedArea);
                if ((areaEvent.type == 2) || (newPos.IsNotNullOrEmpty() && (!this.savePos.Equals(newPos))))
                {
                    // When the previous selection has moved, the post is redirected to that area
                    // instead of the event's id. A SelectedArea value of 0 keeps the event id.
                    if (!this.savePos.Equals(newPos))
                    {
                        if (this.SelectedArea != 0)
                        {
                            areaEvent.id = (int)SelectedArea;
                        }
                    }

                    // doGraphics names the area being saved, and SetAnyTimePostGraphics refuses to
                    // post while it holds the all marker.
                    this.doGraphics = (DrawAreaT)areaEvent.id;

                    string movePos = string.Empty;
                    //SaveMovePosで移動位置を保存
                    SaveMovePos(this.doGraphics);
                    //SavePosDataで保存したデータをpostデータにするため保存
                    movePos = this.SavePosData(this.doGraphics);

                    // The area tab follows whichever area is actually being saved, including a
                    // redirected one.
                    this.AreaTabSelectedIndex = Convert.ToInt32(areaEvent.id).ToTabSelectedIndex();

                    // The area now has a figure, so its toggle is enabled before the post starts.
                    SetToggleBtnStatusEnabled((int)this.doGraphics, true);

                    // The post runs asynchronously without blocking this handler. If the control
                    // was in selection mode, that type is set again right after the post starts.
                    this.SetAnyTimePostGraphics(movePos, this.doGraphics);
                    if (thisFigType == DrawLineTypeT.FigureDrawType_SelectGraphics)
                    {
                        DrawGraphicsHelper.SetFigureDrawType(thisFigType);
                    }

                    //削除ボタン活性化
                    if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1)
                    {
                        EnlargeThumbnailViewModel.DeleteBtnIsEnabled = true;
                    }

                    //設定後、線種を切り替える
                    SetLineStyle();
                }

                // This runs for every event, including events that post nothing, so the next event
                // compares against the latest selection and its current position.
                SelectedArea = SecondSelected;
                savePos = DrawGraphicsHelper.GetFigureDrawImagePos(this.SelectedArea);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }
        #endregion

        #region CameraDataChanged/CheckBeforeSend

        /// <summary>
        /// カメラ送信前の検証処理
        /// </summary>
        /// <param name="setToCameraCgiParamModelList">カメラ送信するCGIパラメタリスト</param>
        /// <returns>送信可否</returns>
        public override bool IsCanSubmitToCamera(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            // Two checks run in turn. The first is a stream validation that can reject the submit
            // with message 81016. The second is a confirmation that lets the user cancel. Example:
            // with stream 5 selected, both H264_2 and H264_4 must be On, otherwise the submit is
            // refused.
            bool _isChecked = true;
            List<CgiReqT> cgiCheckList = new List<CgiReqT>
            {
                CgiReqT.prvgrd_targetStream
            };

            // This check runs only when the helper reports that the posted list needs checking for
            // the target stream request.
            if (IsNeedCheckBeforeSubmitToCamera(setToCameraCgiParamModelList, cgiCheckList))
            {
                if (TargetStreamSelectItem.HasValue)
                {
                    switch (TargetStreamSelectItem.Value.Key)
                    {
                        case (int)PrvTargetStreamT.PrvTargetStream_1:
                            _isChecked = CgiParamMgr.GetValueByType<EnableT>(CgiReqT.H264) == EnableT.On;
                            break;

                        case (int)PrvTargetStreamT.PrvTargetStream_2:
                            _isChecked = CgiParamMgr.GetValueByType<EnableT>(CgiReqT.H264_2) == EnableT.On;
                            break;

                        case (int)PrvTargetStreamT.PrvTargetStream_3:
                            _isChecked = CgiParamMgr.GetValueByType<EnableT>(CgiReqT.H264_3) == EnableT.On;
                            break;

                        case (int)PrvTargetStreamT.PrvTargetStream_4:
                            _isChecked = CgiParamMgr.GetValueByType<EnableT>(CgiReqT.H264_4) == EnableT.On;
                            break;

                        case (int)PrvTargetStreamT.PrvTargetStream_5:
                            _isChecked = CgiParamMgr.GetValueByType<EnableT>(CgiReqT.H264_2) == EnableT.On &&
                                        CgiParamMgr.GetValueByType<EnableT>(CgiReqT.H264_4) == EnableT.On;
                            break;

                        // Stream 0 and any other key leave _isChecked true, so no stream check
                        // applies.
                        default:
                            break;
                    }

                    if (!_isChecked)
                    {
                        CommonFunc.ShowMessageOnlyOKWindow(this.EnlargeThumbnailViewModel.EnlargeWindow, new List<object>() { 81016 }, MessageIconT.Info);
                        return false;
                    }
                }
            }

            // Second check: a change to target or stream that would turn the guard on asks for
            // confirmation.
            cgiCheckList = new List<CgiReqT>
            {
                CgiReqT.prvgrd_target,
                CgiReqT.prvgrd_targetStream
            };

            if (IsNeedCheckBeforeSubmitToCamera(setToCameraCgiParamModelList, cgiCheckList))
            {
                if (IsPrivacyGuardEnable())
                {
                    // Message 81012 always comes first. AI 360-degree cameras add only 81018.
                    // Other cameras add 81013 when IsNextSCamera or IsCalvoVelCamera holds, then
                    // always 81014 and 81015, and 81019 when IsNextXCamera and
                    // IsPrvDispModeSupport both hold.
                    List<object> languageIds = new List<object>();
                    languageIds.Add(81012);
                    if (CameraParamDatas.IsAI360DegreeCamera())
                    {
                        languageIds.Add(81018);
                    }
                    else
                    {
                        if (CameraParamDatas.IsNextSCamera() || CameraParamDatas.IsCalvoVelCamera())
                        {
                            languageIds.Add(81013);
                        }
                        languageIds.Add(81014);
                        languageIds.Add(81015);
                        if (CameraParamDatas.IsNextXCamera() && CameraParamDatas.IsPrvDispModeSupport())
                        {
                            languageIds.Add(81019);
                        }
                    }
                    // Returns true only when the user presses OK; Cancel blocks the submit.
                    return CommonFunc.ShowMessageWindow(EnlargeThumbnailViewModel.EnlargeWindow, languageIds, System.Windows.MessageBoxButton.OKCancel, MessageIconT.Info) == System.Windows.MessageBoxResult.OK;
                }
            }

            // Reached when no check applied, or when the guard is not being turned on.
            return true;
        }
        #endregion

        /// <summary>
        /// areaXYの再設定が必要かの判定
        /// </summary>
        /// <returns>判定結果</returns>
        public override bool IsReDrawImagePosFigureDrawAiVMD()
        {
            // Coordinates are redrawn only while the area tab, index 1, is selected.
            return TabSelectIndex == 1;
        }
        #region 保存

        /// <summary>
        /// 描画指定時の変更したPos
        /// </summary>
        private DrawAreaT doGraphics = DrawAreaT.DeleteFigureDrawTypeAll;
        #endregion

        #region 初期化　線種

        /// <summary>
        /// 枠指定領域の線種を設定
        /// </summary>
        private void SetAllLineStyle()
        {
            // Reads each area's state request, which is index 1 of its DetFigDic pair: a disabled
            // state gives LineType_1 and anything else gives LineType_0. The style goes to the
            // drawing helper and, when LineStyleList exists, to the slot equal to the area's
            // numeric value minus one. An exception ends the loop early and is logged.
            try
            {
                string value1 = string.Empty;
                DrawLineStyleT lineStyleT = DrawLineStyleT.LineType_0;

                for (DrawAreaT figPosType = DrawAreaT.AreaId1; figPosType <= DrawAreaT.AreaId8; figPosType++)
                {
                    value1 = CgiParamMgr.GetStrValue(DetFigDic[figPosType][1]);

                    lineStyleT = DrawLineStyleT.LineType_0;
                    if (value1.IsStrStateDisable())
                    {
                        lineStyleT = DrawLineStyleT.LineType_1;
                    }
                    else
                    {
                        // 有効
                        lineStyleT = DrawLineStyleT.LineType_0;
                    }

                    // エリアに、線種を設定する
                    DrawGraphicsHelper.SetLineStyle(figPosType, lineStyleT);
                    // A null LineStyleList, as left by InitDrawGraphByPage, skips only the local
                    // copy; the helper still receives the style.
                    if (this.EnlargeThumbnailViewModel.LineStyleList != null)
                    {
                        this.EnlargeThumbnailViewModel.LineStyleList[(int)figPosType - 1] = lineStyleT;
                    }
                }
            }
            catch (Exception exception)
            {
                LogHelper.WriteLog(exception);
            }
        }
        #endregion

        #region パラメータ

        /// <summary>
        /// 　検知・除外の変更した位置値セーブ
        /// </summary>
        /// <param name="area">GRPのエリア指定</param>
        /// <returns>ポスト値</returns>
        private string SavePosData(DrawAreaT area)
        {
            // Packs points in the layout that GetDetFlgXYInfo reads: the first entry's X as
            // decimal text, the second entry's X through ToHexStr, then each further point as X
            // and Y padded to four digits. Example: entries 2 and 3 followed by (10, 20) and (30,
            // 40) give "2", the hex text of 3, then "00100020" and "00300040".
            var drawPointDataList = GetPosByAiVMD(area);

            string ret = string.Empty;
            // Fewer than four entries (fewer than two points after the two header entries) or a
            // null list yields an empty string.
            if (drawPointDataList != null && drawPointDataList.Count >= 4)
            {
                for (int i = 0; i < drawPointDataList.Count; i++)
                {
                    switch (i)
                    {
                        case 0:
                            ret = Convert.ToString(drawPointDataList[i].X);
                            break;

                        case 1:
                            ret += drawPointDataList[i].X.ToHexStr();
                            break;

                        default:
                            ret += Convert.ToString(drawPointDataList[i].X).PadLeft(4, '0');
                            ret += Convert.ToString(drawPointDataList[i].Y).PadLeft(4, '0');
                            // PadLeft only widens, so a coordinate of 10 becomes "0010", while a
                            // value already four digits long is kept as is.
                            break;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// GRPのエリア指定設定
        /// </summary>
        /// <param name="movePos">移動位置</param>
        /// <param name="drawArea">GRPのエリア指定</param>
        private void SetAnyTimePostGraphics(string movePos, DrawAreaT drawArea)
        {
            // The all marker is treated as no area, so nothing is posted for it.
            if (this.doGraphics == DrawAreaT.DeleteFigureDrawTypeAll)
            {
                return;
            }

            this.SendAnyTimePostGraphics(movePos, drawArea);
        }

        /// <summary>
        /// 枠の設定を保存
        /// </summary>
        /// <param name="movePos">移動位置</param>
        /// <param name="drawArea">GRPのエリア指定</param>
        private async void SendAnyTimePostGraphics(string movePos, DrawAreaT drawArea)
        {
            // Callers do not wait for this method. A progress window opens on the UI dispatcher
            // and the HTTP work runs on a worker task. Afterwards the window closes, the result is
            // checked and reported, and the area's toggle is reset.
            System.Windows.Application.Current.Dispatcher.Invoke(() =>
            {
                var window = GetEnlargeThumbnailViewMode().EnlargeWindow;
                ProgressWindowHelper.OpenProcessWindow(this,window, CommonFunc.GetLanguageStr(60560));
            });

            string ret = string.Empty;
            List<CgiParamModel> setToCameraCgiParamModelList = new List<CgiParamModel>();
            await Task.Run(() =>
            {
                Dictionary<object, string> setDataPairs = new Dictionary<object, string>();

                // Posting a figure always marks its area as enabled, using the lowercase text of
                // the enable attribute.
                string sendData = CommonResource.GetEnumAttributeByField(StateEnableT.enable).Value.ToLower();
                var tmpArr = DetFigDic[drawArea];
                var cgiPrameModelTemp = CgiParamMgr.GetCgiParamModel(tmpArr[0]);
                var CgiPrameModelState = CgiParamMgr.GetCgiParamModel(tmpArr[1]);
                // Each model's SetValue holds the value being sent, so IsAllChangedSuccess and
                // CheckGraphics can compare it with the camera's value. CheckGraphics clears these
                // values again.
                cgiPrameModelTemp.SetValue = movePos;
                CgiPrameModelState.SetValue = sendData;
                setDataPairs.Add(tmpArr[0], movePos);
                setDataPairs.Add(tmpArr[1], sendData);
                // The coordinate model is added first because CheckGraphics reads entry 0 as the
                // coordinate request.
                setToCameraCgiParamModelList.Add(CgiParamMgr.GetCgiParamModel(tmpArr[0]));
                setToCameraCgiParamModelList.Add(CgiParamMgr.GetCgiParamModel(tmpArr[1]));

                // Both values are sent in a single setdata request.
                ret = HttpHelper.SendCgiCommand(setDataPairs, "setdata");

                // On an accepted response the camera data is read again, so the stored coordinate
                // reflects what the camera kept. ret then takes element 2 of the result for the
                // error message check.
                if (HttpHelper.IsResponseCode(ret))
                {
                    // カメラ情報を再度取得し、情報更新を行う
                    object[] httpInfo = InitCameraInfo(false);
                    ret = Convert.ToString(httpInfo[2]);
                }
            });

            ProgressWindowHelper.CloseProcessWindow();

            // Success requires the camera to hold exactly the posted coordinate string; otherwise
            // CheckGraphics redraws the camera's version of the shape.
            bool isSuccess = this.CheckGraphics(movePos, setToCameraCgiParamModelList, drawArea);

            if (this.UpdateInfoAction != null)
            {
                string errorMsg = string.Empty;
                errorMsg = GetErrorMsg(ret, ref isSuccess);

                this.UpdateInfoAction(errorMsg, isSuccess);
            }

            // The toggle of the saved area is reset only after the result has been reported.
            ResetStatusToggle(drawArea);

            //ページ再読み込み時、近景＆遠景の画面切り替えが発生する事象を対応するために、priの処理を行わず、判定条件で行う
            IsAllModify = false;
            IsAllModify = true;
        }

        /// <summary>
        /// エリアごとにドロー線の種類を設定
        /// </summary>
        private void SetLineStyle()
        {
            // Recomputes the style of all eight areas from entry 0 of each DetFigDic pair:
            // LineType_1 when IsStrStateDisable holds and LineType_0 otherwise. The style is
            // applied to the helper and to LineStyleList. The loop runs only when LineStyleList
            // exists and is long enough. figPos renumbers the loop from 1 to 8.
            try
            {
                // 枠指定領域の先頭領域
                int outArea1Index = (int)DrawAreaT.AreaId1;

                DrawLineStyleT lineStyle = DrawLineStyleT.LineType_0;
                int figPos = 0;

                if (this.EnlargeThumbnailViewModel.LineStyleList != null && this.EnlargeThumbnailViewModel.LineStyleList.Length >= outArea1Index + 7)
                {
                    // 枠指定領域の先頭領域 < = >枠内指定領域の最後領域
                    for (int figPos1 = outArea1Index; figPos1 <= outArea1Index + 7; figPos1++)
                    {
                        // 【有効】の場合
                        lineStyle = DrawLineStyleT.LineType_0;
                        if (CgiParamMgr.GetStrValue(DetFigDic[(DrawAreaT)figPos1][0]).IsStrStateDisable())
                        {
                            // 【無効】の場合
                            lineStyle = DrawLineStyleT.LineType_1;
                        }

                        // エリアに、線種を設定する
                        figPos = figPos1 - outArea1Index + 1;
                        DrawGraphicsHelper.SetLineStyle((DrawAreaT)figPos, lineStyle);
                        if (this.EnlargeThumbnailViewModel.LineStyleList != null && this.EnlargeThumbnailViewModel.LineStyleList.Length >= figPos - 1)
                        {
                            this.EnlargeThumbnailViewModel.LineStyleList[figPos - 1] = lineStyle;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LogHelper.WriteLog(exception);
            }
        }
        #endregion

        #region 削除

        /// <summary>
        /// 削除初期化
        /// </summary>
        /// <param name="obj">画面情報</param>
        private async void DeleteInfoSetClick(object obj)
        {
            try
            {
                // Leaves when nothing is selected, no area is targeted (value 0) and the delete
                // list is not in delete-all mode (key 1).
                if (!GetEnlargeThumbnailViewMode().IsSelected && this.det_mask_area == (DrawAreaT)0)
                {
                    if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key != 1)
                        return;
                }

                string value = String.Empty;
                string ret = String.Empty;
                string httpResCode = "200";

                // Concatenates the position strings of areas 1 to 8, skipping the "00" reading of
                // an empty area. If all areas are empty there is nothing to delete, and no prompt
                // is shown.
                for (int i = 1; i <= 8; i++)
                {
                    ret = DrawGraphicsHelper.GetFigureDrawImagePos((DrawAreaT)i);
                    if (!"00".Equals(ret))
                    {
                        value += ret;
                    }
                }

                // ガードエリアが存在しない場合
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }

                int startIndex = 0;
                int endIndex = 0;
                // Everything below runs only after the user answers Yes to message 60602.
                if (CommonFunc.ShowMessageWindow(EnlargeThumbnailViewModel.EnlargeWindow, new List<object>() { 60602 }, System.Windows.MessageBoxButton.YesNo, MessageIconT.Info) == System.Windows.MessageBoxResult.Yes)
                {
                    DrawLineTypeT thisFigType = DrawGraphicsHelper.GetFigureDrawType();
                    GetEnlargeThumbnailViewMode().IsSelected = false;
                    EnlargeThumbnailViewModel.DeleteBtnIsEnabled = false;

                    // 最後に設定するCGI
                    CgiReqT lastSetCgi = CgiReqT.Det_fig1;
                    // In selective mode, nowArea and lastSetCgi are replaced by the deleted area
                    // and its coordinate request. In delete-all mode they keep their initial
                    // values and are not used for the rollback list.
                    DrawAreaT nowArea = DrawAreaT.AreaId8;
                    // Deleted areas are saved with an empty coordinate and the lowercase disable
                    // text.
                    string sendData = CommonResource.GetEnumAttributeByField(StateEnableT.disable).Value.ToLower();

                    Dictionary<CgiReqT, string> deletePar = new Dictionary<CgiReqT, string>();

                    // 全て選択削除の場合
                    if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1)
                    {
                        // 「検知・除外」画面描画を「無」に戻す
                        DrawGraphicsHelper.DeleteFigureDraw(DrawAreaT.DeleteFigureDrawTypeAll);

                        // 保存をする
                        foreach (var keyValuePair in DetFigDic)
                        {
                            // Delete-all clears every drawing and queues all eight request pairs.
                            // startIndex stays 0 and endIndex becomes the full CoordinateListInit
                            // count, so every stored point is reset after a successful send.
                            var cgiArr = keyValuePair.Value;

                            // 座標を空で保存する
                            CgiParamMgr.GetCgiParamModel(cgiArr[0]).SetValue = string.Empty;
                            // 各エリアガイドの無効を保存する
                            CgiParamMgr.GetCgiParamModel(cgiArr[1]).SetValue = sendData;

                            deletePar.Add(cgiArr[0], string.Empty);
                            deletePar.Add(cgiArr[1], sendData);
                        }

                        endIndex = this.GetEnlargeThumbnailViewMode().CoordinateListInit.Count();
                    }

                    // 選択削除の場合
                    if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 0)
                    {
                        // Selective delete acts only on det_mask_area; when that is not one of the
                        // eight areas, nothing is queued. For area N,
                        // CoordinateListAIVMDCount[N-1] gives the start offset and point count of
                        // its points. Example: offset 8 and count 4 reset points 8 to 11 after the
                        // send succeeds.
                        for (DrawAreaT drawArea = DrawAreaT.AreaId1; drawArea <= DrawAreaT.AreaId8; drawArea++) // Exm.[3][タブ番号3を選択して削除するの場合]
                        {
                            if (this.det_mask_area == drawArea)
                            {
                                nowArea = this.det_mask_area;
                                startIndex = this.GetEnlargeThumbnailViewMode().CoordinateListAIVMDCount[(int)drawArea - 1][0];
                                endIndex = this.GetEnlargeThumbnailViewMode().CoordinateListAIVMDCount[(int)drawArea - 1][1];
                                GetDicHCBIndexByArea(drawArea);
                                lastSetCgi = DetFigDic[this.det_mask_area][0];

                                var cgiArr = DetFigDic[this.det_mask_area];
                                CgiParamMgr.GetCgiParamModel(cgiArr[0]).SetValue = string.Empty;
                                CgiParamMgr.GetCgiParamModel(cgiArr[1]).SetValue = sendData; //リセット値を送る。

                                deletePar.Add(cgiArr[0], string.Empty);
                                deletePar.Add(cgiArr[1], sendData);

                                // 指定したエリアの「検知・除外」画面描画を「無」に戻す
                                DrawGraphicsHelper.DeleteFigureDraw(drawArea);
                                break;
                            }
                        }

                        // 指定したエリアの描画を削除
                        DrawGraphicsHelper.DeleteFigureDraw(this.det_mask_area);
                        // If the control was in selection mode before the delete, that type is set
                        // again.
                        if (thisFigType == DrawLineTypeT.FigureDrawType_SelectGraphics)
                        {
                            DrawGraphicsHelper.SetFigureDrawType(thisFigType);
                        }
                    }

                    // The progress window opens on the UI dispatcher while the send runs on a
                    // worker task.
                    System.Windows.Application.Current.Dispatcher.Invoke(() =>
                    {
                        var window = GetEnlargeThumbnailViewMode().EnlargeWindow;
                        ProgressWindowHelper.OpenProcessWindow(this,window, CommonFunc.GetLanguageStr(60560));
                    });

                    await Task.Run(() =>
                    {
                        // httpResCode starts as "200" and is overwritten by the send through ref.
                        // The point reset happens only when the final code counts as a success
                        // code.
                        this.SendDeleteCommandProcess(new List<Dictionary<CgiReqT, string>>() { deletePar }, ref httpResCode, null, null);

                        // API送信成功の場合
                        if (HttpHelper.IsResponseCode(httpResCode))
                        {
                            // Draw座標を初期化
                            for (int i = startIndex; i < startIndex + endIndex; i++)
                            {
                                // Indices past the end of the list are skipped.
                                if (this.GetEnlargeThumbnailViewMode().CoordinateListInit.Count > i)
                                {
                                    this.GetEnlargeThumbnailViewMode().CoordinateListInit[i] = new DrawPointData();
                                }
                            }
                        }
                    });
                    ProgressWindowHelper.CloseProcessWindow();

                    // ロールバック対象
                    List<CgiParamModel> setToCameraCgiParamModelList = new List<CgiParamModel>();
                    // Rollback candidates are all eight coordinate requests for delete-all, and
                    // only the deleted area's coordinate request for selective delete.
                    if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1)
                    {
                        // 枠指定領域の座標
                        foreach (CgiReqT item in this.GetFigXYCgiList())
                        {
                            setToCameraCgiParamModelList.Add(CgiParamMgr.GetCgiParamModel(item));
                        }
                    }
                    else if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 0)
                    {
                        setToCameraCgiParamModelList.Add(CgiParamMgr.GetCgiParamModel(lastSetCgi));
                    }

                    // The flag is raised for this call only, so the result handling uses the
                    // delete error text.
                    this.m_IsDelFlg = true;
                    this.CameraModifyResultProcess(httpResCode, setToCameraCgiParamModelList);
                    this.m_IsDelFlg = false;

                    // 設定した状態を初期化にする
                    foreach (KeyValuePair<CgiReqT, string> keyValue in deletePar)
                    {
                        // Clears every SetValue written for the delete, so no pending value
                        // remains on those models.
                        CgiParamMgr.GetCgiParamModel(keyValue.Key).SetValue = null;
                    }

                    // The targeted area is reset here and SelectedArea further below, so the next
                    // DrawGraphicsEvent has no previous figure to compare against.
                    this.det_mask_area = DrawAreaT.DeleteFigureDrawTypeAll;

                    if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 0)
                    {
                        // ToggleBtn、各枠状態を再度描画する
                        ResetStatusToggle(nowArea);
                        // The deleted area's toggle is disabled because the area now has no
                        // figure; delete-all disables all eight toggles the same way.
                        SetToggleBtnStatusEnabled((int)nowArea, false);
                    }
                    else if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1)
                    {
                        // ToggleBtn、各枠状態を再度描画する
                        ResetStatusToggle(DrawAreaT.DeleteFigureDrawTypeAll);
                        for (var toggleBtnIndex = 1; toggleBtnIndex <= 8; toggleBtnIndex++)
                        {
                            SetToggleBtnStatusEnabled(toggleBtnIndex, false);
                        }
                    }

                    //ページ再読み込み時、近景＆遠景の画面切り替えが発生する事象を対応するために、priの処理を行わず、判定条件で行う
                    IsAllModify = false;
                    IsAllModify = true;

                    // Line styles are recomputed because the stored values have just changed.
                    SetLineStyle();

                    this.SelectedArea = DrawAreaT.DeleteFigureDrawTypeAll;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// DicHCB HttpCGINum保存インデックスを取得
        /// </summary>
        /// <param name="area">GRPのエリア指定</param>
        /// <returns>インデックス</returns>
        private int[] GetDicHCBIndexByArea(DrawAreaT area)
        {
            // Splits an area number into a bank and a number within that bank: 1 to 8 give bank 0
            // and the same number, and values above 8 give bank 1 and the number minus 8. Example:
            // area 3 gives {0, 3}, and area 11 gives {1, 3}.
            int[] indexArray = new int[] { 0, (int)area };

            if (indexArray[1] > 8) // 9～16
            {
                indexArray[0] = 1;
                indexArray[1] = indexArray[1] - 8;
            }

            return indexArray;
        }

        /// <summary>
        /// 枠指定領域の座標のリスト
        /// </summary>
        /// <returns>CGIリスト</returns>
        private List<CgiReqT> GetFigXYCgiList()
        {
            // Collects the coordinate request, entry 0, of every DetFigDic pair, in the
            // dictionary's enumeration order.
            List<CgiReqT> figXYCgiList = new List<CgiReqT>();

            foreach (var keyValuePair in DetFigDic)
            {
                var tmpArr = keyValuePair.Value;
                figXYCgiList.Add(tmpArr[0]);
            }

            return figXYCgiList;
        }
        #endregion

        #region 多角形

        /// <summary>
        /// 多角形Click初期化
        /// </summary>
        /// <param name="obj">画面情報</param>
        private void Polygon1Click(object obj)
        {
            try
            {
                // The polygon button only switches the drawing control into detection figure mode;
                // any error is logged.
                this.PolygonClick(DrawLineTypeT.FigureDrawType_Detection);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// Draw設定
        /// </summary>
        /// <param name="lineType">線種</param>
        private void PolygonClick(DrawLineTypeT lineType)
        {
            DrawGraphicsHelper.SetFigureDrawType(lineType);
        }
        #endregion

        /// <summary>
        /// Draw状態の確認
        /// </summary>
        /// <param name="movePos">移動位置</param>
        /// <param name="setToCameraCgiParamModelList">カメラ送信するCGIパラメタリスト</param>
        /// <param name="area">描画エリア</param>
        /// <returns>描画一致　or　不一致</returns>
        private bool CheckGraphics(string movePos, List<CgiParamModel> setToCameraCgiParamModelList, DrawAreaT area)
        {
            // Entry 0 must be the coordinate model, which SendAnyTimePostGraphics adds first, and
            // an empty list throws here. preDetPos is the camera's value after the reload.
            string preDetPos = CgiParamMgr.GetStrValue(setToCameraCgiParamModelList[0].CgiReq);

            // 座標がカメラに保存されている値と、GRPで移動した座標が一致するかどうかを判定
            bool isSuccess = IsAllChangedSuccess(setToCameraCgiParamModelList);
            // A camera value that differs from the posted string marks failure and redraws the
            // camera's shape. A matching or null value falls through, and in selection mode the
            // figure is selected again.
            if (preDetPos != null && !preDetPos.Equals(movePos))
            {
                isSuccess = false;
                this.CameraDataReDraw(preDetPos, area);
            }
            else if (DrawGraphicsHelper.GetFigureDrawType() == DrawLineTypeT.FigureDrawType_SelectGraphics)
            {
                DrawGraphicsHelper.SelectedGraphics();
            }

            // All SetValues are cleared after the check, so pending values do not carry over to
            // the next post.
            for (int i = 0; i < setToCameraCgiParamModelList.Count; i++)
            {
                setToCameraCgiParamModelList[i].SetValue = null;
            }

            return isSuccess;
        }

        /// <summary>
        /// カメラからエリア座標描画
        /// </summary>
        /// <param name="movePos">移動位置</param>
        /// <param name="area">描画エリア</param>
        private void CameraDataReDraw(string movePos, DrawAreaT area)
        {
            // Area value 0 names no area, so nothing is redrawn.
            if (area == 0)
            {
                return;
            }

            // 枠設定エリア描画
            DrawGraphicsHelper.SetFigureDrawImagePos(
                new List<DrawAreaT>() { area },
                new List<string>() { movePos });
        }

        /// <summary>
        /// エリアのトグルボタン状態を設定
        /// </summary>
        /// <param name="area">描画エリア</param>
        /// <returns>処理結果</returns>
        private bool InitLiveControlByArea(DrawAreaT area)
        {
            // Enables an area's toggle when its coordinate request holds a value, and disables it
            // when the value is empty. Returns true even on failure, which is only logged.
            bool _ret = true;

            try
            {
                if (string.IsNullOrEmpty(CgiParamMgr.GetStrValue(DetFigDic[area][0])))
                {
                    SetToggleBtnStatusEnabled((int)area, false);
                }
                else
                {
                    SetToggleBtnStatusEnabled((int)area, true);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return _ret;
        }

        /// <summary>
        /// Drawを描画
        /// </summary>
        private void InitDrawImagePos()
        {
            //描画可能にする
            DrawGraphicsHelper.SetFigureDrawEnable(DrawFigureEnableT.FigureDrawEnableOn);
            //描画型指定
            DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_Detection);
            // Order of steps: drawing is enabled and set to the detection type, and the control
            // index is set to 0. Old AiVMD data is cleared and reloaded through SetKentiByAiVMD,
            // then each area's toggle is set from its stored coordinates. Finally the selection is
            // cleared and the delete button state is recomputed.
            GetEnlargeThumbnailViewMode().PsApiPrivacyGuardControlIndex = 0;
            ClearInitDataForAiVMD(EnlargeThumbnailViewModel);
            SetKentiByAiVMD();
            for (DrawAreaT drawArea = DrawAreaT.AreaId1; drawArea <= DrawAreaT.AreaId8; drawArea++)
            {
                InitLiveControlByArea(drawArea);
            }
            GetEnlargeThumbnailViewMode().IsSelected = false;

            //削除ボタンのStateを描画情報により描画直下に削除ボタンの活性状態を切り替え
            ResetDeleteBtnEnabled();
        }
    }
}
