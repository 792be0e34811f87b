/*
 * Runs the privacy mask settings page, which manages up to eight four-point polygon areas drawn on
 * the enlarged live image. Area n owns four entries in the enlarged view model's
 * CoordinateListInit, starting at index 4 × (n − 1), so area 3 starts at 8 and area 8 at 28. Each
 * area is also tied to one status toggle and one tab, and the same offsets are used in drawing,
 * saving and clearing. Mouse-down and selection events from the drawing control keep the selected
 * tab, the toggles and the delete button's enabled state in step. Deleting an area zeroes its
 * points and sets its mode to off, and only after the delete command reports success are the
 * toggles reset. The preTabItem field records the last tab chosen through a tab click or a figure
 * selection, and it decides which area a single delete targets.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using AxIPROPSAPILib;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.View;
using static Lorvolin.Bus.AdminConsole.ValraTra.CgiParam.CgiParamMgr;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
    /// <summary>
    /// Privacy-mask version of the graphics page: it fixes drawing to polygons with four points per
    /// area and eight areas, and fills in the page hooks inherited from GraphicsBaseViewModel.
    /// </summary>
    public class PrivacyPageViewModel : GraphicsBaseViewModel
    {

        #region Draw Parameter

        /// <summary>
        /// Text of the off entry of PriArbiStateEnableT, read once per type. PsAPIClear writes it
        /// as the area mode when an area is cleared.
        /// </summary>
        private static string Clear_Off = CommonResource.GetEnumAttributeByField(PriArbiStateEnableT.off).Value;

        #endregion

        /// <summary>
        /// The label texts below are filled by InitLanguageByPage from language string IDs. Each
        /// setter raises PropertyChanged under its own property name so bound text refreshes.
        /// </summary>
        private string vmdPrivacyTitleLabel;
        /// <summary>
        /// [プライバシーマスク設定] Label
        /// </summary>
        public string VmdPrivacyTitleLabel
        {
            get
            {
                return vmdPrivacyTitleLabel;
            }
            set
            {
                vmdPrivacyTitleLabel = value;
                OnPropertyChanged("VmdPrivacyTitleLabel");
            }
        }

        /// <summary>
        /// The eight color labels take language IDs 60201 to 60208 in order, from white through
        /// pink.
        /// </summary>
        private string whiteLabel;
        /// <summary>
        /// [白] Label
        /// </summary>
        public string WhiteLabel
        {
            get
            {
                return whiteLabel;
            }
            set
            {
                whiteLabel = value;
                OnPropertyChanged("WhiteLabel");
            }
        }

        private string blueLabel;
        /// <summary>
        /// [青] Label
        /// </summary>
        public string BlueLabel
        {
            get
            {
                return blueLabel;
            }
            set
            {
                blueLabel = value;
                OnPropertyChanged("BlueLabel");
            }
        }

        private string greenLabel;
        /// <summary>
        /// [緑] Label
        /// </summary>
        public string GreenLabel
        {
            get
            {
                return greenLabel;
            }
            set
            {
                greenLabel = value;
                OnPropertyChanged("GreenLabel");
            }
        }

        private string redLabel;
        /// <summary>
        /// [赤] Label
        /// </summary>
        public string RedLabel
        {
            get
            {
                return redLabel;
            }
            set
            {
                redLabel = value;
                OnPropertyChanged("RedLabel");
            }
        }

        private string yellowLabel;
        /// <summary>
        /// [黄] Label
        /// </summary>
        public string YellowLabel
        {
            get
            {
                return yellowLabel;
            }
            set
            {
                yellowLabel = value;
                OnPropertyChanged("YellowLabel");
            }
        }

        private string lightBlueLabel;
        /// <summary>
        /// [水色] Label
        /// </summary>
        public string LightBlueLabel
        {
            get
            {
                return lightBlueLabel;
            }
            set
            {
                lightBlueLabel = value;
                OnPropertyChanged("LightBlueLabel");
            }
        }

        private string purpleLabel;
        /// <summary>
        /// [紫] Label
        /// </summary>
        public string PurpleLabel
        {
            get
            {
                return purpleLabel;
            }
            set
            {
                purpleLabel = value;
                OnPropertyChanged("PurpleLabel");
            }
        }

        private string pinkLabel;
        /// <summary>
        /// [ピンク] Label
        /// </summary>
        public string PinkLabel
        {
            get
            {
                return pinkLabel;
            }
            set
            {
                pinkLabel = value;
                OnPropertyChanged("PinkLabel");
            }
        }

        /// <summary>
        /// InitCommandByPage sets this to white each time commands are built.
        /// </summary>
        private DrawColorT areaDrawColor;
        /// <summary>
        /// エリア描画色
        /// </summary>
        public DrawColorT AreaDrawColor
        {
            get
            {
                return areaDrawColor;
            }
            set
            {
                areaDrawColor = value;
                OnPropertyChanged("AreaDrawColor");
            }
        }

        /// <summary>
        /// Written by SetAreaEventSelected and SetAreaEventMouseDown from an area id of 1 to 8, so
        /// touching a figure on the image moves the tab strip to that area.
        /// </summary>
        private int tabSelectedIndex;
        /// <summary>
        /// テブル選択年index
        /// </summary>
        public int TabSelectedIndex
        {
            get
            {
                return tabSelectedIndex;
            }
            set
            {
                tabSelectedIndex = value;
                OnPropertyChanged("TabSelectedIndex");
            }
        }

        /// <summary>
        /// SetPageItemRange sets this to a quarter of the wrap width, truncated to a whole number.
        /// </summary>
        private double tabItemHeaderWidth;
        /// <summary>
        /// タブ項目の幅-1/3
        /// </summary>
        public double TabItemHeaderWidth
        {
            get
            {
                return tabItemHeaderWidth;
            }
            set
            {
                tabItemHeaderWidth = value;
                OnPropertyChanged("TabItemHeaderWidth");
            }
        }

        /// <summary>
        /// SetPageItemRange sets this to the page width minus 24.
        /// </summary>
        private double tabItemHeaderWarpWidth;
        /// <summary>
        /// タブ項目の幅-全体
        /// </summary>
        public double TabItemHeaderWarpWidth
        {
            get
            {
                return tabItemHeaderWarpWidth;
            }
            set
            {
                tabItemHeaderWarpWidth = value;
                OnPropertyChanged("TabItemHeaderWarpWidth");
            }
        }

        private string commonSetTitleLabel;
        /// <summary>
        /// [設定・操作] Label
        /// </summary>
        public string CommonSetTitleLabel
        {
            get
            {
                return commonSetTitleLabel;
            }
            set
            {
                commonSetTitleLabel = value;
                OnPropertyChanged("CommonSetTitleLabel");
            }
        }

        /// <summary>
        /// Set only when the camera supports the display mode: string 62406 is used as a format
        /// template with the current mode's name as argument 0.
        /// </summary>
        private string prvDispModeText;
        /// <summary>
        /// プライバシーマスク表示モード: Prv_Disp_ModeT
        /// </summary>
        public string PrvDispModeText
        {
            get
            {
                return prvDispModeText;
            }
            set
            {
                prvDispModeText = value;
                OnPropertyChanged("PrvDispModeText");
            }
        }

        private string prvDispModeTextTip;
        /// <summary>
        /// プライバシーマスクの表示モードをモザイク表示に変更すると、ご使用いただいているレコーダーの画質監視機能設定内容が以下のように変更されます。
        /// </summary>
        public string PrvDispModeTextTip
        {
            get
            {
                return prvDispModeTextTip;
            }
            set
            {
                prvDispModeTextTip = value;
                OnPropertyChanged("PrvDispModeTextTip");
            }
        }

        /// <summary>
        /// Set only when the display mode is supported; it stays unset otherwise.
        /// </summary>
        private string changeToBasicLabel;
        /// <summary>
        /// 通常表示へ変更する Label
        /// </summary>
        public string ChangeToBasicLabel
        {
            get
            {
                return changeToBasicLabel;
            }
            set
            {
                changeToBasicLabel = value;
                OnPropertyChanged("ChangeToBasicLabel");
            }
        }

        /// <summary>
        /// 削除対象選択した後削除ボタンのコマンド
        /// </summary>
        public DelegateCommand DeleteCommand { get; set; }

        /// <summary>
        /// マスク表示モードと枠線表示モードTabItemボタンマウスダウンイベント
        /// </summary>
        public DelegateCommand TabItemMouseDownCmd { get; set; }

        /// <summary>
        /// マスク表示モードと枠線表示モード切替ボタンのコマンド
        /// </summary>
        public DelegateCommand ChangePageCmd { get; set; }

        /// <summary>
        /// Last tab chosen through a figure selection or a tab click. ProgressDoWorkerInputParams
        /// passes (int)preTabItem + 1 as the area to delete, so a wrong value here clears the wrong
        /// area. Until the field is first set, it holds TabItemT's default value.
        /// </summary>
        private TabItemT preTabItem;


        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="enlargeThumbnailViewModel">
        /// The enlarge thumbnail view model.
        /// 拡大画像領域のビューモデル
        /// </param>
        /// <param name="setUpdateInfo">
        /// The set update info.
        /// 更新情報を通知するメソッド
        /// </param>
        public PrivacyPageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo) : base(enlargeThumbnailViewModel, setUpdateInfo)
        {

        }


        /// <summary>
        /// Marks this page as a drawing page.
        /// </summary>
        public override bool IsGraphicsPage()
        {
            return true;
        }

        #region InitPsApi

        /// <summary>
        /// Puts the drawing button into polygon mode. The combo index is assigned −1 and then 0, so
        /// its setter runs with two different values and the index ends at 0. The line-type refresh
        /// runs after both assignments, and the base initialization runs last.
        /// </summary>
        public override void InitPsApiControlSource()
        {
            // Init---- [らいぶ領域描画ボタン ]
            GetEnlargeThumbnailViewMode().BtnDrawType = DrawLineTypeT.FigureDrawType_Polygon;
            // Init---- [らいぶ領域描画コンボBox ]
            GetEnlargeThumbnailViewMode().PsApiVmdControlIndex = -1;
            // Init---- [らいぶ領域描画コンボBox ]
            GetEnlargeThumbnailViewMode().PsApiVmdControlIndex = 0;

            // Called only after the draw type and the combo index above have been assigned.
            GetEnlargeThumbnailViewMode().RefreshLineTypeByBtn(null);
            base.InitPsApiControlSource();
        }

        #endregion

        #region 初期化メソッド


        /// <summary>
        /// The base runs first, so the VMD view visibility set here is the last assignment made in
        /// this method.
        /// </summary>
        public override void CtrlEnlargeControl(EnlargeThumbnailViewModel vm)
        {
            base.CtrlEnlargeControl(vm);
            vm.VmdViewVisibity = Visibility.Visible;
        }

        /// <summary>
        ///     情報を取得するCGI_リスト
        /// </summary>
        /// <returns>
        ///     CGI_リスト
        /// </returns>
        public override List<CgiReqT> GetShowPageCgiList()
        {
            // Builds a new list from m_CgiReqCheckList so that adding the display-mode request
            // never changes the shared check list. Without support, the result holds exactly the
            // check list's entries.
            List<CgiReqT> lst = new List<CgiReqT>(m_CgiReqCheckList);
            if (CameraParamDatas.IsPrvDispModeSupport())
            {
                lst.Add(CgiReqT.PRV_DISP_MODE);
            }
            return lst;
        }



        /// <summary>
        ///     すべてを取得するCGI_リスト
        /// </summary>
        /// <returns>
        ///     CGI_リスト
        /// </returns>
        public override List<CgiReqT> GetCgiReqAllList()
        {
            // There are 74 requests: 8 area modes, 64 coordinates (8 areas × 4 points × X and Y),
            // the mask color and the mosaic level. The display mode is not in this list; only
            // GetShowPageCgiList adds it.
            return new List<CgiReqT>
        {
            CgiReqT.PrvAreaMode1,
            CgiReqT.PrvAreaMode2,
            CgiReqT.PrvAreaMode3,
            CgiReqT.PrvAreaMode4,
            CgiReqT.PrvAreaMode5,
            CgiReqT.PrvAreaMode6,
            CgiReqT.PrvAreaMode7,
            CgiReqT.PrvAreaMode8,
            CgiReqT.PrvArea1X1,
            CgiReqT.PrvArea1Y1,
            CgiReqT.PrvArea1X2,
            CgiReqT.PrvArea1Y2,
            CgiReqT.PrvArea1X3,
            CgiReqT.PrvArea1Y3,
            CgiReqT.PrvArea1X4,
            CgiReqT.PrvArea1Y4,
            CgiReqT.PrvArea2X1,
            CgiReqT.PrvArea2Y1,
            CgiReqT.PrvArea2X2,
            CgiReqT.PrvArea2Y2,
            CgiReqT.PrvArea2X3,
            CgiReqT.PrvArea2Y3,
            CgiReqT.PrvArea2X4,
            CgiReqT.PrvArea2Y4,
            CgiReqT.PrvArea3X1,
            CgiReqT.PrvArea3Y1,
            CgiReqT.PrvArea3X2,
            CgiReqT.PrvArea3Y2,
            CgiReqT.PrvArea3X3,
            CgiReqT.PrvArea3Y3,
            CgiReqT.PrvArea3X4,
            CgiReqT.PrvArea3Y4,
            CgiReqT.PrvArea4X1,
            CgiReqT.PrvArea4Y1,
            CgiReqT.PrvArea4X2,
            CgiReqT.PrvArea4Y2,
            CgiReqT.PrvArea4X3,
            CgiReqT.PrvArea4Y3,
            CgiReqT.PrvArea4X4,
            CgiReqT.PrvArea4Y4,
            CgiReqT.PrvArea5X1,
            CgiReqT.PrvArea5Y1,
            CgiReqT.PrvArea5X2,
            CgiReqT.PrvArea5Y2,
            CgiReqT.PrvArea5X3,
            CgiReqT.PrvArea5Y3,
            CgiReqT.PrvArea5X4,
            CgiReqT.PrvArea5Y4,
            CgiReqT.PrvArea6X1,
            CgiReqT.PrvArea6Y1,
            CgiReqT.PrvArea6X2,
            CgiReqT.PrvArea6Y2,
            CgiReqT.PrvArea6X3,
            CgiReqT.PrvArea6Y3,
            CgiReqT.PrvArea6X4,
            CgiReqT.PrvArea6Y4,
            CgiReqT.PrvArea7X1,
            CgiReqT.PrvArea7Y1,
            CgiReqT.PrvArea7X2,
            CgiReqT.PrvArea7Y2,
            CgiReqT.PrvArea7X3,
            CgiReqT.PrvArea7Y3,
            CgiReqT.PrvArea7X4,
            CgiReqT.PrvArea7Y4,
            CgiReqT.PrvArea8X1,
            CgiReqT.PrvArea8Y1,
            CgiReqT.PrvArea8X2,
            CgiReqT.PrvArea8Y2,
            CgiReqT.PrvArea8X3,
            CgiReqT.PrvArea8Y3,
            CgiReqT.PrvArea8X4,
            CgiReqT.PrvArea8Y4,
            CgiReqT.PRV_MASK_COLOR,
            CgiReqT.PRV_MOSAIC_LEVEL,
        };
        }
        #endregion

        #region BtnDrawTypeByPage
        /// <summary>
        /// Vertices on this page are always entered as a polygon.
        /// </summary>
        public override DrawLineTypeT GetBtnDrawType4VerticeByPage()
        {
            return DrawLineTypeT.FigureDrawType_Polygon;
        }
        #endregion

        #region InitInfoByCameraData
        /// <summary>
        /// Loads the area coordinates stored under "PRIVACY_AREA" into the enlarged view model,
        /// then redraws every area from them. DrawAllArea may leave the helper in polygon mode;
        /// when the combo index is not 0, the mode is switched to figure selection instead.
        /// IsAllModify is assigned false and then true, so its setter runs with both values.
        /// </summary>
        public override void InitInfoByCameraData()
        {
            //  <<シーケンス>>InitData  CAMSET_INQ
            //①エリア座標初期化(UIに描画する)
            InitAreaXY(EnlargeThumbnailViewModel, "PRIVACY_AREA", DrawAreaT.DeleteFigureDrawTypeAll);
            // Must follow InitAreaXY, because it draws from the coordinates that call loads.
            DrawAllArea();

            // ① 操作[+]
            if (GetEnlargeThumbnailViewMode().PsApiVmdControlIndex != 0)
            {
                // Overrides the polygon mode that InitLiveControlByArea sets for empty areas.
                DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_SelectGraphics);
            }

            IsAllModify = false;
            IsAllModify = true;
        }
        #endregion

        #region InitLanguageByPage -- ページ上の文字及び画像表示を切り替える
        
        /// <summary>
        ///     初期化言語
        /// </summary>
        public override void InitLanguageByPage()
        {
            // Shared texts are set by the base before the page-specific labels.
            base.InitLanguageByPage();

            VmdPrivacyTitleLabel = CommonFunc.GetLanguageStr(62400);
            WhiteLabel = CommonFunc.GetLanguageStr(60201);
            BlueLabel = CommonFunc.GetLanguageStr(60202);
            GreenLabel = CommonFunc.GetLanguageStr(60203);
            RedLabel = CommonFunc.GetLanguageStr(60204);
            YellowLabel = CommonFunc.GetLanguageStr(60205);
            LightBlueLabel = CommonFunc.GetLanguageStr(60206);
            PurpleLabel = CommonFunc.GetLanguageStr(60207);
            PinkLabel = CommonFunc.GetLanguageStr(60208);

            // Without display-mode support, the title, mode text, tip and change label keep
            // whatever values they already had.
            if (CameraParamDatas.IsPrvDispModeSupport())
            {
                CommonSetTitleLabel = CommonFunc.GetLanguageStr(85158);
                string conditionStr = string.Empty;
                // A missing PRV_DISP_MODE value falls back to the enum's default through
                // GetValueOrDefault. If no attribute is found, the mode name stays empty and the
                // template is formatted with an empty string.
                EnumAttribute enumAttribute = CommonResource.GetEnumAttributeByField(GetValueByType<Prv_Disp_ModeT>(CgiReqT.PRV_DISP_MODE).GetValueOrDefault());
                if (enumAttribute != null)
                {
                    conditionStr = CommonFunc.GetLanguageStr(enumAttribute.LanId);
                }
                PrvDispModeText = string.Format(CommonFunc.GetLanguageStr(62406), conditionStr);
                PrvDispModeTextTip = CommonFunc.GetLanguageStr(62421);
                ChangeToBasicLabel = CommonFunc.GetLanguageStr(62407);
            }
        }
        

        #endregion

        #region 初期化コマンド
        /// <summary>
        /// Rebuilds the three commands and resets the draw color. Delete is handled by
        /// DetectionAreaClear, which ends in DetectionAreaClearAfter.
        /// </summary>
        public override void InitCommandByPage()
        {
            AreaDrawColor = DrawColorT.Color_White;
            TabItemMouseDownCmd = new DelegateCommand(TabItemMouseDown);
            DeleteCommand = new DelegateCommand(DetectionAreaClear);
            ChangePageCmd = new DelegateCommand(ChangePage);
        } 
        #endregion


        #region SetWindowRange - ウインドウサイズの初期化処理
        /// <summary>
        /// The window size is fixed at 304 by 830, and obj is not read.
        /// </summary>
        public override void SetWindowRange(object obj)
        {
            SetViewWidth(304);
            SetViewHeight(830);
        }
        #endregion

        #region SetPageItemRange

        /// <summary>
        ///     ページ項目の幅の設定
        /// </summary>
        /// <param name="pageWidth">ページの幅</param>
        public override void SetPageItemRange(double pageWidth)
        {
            // A zero width is skipped so that no widths are computed before a real size is known.
            // Example: 424 gives a wrap width of 400 and a header width of 100; 425 gives 401,
            // then 100.25, truncated to 100.
            if (pageWidth == 0) return;

            TabItemHeaderWarpWidth = pageWidth - 24;
            TabItemHeaderWidth = ((int)(TabItemHeaderWarpWidth / 4)).ToDoubleValue();
        }

        #endregion

        #region LoadedProcessByPage - run after the windows loaded

        /// <summary>
        /// Adds nothing to the base loaded handling.
        /// </summary>
        public override void LoadedProcessByPage(object obj)
        {
            base.LoadedProcessByPage(obj);
        }

        #endregion

        #region Page Logic

        /// <summary>
        /// Before a set click, this only prepares the delete button's enabled state.
        /// </summary>
        public override void InitDataBeforeSetBtnClick()
        {
            InitDeleteBtnEnabledBeforeSetBtnClick();
        }

        /// <summary>
        /// 切換開關初始化
        /// </summary>
        public override void InitStatusToggleModelList()
        {
            // Toggle list index i belongs to area i + 1 and tab i + 1. ResetStatusToggle and
            // DrawAllArea index the list on that basis, so the order must stay 1 to 8. All eight
            // toggles share one change handler.
            StatusToggleModelList = new List<StatusToggleModel>
            {
                new StatusToggleModel(DrawAreaT.AreaId1, TabItemT.TabIndex1
                    ,IsToggleCheckedChangeEvent),
                new StatusToggleModel(DrawAreaT.AreaId2, TabItemT.TabIndex2
                    ,IsToggleCheckedChangeEvent),   
                new StatusToggleModel(DrawAreaT.AreaId3, TabItemT.TabIndex3
                    ,IsToggleCheckedChangeEvent),
                new StatusToggleModel(DrawAreaT.AreaId4, TabItemT.TabIndex4
                    ,IsToggleCheckedChangeEvent),
                new StatusToggleModel(DrawAreaT.AreaId5, TabItemT.TabIndex5
                    ,IsToggleCheckedChangeEvent),
                new StatusToggleModel(DrawAreaT.AreaId6, TabItemT.TabIndex6
                    ,IsToggleCheckedChangeEvent),   
                new StatusToggleModel(DrawAreaT.AreaId7, TabItemT.TabIndex7
                    ,IsToggleCheckedChangeEvent),
                new StatusToggleModel(DrawAreaT.AreaId8, TabItemT.TabIndex8
                    ,IsToggleCheckedChangeEvent)
            };
        }

        /// <summary>
        /// 切換開關事件
        /// </summary>
        /// <param name="isChecked">
        /// The is checked.
        /// </param>
        /// <param name="areaId">
        /// The area id.
        /// </param>
        public override void IsToggleCheckedChangeEvent(bool isChecked, DrawAreaT areaId)
        {
            // A toggle's checked state becomes a line style, and only the toggled area is
            // restyled.
            RefreshLineStyle(areaId, (DrawLineStyleT)GetLineStyle(isChecked));
        }

        /// <summary>
        /// WindowsClosingで終了処理のImageSaving
        /// </summary>
        public override List<CgiParamModel> GetPageCameraSetDataForNotView()
        {
            // Collects the coordinate parameters of all eight areas into one list through
            // SetCgiListFigureDraw. Each call receives the area's start index in
            // CoordinateListInit and its eight X/Y requests. If any call throws, the exception is
            // logged and whatever the list holds by then is returned.
            List<CgiParamModel> cgiParamModelList = new List<CgiParamModel>();
            try
            {
                // Four points per area; this is the step between the areas' start indexes (0, 4, 8
                // … 28).
                int iLength = 4;
                // Ary_Index
                SetCgiListFigureDraw(0,
                    new CgiReqT[]
                    {
                        CgiReqT.PrvArea1X1,CgiReqT.PrvArea1Y1,CgiReqT.PrvArea1X2,CgiReqT.PrvArea1Y2,
                        CgiReqT.PrvArea1X3,CgiReqT.PrvArea1Y3,CgiReqT.PrvArea1X4,CgiReqT.PrvArea1Y4
                    }, DrawAreaT.AreaId1, true, ref cgiParamModelList);
                SetCgiListFigureDraw(0 + iLength,
                    new CgiReqT[]
                    {
                        CgiReqT.PrvArea2X1,CgiReqT.PrvArea2Y1,CgiReqT.PrvArea2X2,CgiReqT.PrvArea2Y2,
                        CgiReqT.PrvArea2X3,CgiReqT.PrvArea2Y3,CgiReqT.PrvArea2X4,CgiReqT.PrvArea2Y4
                    }, DrawAreaT.AreaId2, true, ref cgiParamModelList);
                SetCgiListFigureDraw(0 + iLength * 2,
                    new CgiReqT[]
                    {
                        CgiReqT.PrvArea3X1,CgiReqT.PrvArea3Y1,CgiReqT.PrvArea3X2,CgiReqT.PrvArea3Y2,
                        CgiReqT.PrvArea3X3,CgiReqT.PrvArea3Y3,CgiReqT.PrvArea3X4,CgiReqT.PrvArea3Y4
                    }, DrawAreaT.AreaId3, true, ref cgiParamModelList);
                SetCgiListFigureDraw(0 + iLength * 3,
                    new CgiReqT[]
                    {
                        CgiReqT.PrvArea4X1,CgiReqT.PrvArea4Y1,CgiReqT.PrvArea4X2,CgiReqT.PrvArea4Y2,
                        CgiReqT.PrvArea4X3,CgiReqT.PrvArea4Y3,CgiReqT.PrvArea4X4,CgiReqT.PrvArea4Y4
                    }, DrawAreaT.AreaId4, true, ref cgiParamModelList);
                SetCgiListFigureDraw(0 + iLength * 4,
                    new CgiReqT[]
                    {
                        CgiReqT.PrvArea5X1,CgiReqT.PrvArea5Y1,CgiReqT.PrvArea5X2,CgiReqT.PrvArea5Y2,
                        CgiReqT.PrvArea5X3,CgiReqT.PrvArea5Y3,CgiReqT.PrvArea5X4,CgiReqT.PrvArea5Y4
                    }, DrawAreaT.AreaId5, true, ref cgiParamModelList);
                SetCgiListFigureDraw(0 + iLength * 5,
                    new CgiReqT[]
                    {
                        CgiReqT.PrvArea6X1,CgiReqT.PrvArea6Y1,CgiReqT.PrvArea6X2,CgiReqT.PrvArea6Y2,
                        CgiReqT.PrvArea6X3,CgiReqT.PrvArea6Y3,CgiReqT.PrvArea6X4,CgiReqT.PrvArea6Y4
                    }, DrawAreaT.AreaId6, true, ref cgiParamModelList);
                SetCgiListFigureDraw(0 + iLength * 6,
                    new CgiReqT[]
                    {
                        CgiReqT.PrvArea7X1,CgiReqT.PrvArea7Y1,CgiReqT.PrvArea7X2,CgiReqT.PrvArea7Y2,
                        CgiReqT.PrvArea7X3,CgiReqT.PrvArea7Y3,CgiReqT.PrvArea7X4,CgiReqT.PrvArea7Y4
                    }, DrawAreaT.AreaId7, true, ref cgiParamModelList);
                SetCgiListFigureDraw(0 + iLength * 7,
                    new CgiReqT[]
                    {
                        CgiReqT.PrvArea8X1,CgiReqT.PrvArea8Y1,CgiReqT.PrvArea8X2,CgiReqT.PrvArea8Y2,
                        CgiReqT.PrvArea8X3,CgiReqT.PrvArea8Y3,CgiReqT.PrvArea8X4,CgiReqT.PrvArea8Y4
                    }, DrawAreaT.AreaId8, true, ref cgiParamModelList);
                // Returned here on success; the return after the catch covers a logged exception.
                return cgiParamModelList;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return cgiParamModelList;
        }

        /// <summary>
        ///     描画事件
        /// </summary>
        /// <param name="areaEvent">
        /// The area event.
        /// </param>
        public override void DrawGraphicsEvent(_IipropsapiCtrlEvents_OnFigureAreaIDEvent areaEvent)
        {
            // The base handling runs first; after that the page clears the selected flag.
            base.DrawGraphicsEvent(areaEvent);
            // ②－１ゾーンの選択状態を解除
            GetEnlargeThumbnailViewMode().IsSelected = false;
            // Mouse_On
            if (areaEvent.type == (int)DrawMouseEventTypeT.EventType_MouseDown)
            {
                // Mouse-down on area 1 to 8 switches the tab and checks and enables that area's
                // toggle.
                SetAreaEventMouseDown(areaEvent.id);

                // Delete is enabled here only when the delete list's key is 1 and the helper check
                // over AreaId16 to AreaId1 passes. Otherwise the button's state is left as it was.
                if (EnlargeThumbnailViewModel.DeleteListSelectedItem.HasValue)
                {
                    // 全てのカメラを選択するを選択した場合
                    if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1)
                    {
                        if (DrawGraphicsHelper.IsPictures(DrawAreaT.AreaId16, DrawAreaT.AreaId1))
                        {
                            // ⑫操作[削除]ボタン <<ボタン=活性化状態>>
                            EnlargeThumbnailViewModel.DeleteBtnIsEnabled = true;
                        }
                    }
                }
            }
            // Select
            else if (areaEvent.type == (int)DrawMouseEventTypeT.EventType_Selected)
            {
                // A selection event carrying DeleteFigureDrawTypeAll means no single figure is
                // selected. The delete button then stays enabled only for the same key-1 case as
                // on mouse-down.
                if (areaEvent.id != (int)DrawAreaT.DeleteFigureDrawTypeAll)
                {
                    // ②－１ゾーンを対し、選択状態
                    GetEnlargeThumbnailViewMode().IsSelected = true;

                    EnlargeThumbnailViewModel.DeleteBtnIsEnabled = true;

                    // Records the selected area as both the tab index and preTabItem, so a later
                    // single delete targets it.
                    SetAreaEventSelected(areaEvent.id);
                }
                else
                {
                    if (EnlargeThumbnailViewModel.DeleteListSelectedItem.HasValue)
                    {
                        // 全てのカメラを選択するを選択した場合
                        if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1)
                        {
                            if (DrawGraphicsHelper.IsPictures(DrawAreaT.AreaId16, DrawAreaT.AreaId1))
                            {
                                // ⑫操作[削除]ボタン <<ボタン=活性化状態>>
                                EnlargeThumbnailViewModel.DeleteBtnIsEnabled = true;
                                // Returns before the coordinate collection below, as does the
                                // disabled path.
                                return;
                            }
                        }
                    }

                    // ⑫操作[削除]ボタン <<ボタン=非活性化状態>>
                    EnlargeThumbnailViewModel.DeleteBtnIsEnabled = false;
                    return;
                }
            }

            // Reached after mouse-down, after selection of a specific figure, and for every other
            // event type. The two returns in the no-figure branch are the only paths that skip it.
            GetPageCameraSetDataForNotView();
        }

        /// <summary>
        /// Ids outside 1 to 8 are ignored. Both the tab strip and preTabItem follow the selected
        /// figure.
        /// </summary>
        public override void SetAreaEventSelected(int areaEventId)
        {
            if (1 <= areaEventId && areaEventId <= 8)
            {
                TabItemT preTabItemTemp = areaEventId.ToTabItem();
                TabSelectedIndex = (int)preTabItemTemp;
                preTabItem = preTabItemTemp;
            }
        }

        /// <summary>
        /// Unlike selection, mouse-down leaves preTabItem unchanged; it only moves the tab and
        /// turns the area's toggle on and enabled.
        /// </summary>
        public override void SetAreaEventMouseDown(int areaEventId)
        {
            if (1 <= areaEventId && areaEventId <= 8)
            {
                TabSelectedIndex = areaEventId.ToTabSelectedIndex();
                SetToggleBtnStatusChecked(areaEventId, true);
                SetToggleBtnStatusEnabled(areaEventId, true);
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// Tells the base that figures on this page are redrawn when the image position changes.
        /// </summary>
        public override bool IsReDrawImagePosFigureDraw()
        {
            return true;
        }

        /// <summary>
        /// 座標數量
        /// </summary>
        public override int GetPosLength()
        {
            // Four points per area, matching the offset step of 4 used throughout.
            return 4;
        }

        /// <summary>
        /// 画像數量
        /// </summary>
        public override DrawAreaT GetDrawAreaCount()
        {
            // The highest area id, so there are eight areas.
            return DrawAreaT.AreaId8;
        }

        /// <summary>
        /// Tabが全部のポイント座標取得するか判断
        /// </summary>
        /// <returns></returns>
        public override bool IsAllPos()
        {
            // Every tab reads all of its point coordinates.
            return true;
        }

        /// <summary>
        /// tabを選択する時、エラー情報文IDを取得
        /// </summary>
        /// <param name="tabId">Tab番号</param>
        /// <returns>エラー情報文ID</returns>
        public override int GetTabControlErrMsgId(int tabId)
        {
            // The same message ID is used for every tab, and it is also passed in the delete input
            // parameters.
            return 62906;
        }

        #endregion

        #region Control Events

        /// <summary>
        /// After the base handling, the selection flag is cleared and the helper returns to polygon
        /// drawing.
        /// </summary>
        public override void DrawGraphics(object obj)
        {
            base.DrawGraphics(obj);
            GetEnlargeThumbnailViewMode().IsSelected = false;
            DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_Polygon);
        }

        /// <summary>
        /// Switches the drawing control to selecting existing figures.
        /// </summary>
        public override void SelectDrawGraphics(object obj)
        {
            base.SelectDrawGraphics(obj);
            DrawGraphicsHelper.SelectedGraphics();
        }

        #endregion

        #region Delete Parameter

        /// <summary>
        /// 編集パラメータ
        /// </summary>
        public override void EditParameter(DrawAreaT area, ref Dictionary<CgiReqT, string> par)
        {
            // For area n, clears the coordinates starting at index 4 × (n − 1) and adds nine
            // entries to par: eight zero coordinates and the mode set to off. Example: AreaId5
            // clears indexes 16 to 19. Any other area value, such as DeleteFigureDrawTypeAll, adds
            // nothing.
            if (area == DrawAreaT.AreaId1)
            {
                PsAPIClear(0, new[]
                {
                    CgiReqT.PrvArea1X1,CgiReqT.PrvArea1Y1,CgiReqT.PrvArea1X2,CgiReqT.PrvArea1Y2,
                    CgiReqT.PrvArea1X3,CgiReqT.PrvArea1Y3,CgiReqT.PrvArea1X4,CgiReqT.PrvArea1Y4,CgiReqT.PrvAreaMode1
                }, ref par);
            }
            else if (area == DrawAreaT.AreaId2)
            {
                PsAPIClear(4, new[]
                {
                    CgiReqT.PrvArea2X1,CgiReqT.PrvArea2Y1,CgiReqT.PrvArea2X2,CgiReqT.PrvArea2Y2,
                    CgiReqT.PrvArea2X3,CgiReqT.PrvArea2Y3,CgiReqT.PrvArea2X4,CgiReqT.PrvArea2Y4,CgiReqT.PrvAreaMode2
                }, ref par);
            }
            else if (area == DrawAreaT.AreaId3)
            {
                PsAPIClear(8, new[]
                {
                    CgiReqT.PrvArea3X1,CgiReqT.PrvArea3Y1,CgiReqT.PrvArea3X2,CgiReqT.PrvArea3Y2,
                    CgiReqT.PrvArea3X3,CgiReqT.PrvArea3Y3,CgiReqT.PrvArea3X4,CgiReqT.PrvArea3Y4,CgiReqT.PrvAreaMode3
                }, ref par);
            }
            else if (area == DrawAreaT.AreaId4)
            {
                PsAPIClear(12, new[]
                {
                    CgiReqT.PrvArea4X1,CgiReqT.PrvArea4Y1,CgiReqT.PrvArea4X2,CgiReqT.PrvArea4Y2,
                    CgiReqT.PrvArea4X3,CgiReqT.PrvArea4Y3,CgiReqT.PrvArea4X4,CgiReqT.PrvArea4Y4,CgiReqT.PrvAreaMode4
                }, ref par);
            }
            else if (area == DrawAreaT.AreaId5)
            {
                PsAPIClear(16, new[]
                {
                    CgiReqT.PrvArea5X1,CgiReqT.PrvArea5Y1,CgiReqT.PrvArea5X2,CgiReqT.PrvArea5Y2,
                    CgiReqT.PrvArea5X3,CgiReqT.PrvArea5Y3,CgiReqT.PrvArea5X4,CgiReqT.PrvArea5Y4,CgiReqT.PrvAreaMode5
                }, ref par);
            }
            else if (area == DrawAreaT.AreaId6)
            {
                PsAPIClear(20, new[]
                {
                    CgiReqT.PrvArea6X1,CgiReqT.PrvArea6Y1,CgiReqT.PrvArea6X2,CgiReqT.PrvArea6Y2,
                    CgiReqT.PrvArea6X3,CgiReqT.PrvArea6Y3,CgiReqT.PrvArea6X4,CgiReqT.PrvArea6Y4,CgiReqT.PrvAreaMode6
                }, ref par);
            }
            else if (area == DrawAreaT.AreaId7)
            {
                PsAPIClear(24, new[]
                {
                    CgiReqT.PrvArea7X1,CgiReqT.PrvArea7Y1,CgiReqT.PrvArea7X2,CgiReqT.PrvArea7Y2,
                    CgiReqT.PrvArea7X3,CgiReqT.PrvArea7Y3,CgiReqT.PrvArea7X4,CgiReqT.PrvArea7Y4,CgiReqT.PrvAreaMode7
                }, ref par);
            }
            else if (area == DrawAreaT.AreaId8)
            {
                PsAPIClear(28, new[]
                {
                    CgiReqT.PrvArea8X1,CgiReqT.PrvArea8Y1,CgiReqT.PrvArea8X2,CgiReqT.PrvArea8Y2,
                    CgiReqT.PrvArea8X3,CgiReqT.PrvArea8Y3,CgiReqT.PrvArea8X4,CgiReqT.PrvArea8Y4,CgiReqT.PrvAreaMode8
                }, ref par);
                area = DrawAreaT.AreaId8;
            }
        }

        /// <summary>
        /// PsAPIオブジェクト初期化
        /// </summary>
        /// <param name="index">
        /// 始まれる番号
        /// </param>
        /// <param name="cgiReq">
        /// CGIコマンドリスト
        /// </param>
        /// <param name="par">
        /// パラメータ辞書
        /// </param>
        public override void PsAPIClear(int index, CgiReqT[] cgiReq, ref Dictionary<CgiReqT, string> par)
        {
            // Zeroes the four points from index to index + 3 in the shared coordinate list, so
            // index plus 3 must lie within the list.
            this.EnlargeThumbnailViewModel.CoordinateListInit[index].X = 0;
            this.EnlargeThumbnailViewModel.CoordinateListInit[index].Y = 0;
            this.EnlargeThumbnailViewModel.CoordinateListInit[index + 1].X = 0;
            this.EnlargeThumbnailViewModel.CoordinateListInit[index + 1].Y = 0;
            this.EnlargeThumbnailViewModel.CoordinateListInit[index + 2].X = 0;
            this.EnlargeThumbnailViewModel.CoordinateListInit[index + 2].Y = 0;
            this.EnlargeThumbnailViewModel.CoordinateListInit[index + 3].X = 0;
            this.EnlargeThumbnailViewModel.CoordinateListInit[index + 3].Y = 0;

            // Dictionary.Add throws on a key that is already present, so an area can be cleared
            // only once into the same dictionary. cgiReq must hold at least nine entries: X and Y
            // for four points, then the mode.
            par.Add(cgiReq[0], Convert.ToString(0));
            par.Add(cgiReq[1], Convert.ToString(0));
            par.Add(cgiReq[2], Convert.ToString(0));
            par.Add(cgiReq[3], Convert.ToString(0));
            par.Add(cgiReq[4], Convert.ToString(0));
            par.Add(cgiReq[5], Convert.ToString(0));
            par.Add(cgiReq[6], Convert.ToString(0));
            par.Add(cgiReq[7], Convert.ToString(0));
            // The ninth request is the area mode, and clearing sets it to off.
            par.Add(cgiReq[8], Clear_Off);
        }

        /// <summary>
        /// Without a selected figure, the progress window is shown only when the delete list's key
        /// is 1; in every other case the base decides.
        /// </summary>
        public override bool NeedShowProgressWindow()
        {
            // 操作[削除]ボタン押下の場合のみ

            if (!GetEnlargeThumbnailViewMode().IsSelected)
            {
                // カメラにチェックした場合
                if (!EnlargeThumbnailViewModel.DeleteListSelectedItem.HasValue || EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key != 1)
                {
                    return false;
                }
            }

            return base.NeedShowProgressWindow();
        }

        public override void ProgressDoWorkerInputParams(object param)
        {
            // param must be a ComboBoxElement, or the cast throws. The area sent for a single
            // delete is (int)preTabItem + 1. "PRIVACY_AREA" and 62906 match the area name used by
            // InitAreaXY and the tab error message ID.
            ComboBoxElement cmb1 = (ComboBoxElement)param;
            InputParams = new object[] { cmb1, (int)preTabItem + 1, DrawAreaT.AreaId8, EnlargeThumbnailViewModel.DeleteListSelectedItem, "PRIVACY_AREA", null, true, 62906, false, null };
        }

        public override void DetectionAreaClearAfter()
        {
            // Reads OutputParams by position: combo, view name, CGI list, ignore-error flag,
            // cleared area index. This order must match what the delete worker stores.
            ComboBoxElement cmb1 = (ComboBoxElement)OutputParams[0];
            string viewName = (string)OutputParams[1];
            List<string> cgiLst = (List<string>)OutputParams[2];
            bool ignoreErrorCode = (bool)OutputParams[3];
            int clearIndex = (int)OutputParams[4];
            // Toggles and the delete button are changed only when the delete command's response
            // passes the error check.
            if (SendDeleteCommandResErrorProcess(cmb1, viewName, cgiLst, ignoreErrorCode))
            {
                // ② avi画像排他設定
                GetEnlargeThumbnailViewMode().IsSelected = false;

                // 删除单个
                if (!EnlargeThumbnailViewModel.DeleteListSelectedItem.HasValue || EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 0)
                {
                    // 单个的情况下，每点击削除就让描绘框消失
                    ResetStatusToggle((DrawAreaT)clearIndex);
                    // Example: clearIndex 3 resets toggle list entry 2 and disables area 3's
                    // toggle. An index outside 1 to 8 resets nothing.
                    SetToggleBtnStatusEnabled(clearIndex, false);
                }
                // 删除全部
                else
                {
                    // Delete-all resets every toggle, then disables the toggles of areas 1 to 8.
                    ResetStatusToggle(DrawAreaT.DeleteFigureDrawTypeAll);
                    for (int i = 1; i <= 8; i++)
                    {
                        SetToggleBtnStatusEnabled(i, false);
                    }
                }

                // ⑫操作[削除]ボタン <<ボタン=非活性化状態>>
                EnlargeThumbnailViewModel.DeleteBtnIsEnabled = false;
            }
        }

        /// <summary>
        /// 開關状態初始化
        /// </summary>
        /// <param name="area">请求的area值</param>
        private void ResetStatusToggle(DrawAreaT area)
        {
            // Each reset assigns IsModify false and then true, so the setter runs with both
            // values. List index is area − 1, and any area other than DeleteFigureDrawTypeAll or 1
            // to 8 does nothing.
            if (area == DrawAreaT.DeleteFigureDrawTypeAll)
            {
                for (int i = 0; i < 8; i++)
                {
                    StatusToggleModelList[i].IsModify = false;
                    StatusToggleModelList[i].IsModify = true;
                }
            }
            else if (1 <= (int)area && (int)area <= 8)
            {
                StatusToggleModelList[(int)area - 1].IsModify = false;
                StatusToggleModelList[(int)area - 1].IsModify = true;
            }
        }

        /// <summary>
        /// Only records the clicked tab as preTabItem, which later decides the single-delete
        /// target; it does not redraw.
        /// </summary>
        private void TabItemMouseDown(object obj)
        {
            TabItemT tabItem = GetPreTabItem(obj);
            if (preTabItem != tabItem)
            {
                preTabItem = tabItem;
            }
        }

        #endregion

        #region InitLiveControlByArea

        /// <summary>
        /// Sets up one area on the drawing control from its four points starting at index. The line
        /// style is stored at LineStyleList[area − 1] first. If the area has no valid first point,
        /// drawing is enabled in polygon mode so the user can draw it, and its toggle is disabled.
        /// Otherwise the polygon is drawn and the toggle is enabled. The result is true on both
        /// paths, including after a logged exception.
        /// </summary>
        private bool InitLiveControlByArea(int index, DrawLineStyleT lineStyle, DrawAreaT area)
        {
            bool flg = true;
            try
            {
                //① 描画する枠線の実線（青）、鎖線（緑）、点線（赤）、描画無し（黒）の状態を保持する。
                EnlargeThumbnailViewModel.LineStyleList[(int)area - 1] = lineStyle;

                // Only the first of the four points is checked; an invalid first point treats the
                // whole area as not yet drawn.
                if (!EnlargeThumbnailViewModel.CoordinateListInit[index].IsValid)
                {
                    // ① InitData [contorl.DrawSwitch] <<イベント名：管理メニュー.FigureDrawEnable(「フィギュア描画有効化」)> >
                    DrawGraphicsHelper.SetFigureDrawEnable(DrawFigureEnableT.FigureDrawEnableOn);

                    // ③ InitData [contorl.LineStyle]
                    DrawGraphicsHelper.SetLineStyle(new List<DrawAreaT> { area }, new List<DrawLineStyleT> { lineStyle });

                    // ② InitData [control.DrawType]パラメータ： 管理メニュー.FigureDrawType(「フィギュア描画モード」)
                    DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_Polygon);
                    // ⑫操作[削除]ボタン <<ボタン=非活性化状態>>
                    SetToggleBtnStatusEnabled((int)area, false);
                }
                else
                {
                    List<DrawPointData> drawPointDataList = new List<DrawPointData>
                    {
                        EnlargeThumbnailViewModel.CoordinateListInit[index],
                        EnlargeThumbnailViewModel.CoordinateListInit[index + 1],
                        EnlargeThumbnailViewModel.CoordinateListInit[index + 2],
                        EnlargeThumbnailViewModel.CoordinateListInit[index + 3],
                    };
                    // area
                    DrawGraphicsHelper.DrawGrapics(EditBoxModelFigureDraw(drawPointDataList,
                        0xFF0000,
                        lineStyle.ToInt(), area, EnlargeThumbnailViewModel, DrawLineTypeT.FigureDrawType_Polygon));

                    // An area with a stored polygon gets an enabled toggle so it can be switched
                    // and deleted.
                    SetToggleBtnStatusEnabled((int)area, true);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return flg;
        }

        /// <summary>
        /// Clears the control's figures, then sets up the areas in order 1 to 8. Toggle i supplies
        /// the style for area i + 1, whose points start at 4 × i; area 8 uses toggle 7 and offset
        /// 28. StatusToggleModelList must already hold eight entries, or the indexing throws.
        /// </summary>
        private void DrawAllArea()
        {
            DrawGraphicsHelper.CloseDrawGraphics(EnlargeThumbnailViewModel);

            InitLiveControlByArea(0,
                (DrawLineStyleT)GetLineStyle(StatusToggleModelList[0].IsChecked), DrawAreaT.AreaId1);

            InitLiveControlByArea(4,
                (DrawLineStyleT)GetLineStyle(StatusToggleModelList[1].IsChecked), DrawAreaT.AreaId2);

            InitLiveControlByArea(8,
                (DrawLineStyleT)GetLineStyle(StatusToggleModelList[2].IsChecked), DrawAreaT.AreaId3);

            InitLiveControlByArea(12,
                (DrawLineStyleT)GetLineStyle(StatusToggleModelList[3].IsChecked), DrawAreaT.AreaId4);

            InitLiveControlByArea(16,
                (DrawLineStyleT)GetLineStyle(StatusToggleModelList[4].IsChecked), DrawAreaT.AreaId5);

            InitLiveControlByArea(20,
                (DrawLineStyleT)GetLineStyle(StatusToggleModelList[5].IsChecked), DrawAreaT.AreaId6);

            InitLiveControlByArea(24,
                (DrawLineStyleT)GetLineStyle(StatusToggleModelList[6].IsChecked), DrawAreaT.AreaId7);

            InitLiveControlByArea(28,
                (DrawLineStyleT)GetLineStyle(StatusToggleModelList[7].IsChecked), DrawAreaT.AreaId8);
        }

        #endregion
    }
}
