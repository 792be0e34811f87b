/*
 * Drives a three-step page that sets up to eight counting lines on a camera image, each line with
 * its own coordinates, on/off state and crossing direction. With the mode toggle off only area 1
 * is shown and edited. With it on, all eight areas are drawn with direction arrows and per-area
 * direction combos. Mouse events from the drawing control arrive in DrawGraphicsEvent. There the
 * edited area is tracked through SelectedArea, SecondSelected, preTabItem and the savePos/newPos
 * snapshots. A changed line goes to SendAnyTimePostGraphics, which builds the camera parameters in
 * GetDetFigValue, writes them and reloads the camera data on a background task, then redraws
 * through SetKentiByAiLineCount. DetFigDic ties each area to its three camera parameters, and
 * IsStepProcess decides whether a redraw covers area 1 only or all eight.
 */
#region
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using AxIPROPSAPILib;
using MaterialDesignExtensions.Controllers;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ExpandEnums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using Brush = System.Windows.Media.Brush;
using Color = System.Drawing.Color;

#endregion

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
  public class AI_LineCountPageViewModel : AIViewModelBase, IAI360Degree, ILineCount
  {
    #region ^定数定義

    /// <summary>
    /// Copied into CountDirection by the constructor; nothing else in this class reads the
    /// constant.
    /// </summary>
    private const int COUNT_DIRECTION = 8;

    #endregion


    #region private とprotected とpublic field

    //添付画像DISPLAY制御用
    private bool displayFlag = true;

    //ページのbutton名
    //step1
    private string step1Header;
    private string step1Info;

    //step2
    private string step2Header;
    private string step2Info;

    //step3
    private string step3Header;
    private string step3Info;
    private string backButtonText;
    private string continueButtonText;
    private string finishedButtonText;

    //ページ内容
    //添付画像
    private Brush borderImageBackground;

    //検知エリア設定
    private string detailedSettingText;

    //検知エリア設定の説明
    private string detailedSettingTip;
    private BitmapImage inImage;

    //ON-OFF
    private bool toggleButtonChecked;
    private string offFlg;
    private string onFlg;
    private string showModePageText;

    //Show画面String
    private string showBtnContent;
    private string showModePageTipMsg;

    //検知方向・人数
    private string lineSettingText;

    //ページメッセージ
    //画面モード
    private int tabSelectedIndex;

    //詳細設定
    private string commonSettingText;
    private string commonSettingTip;
    private double tabItemHeaderWarpWidth;
    private double tabItemHeaderWidth;
    private double stepperWidth;

    //左边侧边栏
    private string informationTitle;
    private string informationDetail;

    //画像
    private BitmapImage iconStream;

    //Info Intervalの自動更新する説明
    private string infoIntervalPrompts;

    //SelectBtnForDetSetOffVisibility
    private Visibility detailSettingOffVisibility;

    //SelectBtnForDetSetOnVisibility
    private Visibility detailSettingOnVisibility;

    //View詳細設定のvisibility
    private Visibility viewDetailSettingOnVisibility;

    //図形枠の色ラベルのlanguage
    private string whiteLabel;

    private string blueLabel;
    private string greenLabel;
    private string redLabel;
    private string yellowLabel;
    private string lightBlueLabel;
    private string purpleLabel;
    private string pinkLabel;

    //コボックス1
    private KeyValuePair<int, string> _selectedDetFig1Line;

    //コボックス2
    private KeyValuePair<int, string> _selectedDetFig2Line;

    //コボックス3
    private KeyValuePair<int, string> _selectedDetFig3Line;

    //コボックス4
    private KeyValuePair<int, string> _selectedDetFig4Line;

    //コボックス5
    private KeyValuePair<int, string> _selectedDetFig5Line;

    //コボックス6
    private KeyValuePair<int, string> _selectedDetFig6Line;

    //コボックス7
    private KeyValuePair<int, string> _selectedDetFig7Line;

    //コボックス8
    private KeyValuePair<int, string> _selectedDetFig8Line;

    //タブページのタブ選択変更
    private ExpandDrawColorT areaDrawColor;

    //リストview
    private ObservableCollection<AI_VMDDataInfo> _listViewDeviceDataTable = new ObservableCollection<AI_VMDDataInfo>();

    //添付画像のサイズ
    private double inImageSize;
    /// <summary>
    /// DrawGraphicsEvent compares newPos with savePos to notice that the figure in SelectedArea was
    /// moved or resized between two events. savePos is re-read at the end of each handled event,
    /// and both start empty, so the first non-empty position counts as a change.
    /// </summary>
    private string savePos = string.Empty;
    private string newPos = string.Empty;

    /// <summary>
    /// Holds the area picked by the last click on a figure (set in SetAreaEventSelected), or
    /// DeleteFigureDrawTypeAll after a click on empty image space. DeleteLineClick clears this area
    /// for the single-area delete, and SecondSelected copies it during a selection.
    /// </summary>
    private DrawAreaT preTabItem;

    /// <summary>
    /// True means step mode: after a successful send only area 1 is redrawn. False redraws all
    /// eight. It is set true on page load, when the toggle goes off and in DrawWriteLine. It is set
    /// false when the toggle goes on, when combo 1 changes key while loaded, and in
    /// ReCircleFrameDraw while the toggle is on.
    /// </summary>
    private bool IsStepProcess = true;

    /// <summary>
    /// SecondSelected takes preTabItem when a figure is selected, and at the end of every
    /// DrawGraphicsEvent SelectedArea takes SecondSelected. The next event therefore reads the
    /// position of the area the user grabbed last.
    /// </summary>
    protected DrawAreaT SelectedArea;
    protected DrawAreaT SecondSelected;

    /// <summary>
    /// True only for the short span inside InitLiveControlByArea's empty-area branch. While it is
    /// set, the SelectedDetFigNLine setters still update the list row text but skip
    /// SetLineDirectionChg on the drawing.
    /// </summary>
    private bool IsZeroPoint;

    /// <summary>
    /// Maps each area AreaId1..AreaId8 to three camera requests in a fixed order: [0] line
    /// coordinates, [1] on/off status, [2] direction. GetDetFigCgiReq, GetChangedDic,
    /// GetDetFigValue, IsSendCameraData, SetListViewDataInfo and DeleteLineClick all index by these
    /// positions, so the order must not change. A lookup with an area outside the eight keys throws
    /// KeyNotFoundException.
    /// </summary>
    private Dictionary<DrawAreaT, CgiReqT[]> DetFigDic = new Dictionary<DrawAreaT, CgiReqT[]> { { DrawAreaT.AreaId1, new CgiReqT[] { CgiReqT.Det_fig1_LineCount, CgiReqT.Det_fig1_stat_LineCount, CgiReqT.Det_fig1_line_LineCount } }, { DrawAreaT.AreaId2, new CgiReqT[] { CgiReqT.Det_fig2_LineCount, CgiReqT.Det_fig2_stat_LineCount, CgiReqT.Det_fig2_line_LineCount } }, { DrawAreaT.AreaId3, new CgiReqT[] { CgiReqT.Det_fig3_LineCount, CgiReqT.Det_fig3_stat_LineCount, CgiReqT.Det_fig3_line_LineCount } }, { DrawAreaT.AreaId4, new CgiReqT[] { CgiReqT.Det_fig4_LineCount, CgiReqT.Det_fig4_stat_LineCount, CgiReqT.Det_fig4_line_LineCount } }, { DrawAreaT.AreaId5, new CgiReqT[] { CgiReqT.Det_fig5_LineCount, CgiReqT.Det_fig5_stat_LineCount, CgiReqT.Det_fig5_line_LineCount } }, { DrawAreaT.AreaId6, new CgiReqT[] { CgiReqT.Det_fig6_LineCount, CgiReqT.Det_fig6_stat_LineCount, CgiReqT.Det_fig6_line_LineCount } }, { DrawAreaT.AreaId7, new CgiReqT[] { CgiReqT.Det_fig7_LineCount, CgiReqT.Det_fig7_stat_LineCount, CgiReqT.Det_fig7_line_LineCount } }, { DrawAreaT.AreaId8, new CgiReqT[] { CgiReqT.Det_fig8_LineCount, CgiReqT.Det_fig8_stat_LineCount, CgiReqT.Det_fig8_line_LineCount } } };
    /// <summary>
    /// Filled lazily by GetCgiReqCheckList the first time it is asked for. After that the cached
    /// list is returned as-is, so camera-support filtering is done once for each instance.
    /// </summary>
    public List<CgiReqT> m_AI_LineCount_CgiReqCheckList;

    #endregion

    #region public とprotect * table propperties

    #region ^step1

    //image説明
    public string Step1Header
    {
      get => this.step1Header;
      set
      {
        this.step1Header = value;
        OnPropertyChanged("Step1Header");
      }
    }

    public string Step1Info
    {
      get => this.step1Info;
      set
      {
        this.step1Info = value;
        OnPropertyChanged("Step1Info");
      }
    }

    #endregion

    #region ^step2

    public string Step2Header
    {
      get => this.step2Header;
      set
      {
        this.step2Header = value;
        OnPropertyChanged("Step2Header");
      }
    }

    public string Step2Info
    {
      get => this.step2Info;
      set
      {
        this.step2Info = value;
        OnPropertyChanged("Step2Info");
      }
    }

    #endregion

    #region ^step3

    public string Step3Header
    {
      get => this.step3Header;
      set
      {
        this.step3Header = value;
        OnPropertyChanged("Step3Header");
      }
    }

    public string Step3Info
    {
      get => this.step3Info;
      set
      {
        this.step3Info = value;
        OnPropertyChanged("Step3Info");
      }
    }

    #endregion

    #region ^button

    //buttonの名前
    public string BackButtonText
    {
      get => this.backButtonText;
      set
      {
        this.backButtonText = value;
        OnPropertyChanged("BackButtonText");
      }
    }

    public string ContinueButtonText
    {
      get => this.continueButtonText;
      set
      {
        this.continueButtonText = value;
        OnPropertyChanged("ContinueButtonText");
      }
    }

    public string FinishedButtonText
    {
      get => this.finishedButtonText;
      set
      {
        this.finishedButtonText = value;
        OnPropertyChanged("FinishedButtonText");
      }
    }
    #endregion

    #region ^左边の画像

    /// <summary>
    /// 左边の画像
    /// </summary>
    public Brush BorderImageBackground
    {
      get => this.borderImageBackground;
      set
      {
        this.borderImageBackground = value;
        OnPropertyChanged("BorderImageBackground");
      }
    }

    #endregion

    #region ^検知エリア設定

    /// <summary>
    /// 検知エリア設定
    /// </summary>
    public string DetailedSettingText
    {
      get => this.detailedSettingText;
      set
      {
        this.detailedSettingText = value;
        OnPropertyChanged("DetailedSettingText");
      }
    }

    /// <summary>
    /// 検知エリア設定の説明
    /// </summary>
    public string DetailedSettingTip
    {
      get => this.detailedSettingTip;
      set
      {
        this.detailedSettingTip = value;
        OnPropertyChanged("DetailedSettingTip");
      }
    }
    #endregion

    #region ^inimage

    public BitmapImage InImage
    {
      get => this.inImage;
      set
      {
        this.inImage = value;
        OnPropertyChanged("InImage");
      }
    }

    #endregion

    #region ^ON-OFF

    /// <summary>
    /// Switches between the simple mode (area 1, no drawing type, step redraws) and the detail mode
    /// (eight areas with two-way arrows). The field is written first because CtrlEnlargeControl,
    /// called right after it, reads ToggleButtonChecked to show or hide the setting button.
    /// </summary>
    public bool ToggleButtonChecked
    {
      get => this.toggleButtonChecked;
      set
      {
        this.toggleButtonChecked = value;

        //コントロールが再表示
        this.CtrlEnlargeControl(EnlargeThumbnailViewModel);
        // The figures are rebuilt only once the page reports loaded. Before that, only the
        // deselect, delete-button, DisplayFlag and ResetSize steps below run.
        if (IsLoadedFlag())
        {
          // ON/OFFが変更されたら、初期化する
          if (ToggleButtonChecked)
          {
            IsStepProcess = false;

            DetailSettingOffVisibility = Visibility.Collapsed;
            DetailSettingOnVisibility = Visibility.Visible;
            ViewDetailSettingOnVisibility = Visibility.Visible;

            // PsApiLineCountControlIndex is held at -1 while the figures are rebuilt, then set to
            // 0 here. With the toggle on, an index of 0 makes GetDetFigValue and
            // SendAnyTimePostGraphics send status 1 whatever the area's tab toggle says.
            GetEnlargeThumbnailViewMode().PsApiLineCountControlIndex = -1;
            DrawGraphicsHelper.SetFigureDrawEnable(DrawFigureEnableT.FigureDrawEnableOn);
            // The order matters: the max area id and the two-way arrow type are set before
            // SetKentiByAiLineCount, which deletes all figures and redraws areas 1 to 8 from the
            // stored camera coordinates.
            DrawGraphicsHelper.SetFigureMaxAreaID(DrawAreaT.AreaId8);
            DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_DirectionArrowOutATowWayInB);
            SetKentiByAiLineCount(DrawAreaT.AreaId8);
            GetEnlargeThumbnailViewMode().PsApiLineCountControlIndex = 0;

            // The detail expander is 24 high when closed and 160 when open in detail mode; the off
            // branch below uses 125 when open.
            GetEnlargeThumbnailViewMode().AILinecountDetailExpanderHeight = !GetEnlargeThumbnailViewMode().AILineCountDetailExpanderOpened ? 24 : 160;
          }
          else
          {
            IsStepProcess = true;
            // The off path mirrors the on path. The index goes to -1, the drawing is limited to
            // area 1 with the no-graphics type, only area 1 is redrawn, and the index ends at 1,
            // so later status values come from the area toggle.
            GetEnlargeThumbnailViewMode().PsApiLineCountControlIndex = -1;
            DrawGraphicsHelper.SetFigureDrawEnable(DrawFigureEnableT.FigureDrawEnableOn);
            DrawGraphicsHelper.SetFigureMaxAreaID(DrawAreaT.AreaId1);
            DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_NoGraphics);
            SetKentiByAiLineCount(DrawAreaT.AreaId1);
            GetEnlargeThumbnailViewMode().PsApiLineCountControlIndex = 1;

            DetailSettingOffVisibility = Visibility.Visible;
            DetailSettingOnVisibility = Visibility.Collapsed;
            ViewDetailSettingOnVisibility = Visibility.Collapsed;

            GetEnlargeThumbnailViewMode().AILinecountDetailExpanderHeight = !GetEnlargeThumbnailViewMode().AILineCountDetailExpanderOpened ? 24 : 125;
          }
        }

        // After either mode change nothing stays selected, and the delete button state is
        // recomputed from the new toggle value.
        GetEnlargeThumbnailViewMode().IsSelected = false;
        SetResetDeleteBtnEnabled();

        DisplayFlag = value;
        GetEnlargeThumbnailViewMode().ResetSize();
        OnPropertyChanged("ToggleButtonChecked");
      }
    }

    public string OffFlg
    {
      get => this.offFlg;
      set
      {
        this.offFlg = value;
        OnPropertyChanged("OffFlg");
      }
    }

        public string OnFlg
        {
            get => this.onFlg;
            set
            {
                this.onFlg = value;
                OnPropertyChanged("OnFlg");
            }
        }

        public bool DisplayFlag
        {
            get => this.displayFlag;
            set
            {
                this.displayFlag = value;
                OnPropertyChanged("DisplayFlag");
            }
        }
        #endregion

        #region ^page内容

        public string ShowModePageText
        {
            get => this.showModePageText;
            set
            {
                this.showModePageText = value;
                OnPropertyChanged("ShowModePageText");
            }
        }

        public string ShowBtnContent
        {
            get => this.showBtnContent;
            set
            {
                this.showBtnContent = value;
                OnPropertyChanged("ShowBtnContent");
            }
        }

        public string ShowModePageTipMsg
        {
            get => this.showModePageTipMsg;
            set
            {
                this.showModePageTipMsg = value;
                OnPropertyChanged("ShowModePageTipMsg");
            }
        }

        /// <summary>
        /// 検知方向・人数
        /// </summary>
        public string LineSettingText
        {
            get => this.lineSettingText;
            set
            {
                this.lineSettingText = value;
                OnPropertyChanged("LineSettingText");
            }
        }

        /// <summary>
        /// タブページのタブ選択変更
        /// </summary>
        public int TabSelectedIndex
        {
            get => this.tabSelectedIndex;
            set
            {
                this.tabSelectedIndex = value;
                OnPropertyChanged("TabSelectedIndex");
            }
        }

        /// <summary>
        /// 詳細設定
        /// </summary>
        public string CommonSettingText
        {
            get => this.commonSettingText;
            set
            {
                this.commonSettingText = value;
                OnPropertyChanged("CommonSettingText");
            }
        }

        /// <summary>
        /// 詳細設定の説明
        /// </summary>
        public string CommonSettingTip
        {
            get => this.commonSettingTip;
            set
            {
                this.commonSettingTip = value;
                OnPropertyChanged("CommonSettingTip");
            }
        }

        /// <summary>
        /// TabItemHeaderWarpのwidth
        /// </summary>
        public double TabItemHeaderWarpWidth
        {
            get => this.tabItemHeaderWarpWidth;
            set
            {
                this.tabItemHeaderWarpWidth = value;
                OnPropertyChanged("TabItemHeaderWarpWidth");
            }
        }

        /// <summary>
        /// TabItemHeaderのwidth
        /// </summary>
        public double TabItemHeaderWidth
        {
            get => this.tabItemHeaderWidth;
            set
            {
                this.tabItemHeaderWidth = value;
                OnPropertyChanged("TabItemHeaderWidth");
            }
        }

        /// <summary>
        /// stepperのwidth
        /// </summary>
        public double StepperWidth
        {
            get => this.stepperWidth;
            set
            {
                this.stepperWidth = value;
                OnPropertyChanged("StepperWidth");
            }
        }

        /// <summary>
        /// 左画面情報
        /// </summary>
        public string InformationTitle
        {
            get => this.informationTitle;
            set
            {
                this.informationTitle = value;
                OnPropertyChanged("InformationTitle");
            }
        }

        /// <summary>
        /// 左画面説明
        /// </summary>
        public string InformationDetail
        {
            get => this.informationDetail;
            set
            {
                this.informationDetail = value;
                OnPropertyChanged("InformationDetail");
            }
        }

        /// <summary>
        /// 画像
        /// </summary>
        public BitmapImage IconStream
        {
            get => this.iconStream;
            set
            {
                this.iconStream = value;
                OnPropertyChanged("IconStream");
            }
        }

        /// <summary>
        /// Info Intervalの自動更新する説明
        /// </summary>
        public string InfoIntervalPrompts
        {
            get => this.infoIntervalPrompts;
            set
            {
                this.infoIntervalPrompts = value;
                OnPropertyChanged("InfoIntervalPrompts");
            }
        }

        public Visibility DetailSettingOffVisibility
        {
            get => this.detailSettingOffVisibility;
            set
            {
                this.detailSettingOffVisibility = value;
                OnPropertyChanged("DetailSettingOffVisibility");
            }
        }

        /// <summary>
        /// SelectBtnForDetSetOnVisibility
        /// </summary>
        public Visibility DetailSettingOnVisibility
        {
            get => this.detailSettingOnVisibility;
            set
            {
                this.detailSettingOnVisibility = value;
                OnPropertyChanged("DetailSettingOnVisibility");
            }
        }

        /// <summary>
        /// SelectBtnForViewDetSetOnVisibility
        /// </summary>
        public Visibility ViewDetailSettingOnVisibility
        {
            get => this.viewDetailSettingOnVisibility;
            set
            {
                this.viewDetailSettingOnVisibility = value;
                OnPropertyChanged("ViewDetailSettingOnVisibility");
            }
        }

        /// <summary>
        /// 図形枠の色ラベルのlanguage
        /// </summary>
        public string WhiteLabel
        {
            get => this.whiteLabel;
            set
            {
                this.whiteLabel = value;
                OnPropertyChanged("WhiteLabel");
            }
        }

        public string BlueLabel
        {
            get => this.blueLabel;
            set
            {
                this.blueLabel = value;
                OnPropertyChanged("BlueLabel");
            }
        }

        public string GreenLabel
        {
            get => this.greenLabel;
            set
            {
                this.greenLabel = value;
                OnPropertyChanged("GreenLabel");
            }
        }

        public string RedLabel
        {
            get => this.redLabel;
            set
            {
                this.redLabel = value;
                OnPropertyChanged("RedLabel");
            }
        }

        public string YellowLabel
        {
            get => this.yellowLabel;
            set
            {
                this.yellowLabel = value;
                OnPropertyChanged("YellowLabel");
            }
        }

        public string LightBlueLabel
        {
            get => this.lightBlueLabel;
            set
            {
                this.lightBlueLabel = value;
                OnPropertyChanged("LightBlueLabel");
            }
        }

        public string PurpleLabel
        {
            get => this.purpleLabel;
            set
            {
                this.purpleLabel = value;
                OnPropertyChanged("PurpleLabel");
            }
        }

        public string PinkLabel
        {
            get => this.pinkLabel;
            set
            {
                this.pinkLabel = value;
                OnPropertyChanged("PinkLabel");
            }
        }
        #endregion
        #region 詳細設定
        /// <summary>
        /// コンボボックス1
        /// </summary>
        public KeyValuePair<int, string> SelectedDetFig1Line
        {
            get => this._selectedDetFig1Line;
            set
            {
                // Only this combo compares the new key with the previous one. A real change while
                // loaded leaves step mode, so the next successful send redraws all eight areas.
                // Unlike combos 2 to 8, the row and drawing update below also needs IsStepProcess
                // to be false.
                if (IsLoadedFlag())
                {
                    if (value.Key != SelectedDetFig1Line.Key)
                    {
                        IsStepProcess = false;
                    }
                }

                this._selectedDetFig1Line = value;

                //保存済みであれば、メッセージ送る
                if (IsLoadedFlag() && IsStepProcess == false)
                {
                    ObservableCollection<AI_VMDDataInfo> detailSettingLineCount = ListViewDeviceDataTable;
                    if (detailSettingLineCount != null && detailSettingLineCount.Count > 0)
                    {
                        // Row 0 of the list view shows area 1, and ListViewInfoIndex3 is its
                        // direction text column.
                        detailSettingLineCount[0].ListViewInfoIndex3 = value.Value;
                        if (!IsZeroPoint)
                        {
                            // The combo key is one lower than the camera's direction value
                            // (SetListViewDataInfo subtracts 1 when it reads it), so key + 1 is
                            // handed to PosTypeToDrawLineType. For example, key 0 is passed as
                            // position type 1.
                            DrawGraphicsHelper.SetLineDirectionChg(DrawAreaT.AreaId1, DrawGraphicsHelper.PosTypeToDrawLineType(value.Key + 1));
                        }
                    }
                }

                OnPropertyChanged("SelectedDetFig1Line");
            }
        }

        //コボックス2
        public KeyValuePair<int, string> SelectedDetFig2Line
        {
            get => this._selectedDetFig2Line;
            set
            {
                this._selectedDetFig2Line = value;
                if (IsLoadedFlag())
                {
                    ObservableCollection<AI_VMDDataInfo> detailSettingLineCount = ListViewDeviceDataTable;
                    if (detailSettingLineCount != null && detailSettingLineCount.Count > 0)
                    {
                        // The guard checks only that the table is not empty; the table built by
                        // SetListViewDataInfo always has eight rows, so row 1 exists once it has
                        // run.
                        detailSettingLineCount[1].ListViewInfoIndex3 = value.Value;
                        if (!IsZeroPoint)
                        {
                            DrawGraphicsHelper.SetLineDirectionChg(DrawAreaT.AreaId2, DrawGraphicsHelper.PosTypeToDrawLineType(value.Key + 1));
                        }
                    }
                }

                OnPropertyChanged("SelectedDetFig2Line");
            }
        }

        //コボックス3
        public KeyValuePair<int, string> SelectedDetFig3Line
        {
            get => this._selectedDetFig3Line;
            set
            {
                this._selectedDetFig3Line = value;
                if (IsLoadedFlag())
                {
                    ObservableCollection<AI_VMDDataInfo> detailSettingLineCount = ListViewDeviceDataTable;
                    if (detailSettingLineCount != null && detailSettingLineCount.Count > 0)
                    {
                        detailSettingLineCount[2].ListViewInfoIndex3 = value.Value;
                        if (!IsZeroPoint)
                        {
                            DrawGraphicsHelper.SetLineDirectionChg(DrawAreaT.AreaId3, DrawGraphicsHelper.PosTypeToDrawLineType(value.Key + 1));
                        }
                    }
                }

                OnPropertyChanged("SelectedDetFig3Line");
            }
        }

        //コボックス4
        public KeyValuePair<int, string> SelectedDetFig4Line
        {
            get => this._selectedDetFig4Line;
            set
            {
                this._selectedDetFig4Line = value;
                if (IsLoadedFlag())
                {
                    ObservableCollection<AI_VMDDataInfo> detailSettingLineCount = ListViewDeviceDataTable;
                    if (detailSettingLineCount != null && detailSettingLineCount.Count > 0)
                    {
                        detailSettingLineCount[3].ListViewInfoIndex3 = value.Value;
                        if (!IsZeroPoint)
                        {
                            DrawGraphicsHelper.SetLineDirectionChg(DrawAreaT.AreaId4, DrawGraphicsHelper.PosTypeToDrawLineType(value.Key + 1));
                        }
                    }
                }

                OnPropertyChanged("SelectedDetFig4Line");
            }
        }

        //コボックス5
        public KeyValuePair<int, string> SelectedDetFig5Line
        {
            get => this._selectedDetFig5Line;
            set
            {
                this._selectedDetFig5Line = value;
                if (IsLoadedFlag())
                {
                    ObservableCollection<AI_VMDDataInfo> detailSettingLineCount = ListViewDeviceDataTable;
                    if (detailSettingLineCount != null && detailSettingLineCount.Count > 0)
                    {
                        detailSettingLineCount[4].ListViewInfoIndex3 = value.Value;
                        if (!IsZeroPoint)
                        {
                            DrawGraphicsHelper.SetLineDirectionChg(DrawAreaT.AreaId5, DrawGraphicsHelper.PosTypeToDrawLineType(value.Key + 1));
                        }
                    }
                }

                OnPropertyChanged("SelectedDetFig5Line");
            }
        }

        //コボックス6
        public KeyValuePair<int, string> SelectedDetFig6Line
        {
            get => this._selectedDetFig6Line;
            set
            {
                this._selectedDetFig6Line = value;
                if (IsLoadedFlag())
                {
                    ObservableCollection<AI_VMDDataInfo> detailSettingLineCount = ListViewDeviceDataTable;
                    if (detailSettingLineCount != null && detailSettingLineCount.Count > 0)
                    {
                        detailSettingLineCount[5].ListViewInfoIndex3 = value.Value;
                        if (!IsZeroPoint)
                        {
                            DrawGraphicsHelper.SetLineDirectionChg(DrawAreaT.AreaId6, DrawGraphicsHelper.PosTypeToDrawLineType(value.Key + 1));
                        }
                    }
                }

                OnPropertyChanged("SelectedDetFig6Line");
            }
        }

        //コボックス7
        public KeyValuePair<int, string> SelectedDetFig7Line
        {
            get => this._selectedDetFig7Line;
            set
            {
                this._selectedDetFig7Line = value;
                if (IsLoadedFlag())
                {
                    ObservableCollection<AI_VMDDataInfo> detailSettingLineCount = ListViewDeviceDataTable;
                    if (detailSettingLineCount != null && detailSettingLineCount.Count > 0)
                    {
                        detailSettingLineCount[6].ListViewInfoIndex3 = value.Value;
                        if (!IsZeroPoint)
                        {
                            DrawGraphicsHelper.SetLineDirectionChg(DrawAreaT.AreaId7, DrawGraphicsHelper.PosTypeToDrawLineType(value.Key + 1));
                        }
                    }
                }

                OnPropertyChanged("SelectedDetFig7Line");
            }
        }

        //コボックス8
        public KeyValuePair<int, string> SelectedDetFig8Line
        {
            get => this._selectedDetFig8Line;
            set
            {
                this._selectedDetFig8Line = value;
                if (IsLoadedFlag())
                {
                    ObservableCollection<AI_VMDDataInfo> detailSettingLineCount = ListViewDeviceDataTable;
                    if (detailSettingLineCount != null && detailSettingLineCount.Count > 0)
                    {
                        detailSettingLineCount[7].ListViewInfoIndex3 = value.Value;
                        if (!IsZeroPoint)
                        {
                            DrawGraphicsHelper.SetLineDirectionChg(DrawAreaT.AreaId8, DrawGraphicsHelper.PosTypeToDrawLineType(value.Key + 1));
                        }
                    }
                }

                OnPropertyChanged("SelectedDetFig8Line");
            }
        }

        /// <summary>
        /// タブページのタブ選択変更
        /// </summary>
        public ExpandDrawColorT AreaDrawColor
        {
            get => this.areaDrawColor;
            set
            {
                this.areaDrawColor = value;
                // The tab index is the area number minus one. A colour that maps to AreaId3
                // selects tab 2, so clicking a coloured tab header moves the tab strip to that
                // area.
                TabSelectedIndex = (int)AreaDrawColor.ToDrawArea() - 1;
                OnPropertyChanged("AreaDrawColor");
            }
        }

        /// <summary>
        /// リストview
        /// </summary>
        public ObservableCollection<AI_VMDDataInfo> ListViewDeviceDataTable
        {
            get => this._listViewDeviceDataTable;
            set
            {
                this._listViewDeviceDataTable = value;
                OnPropertyChanged("ListViewDeviceDataTable");
            }
        }
        #endregion

        #region 添付画像

        public double InImageSize
        {
            get => this.inImageSize;
            set
            {
                this.inImageSize = value;
                OnPropertyChanged("InImageSize");
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Set in InitData to twice the value from GetPerDirection, and only when that call
        /// succeeds; otherwise it keeps its earlier value, which starts as null.
        /// </summary>
        public double? Degree { get; set; }

        /// <summary>
        /// Built once in the constructor from GetDrawLineDirectionDic and not rebuilt afterwards.
        /// </summary>
        public Dictionary<DrawLineDirectionT, List<Tuple<double, double>>> DrawLineDirectionDic { get; set; }

        public int CountDirection { get; set; }
        public StepperController LineCountStepperController { get; set; }

        #region # public用プロパティ

        /// <summary>
        /// When true with the toggle off, the area is sent with status 1 whatever its tab toggle
        /// says. SendAnyTimePostGraphics clears it in its finally block, so it applies to one send
        /// attempt only.
        /// </summary>
        public bool IsAutoDrawLine { get; set; }

        #endregion

        #region ■command propperties

        public ExpandDelegateCommand StepperContinueNavigationCommand { get; set; }

        public ExpandDelegateCommand ShowBtnClickCommand { get; set; }

        public ExpandDelegateCommand TabItemMouseDownCmd { get; set; }

        public ExpandDelegateCommand SelectBtnForDetailSetOffClickCommand { get; set; }

        public ExpandDelegateCommand LineBtnClickCommand { get; set; }

        public ExpandDelegateCommand SelectBtnForDetailSetOnClickCommand { get; set; }

        public ExpandDelegateCommand DeleteLineClickCommand { get; set; }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// Marks the detail expander as opened, so InitData and the toggle setter choose the open
        /// heights (125 or 160) rather than 24 until something closes it.
        /// </summary>
        public AI_LineCountPageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo) : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            CountDirection = COUNT_DIRECTION;
            DrawLineDirectionDic = this.GetDrawLineDirectionDic();

            // LineCount-Setting
            enlargeThumbnailViewModel.AILineCountDetailExpanderOpened = true;
        }

        #endregion

        #region public function

        /// <summary>
        /// Only resets delete-button enablement through the base helper; no figure or camera state
        /// is touched here.
        /// </summary>
        public override void InitDataBeforeSetBtnClick()
        {
            InitDeleteBtnEnabledBeforeSetBtnClick();
        }

        public override bool IsGraphicsPage()
        {
            return true;
        }

        /// <summary>
        /// Pageごとの初期化処理が継承
        /// </summary>
        public override void InitInfoByCameraData()
        {
            base.InitInfoByCameraData();

            SetListViewDataInfo();

            //DrawType
            SetKentiByAiLineCountFirst();
        }

        /// <summary>
        /// Page毎に読込時の処理が継承
        /// </summary>
        /// 
        public override void LoadedProcessByPage(object obj)
        {
            base.LoadedProcessByPage(obj);
            IsStepProcess = true;
            InitData();
        }

        /// <summary>
        /// Pageごとに言語取得処理が継承
        /// </summary>
        public override void InitLanguageByPage()
        {
            base.InitLanguageByPage();
            InformationTitle = CommonFunc.GetLanguageStr(L.STR_85001);
            InformationDetail = CommonFunc.GetLanguageStr(L.STR_85002);

            Step1Header = CommonFunc.GetLanguageStr(L.STR_85006);
            Step1Info = CommonFunc.GetLanguageStr(L.STR_85007);

            Step2Header = CommonFunc.GetLanguageStr(L.STR_85009);
            Step2Info = CommonFunc.GetLanguageStr(L.STR_85010);

            Step3Header = CommonFunc.GetLanguageStr(L.STR_85011);
            Step3Info = CommonFunc.GetLanguageStr(L.STR_85012);

            BackButtonText = CommonFunc.GetLanguageStr(L.STR_60583); //戻る
            ContinueButtonText = CommonFunc.GetLanguageStr(L.STR_60584); //続ける
            FinishedButtonText = CommonFunc.GetLanguageStr(L.STR_60585); //終了

            DetailedSettingText = CommonFunc.GetLanguageStr(L.STR_85005);
            DetailedSettingTip = CommonFunc.GetLanguageStr(L.STR_85023);

            OffFlg = CommonFunc.GetLanguageStr(L.STR_60505); // 無効
            OnFlg = CommonFunc.GetLanguageStr(L.STR_60506); // 有効

            ShowModePageText = CommonFunc.GetLanguageStr(L.STR_85013);
            ShowBtnContent = CommonFunc.GetLanguageStr(L.STR_82322);
            ShowModePageTipMsg = CommonFunc.GetLanguageStr(L.STR_85008);

            LineSettingText = CommonFunc.GetLanguageStr(L.STR_85014);
            CommonSettingText = CommonFunc.GetLanguageStr(L.STR_85015);

            WhiteLabel = CommonFunc.GetLanguageStr(L.STR_60201);
            BlueLabel = CommonFunc.GetLanguageStr(L.STR_60202);
            GreenLabel = CommonFunc.GetLanguageStr(L.STR_60203);
            RedLabel = CommonFunc.GetLanguageStr(L.STR_60204);
            YellowLabel = CommonFunc.GetLanguageStr(L.STR_60205);
            LightBlueLabel = CommonFunc.GetLanguageStr(L.STR_60206);
            PurpleLabel = CommonFunc.GetLanguageStr(L.STR_60207);
            PinkLabel = CommonFunc.GetLanguageStr(L.STR_60208);
            InfoIntervalPrompts = CommonFunc.GetLanguageStr(L.STR_85360);
        }

        /// <summary>
        /// Pageごとにコマンドでデリゲート処理を初期化処理が継承
        /// </summary>
        public override void InitCommandByPage()
        {
            StepperContinueNavigationCommand = new ExpandDelegateCommand(this.StepperContinueNavigation); //Continueボタン
            ShowBtnClickCommand = new ExpandDelegateCommand(this.ShowCGIDemoByURL); //Showボタン
            TabItemMouseDownCmd = new ExpandDelegateCommand(this.TabItemMouseDown); //TabItemMouseDownイベント
            SelectBtnForDetailSetOffClickCommand = new ExpandDelegateCommand(this.SelectBtnForDetailSetOffClick); //SelectBtnForDetSetOffClickイベント
            LineBtnClickCommand = new ExpandDelegateCommand(this.LineBtnClick);
            SelectBtnForDetailSetOnClickCommand = new ExpandDelegateCommand(this.SelectBtnForDetailSetOnClick); //SelectBtnForDetSetOnClickイベント
            DeleteLineClickCommand = new ExpandDelegateCommand(this.DeleteLineClick); //Deleteイベント
        }

        /// <summary>
        /// Page公共のアンロードの前処理を初期化処理が継承
        /// </summary>
        public override void UnLoadedProcessByPage(object obj)
        {
            if (LineCountStepperController != null)
            {
                LineCountStepperController.GotoStep(0);
            }
            base.UnLoadedProcessByPage(obj);
        }

        /// <summary>
        /// orthersのページのサイズチェンジ時サイズ設定を初期化処理が継承
        /// </summary>
        /// <param name="obj"></param>
        public override void SetWindowRange(object obj)
        {
            SetViewWidth(304);
            SetViewHeight(830);
            InImageSize = 224 * CommonFunc.CalculationWidthScalingRatio();
        }

        /// <summary>
        /// orthersのページのサイズチェンジ時サイズ設定を初期化処理が継承
        /// </summary>
        /// <param name="pageWidth"></param>
        public override void SetPageItemRange(double pageWidth)
        {
            if (pageWidth == 0)
            {
                return;
            }

            StepperWidth = pageWidth - 24;
            TabItemHeaderWarpWidth = pageWidth - 24;
            TabItemHeaderWidth = ((int)(TabItemHeaderWarpWidth / 4)).ToDoubleValue();
        }

        /// <summary>
        /// 図形動的に表示するFUNCのコントロールEnableをON、OFFする
        /// </summary>
        /// <param name="vm"></param>
        public override void CtrlEnlargeControl(EnlargeThumbnailViewModel vm)
        {
            base.CtrlEnlargeControl(vm);
            vm.LiveControlMemo = string.Empty;
            if (GetEnlargeThumbnailViewMode().IsAreaBlack)
            {
                vm.LiveControlMemo = CommonFunc.GetLanguageStr(L.STR_85323);
                vm.LiveControlMemoVisible = Visibility.Visible;
                vm.LineCountInfoSetViewVisible = Visibility.Collapsed;
                BorderImageBackground = new SolidColorBrush(Colors.Black);
            }
            else
            {
                vm.LiveControlMemoVisible = Visibility.Collapsed;
                vm.LineCountInfoSetViewVisible = Visibility.Visible;
                BorderImageBackground = new SolidColorBrush(Colors.Transparent);
            }

            //LineCountページ用Setting
            vm.SettingBtnVisibility = ToggleButtonChecked ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// 2を取得
        /// </summary>
        /// <returns></returns>
        public override int GetPointCountNumber()
        {
            return 2;
        }

        /// <summary>
        /// Lists the interval settings plus the direction, status and name requests for all eight
        /// areas; the coordinate requests are not in this list.
        /// </summary>
        public override List<CgiReqT> GetCgiReqAllList()
        {
            return new List<CgiReqT> {
          CgiReqT.Info_interval_LineCount,
          CgiReqT.Info_interval_LineCount_Expanded,
          CgiReqT.Det_fig1_line_LineCount,
          CgiReqT.Det_fig2_line_LineCount,
          CgiReqT.Det_fig3_line_LineCount,
          CgiReqT.Det_fig4_line_LineCount,
          CgiReqT.Det_fig5_line_LineCount,
          CgiReqT.Det_fig6_line_LineCount,
          CgiReqT.Det_fig7_line_LineCount,
          CgiReqT.Det_fig8_line_LineCount,
          CgiReqT.Det_fig1_stat_LineCount,
          CgiReqT.Det_fig2_stat_LineCount,
          CgiReqT.Det_fig3_stat_LineCount,
          CgiReqT.Det_fig4_stat_LineCount,
          CgiReqT.Det_fig5_stat_LineCount,
          CgiReqT.Det_fig6_stat_LineCount,
          CgiReqT.Det_fig7_stat_LineCount,
          CgiReqT.Det_fig8_stat_LineCount,
          CgiReqT.Det_Fig1_Name_LineCount,
          CgiReqT.Det_Fig2_Name_LineCount,
          CgiReqT.Det_Fig3_Name_LineCount,
          CgiReqT.Det_Fig4_Name_LineCount,
          CgiReqT.Det_Fig5_Name_LineCount,
          CgiReqT.Det_Fig6_Name_LineCount,
          CgiReqT.Det_Fig7_Name_LineCount,
          CgiReqT.Det_Fig8_Name_LineCount,
      };
        }

        /// <summary>
        /// Filters the base m_CgiReqCheckList down to the requests the camera supports and caches
        /// the result in m_AI_LineCount_CgiReqCheckList.
        /// </summary>
        public override List<CgiReqT> GetCgiReqCheckList()
        {
            if (m_AI_LineCount_CgiReqCheckList == null)
            {

                m_AI_LineCount_CgiReqCheckList = new List<CgiReqT>(m_CgiReqCheckList
                    .FindAll(cgi => CgiParamMgr.IsCameraSupport(cgi)));
            }
            return m_AI_LineCount_CgiReqCheckList;
        }


        /// <summary>
        /// ページアプリメソッドタイプ取得
        /// </summary>
        /// <returns></returns>
        public override ExpandAppMethodType GetCurrentPageAppMethodType()
        {
            return ExpandAppMethodType.AppMethodInfo;
        }

        /// <summary>
        /// 図形のあるが表示するDefaultチェックをし、返します
        /// </summary>
        public override void ResetFigureDrawType()
        {
            base.ResetFigureDrawType();
            SetListViewDataInfo();
        }

        /// <summary>
        /// Page毎にアンロードの前処理が継承
        /// </summary>
        public override void UnLoadedProcessByPageBefore(object obj)
        {
            base.UnLoadedProcessByPageBefore(obj);
            GetEnlargeThumbnailViewMode().LineStyleList = null;
        }

        /// <summary>
        /// 画像が重ねて表示される時、各リージョンTabのToggle表示用モデルのリストを初期化する
        /// </summary>
        public override void InitStatusToggleModelList()
        {
            StatusToggleModelList = new List<StatusToggleModel> {
                new StatusToggleModel (DrawAreaT.AreaId1, TabItemT.TabIndex1, IsToggleCheckedChangeEvent),
                new StatusToggleModel (DrawAreaT.AreaId2, TabItemT.TabIndex2, IsToggleCheckedChangeEvent),
                new StatusToggleModel (DrawAreaT.AreaId3, TabItemT.TabIndex3, IsToggleCheckedChangeEvent),
                new StatusToggleModel (DrawAreaT.AreaId4, TabItemT.TabIndex4, IsToggleCheckedChangeEvent),
                new StatusToggleModel (DrawAreaT.AreaId5, TabItemT.TabIndex5, IsToggleCheckedChangeEvent),
                new StatusToggleModel (DrawAreaT.AreaId6, TabItemT.TabIndex6, IsToggleCheckedChangeEvent),
                new StatusToggleModel (DrawAreaT.AreaId7, TabItemT.TabIndex7, IsToggleCheckedChangeEvent),
                new StatusToggleModel (DrawAreaT.AreaId8, TabItemT.TabIndex8, IsToggleCheckedChangeEvent)
            };
        }

        /// <summary>
        /// TabのToggle表示を切り替える
        /// </summary>
        public override void IsToggleCheckedChangeEvent(bool isChecked, DrawAreaT areaId)
        {
            RefreshLineStyle(areaId, (DrawLineStyleT)GetLineStyle(isChecked));
            ObservableCollection<AI_VMDDataInfo> detailSettingLineCount = ListViewDeviceDataTable;
            int list1Index = (int)areaId - 1;
            if (detailSettingLineCount != null && detailSettingLineCount.Count > 0)
            {
                detailSettingLineCount[list1Index].ListViewInfoIndex2 = GetStateValue(isChecked);
            }

            //ユーザーが変更操作した場合、座標点と点線属性を変数に保持させる処理を追加
            if (IsLoadedFlag() && areaId == DrawAreaT.AreaId1 || ToggleButtonChecked)
            {
                EnlargeThumbnailViewModel.LineStyleList[list1Index] = (DrawLineStyleT)GetLineStyle(isChecked);
                EnlargeThumbnailViewModel.CoordinateLineType[list1Index] = GetDrawLineType(areaId);
            }
        }

        /// <summary>
        /// Drawモードで画像をマウスクリック保存
        /// </summary>
        /// <param name="areaEvent"></param>
        public override void DrawGraphicsEvent(_IipropsapiCtrlEvents_OnFigureAreaIDEvent areaEvent)
        {
            // Events that arrive during a size reset are ignored completely, including the
            // snapshot update at the end.
            if (IsResetSize)
            {
                return;
            }

            base.DrawGraphicsEvent(areaEvent);
            var nowLineType = DrawGraphicsHelper.GetFigureDrawType();
            GetEnlargeThumbnailViewMode().IsSelected = false;
            if (areaEvent.type == (int)DrawMouseEventTypeT.EventType_Selected)
            {
                // An id of 0 is a click on no figure: delete is disabled and preTabItem is reset,
                // so a later single-area delete has no area to target.
                if (areaEvent.id == 0)
                {
                    EnlargeThumbnailViewModel.DeleteBtnIsEnabled = false;
                    SetResetDeleteBtnEnabled();

                    preTabItem = DrawAreaT.DeleteFigureDrawTypeAll;
                }
                else
                {
                    EnlargeThumbnailViewModel.DeleteBtnIsEnabled = true;

                    //ユーザーがTabボタンを切り替える直後に、値変更を検知すると保存処理を行う。
                    GetEnlargeThumbnailViewMode().IsSelected = true;
                    // SecondSelected is assigned on both sides of SetAreaEventSelected. Only the
                    // second assignment counts: it holds the preTabItem that SetAreaEventSelected
                    // just set, when the id was 1 to 8.
                    SecondSelected = preTabItem;
                    SetAreaEventSelected(areaEvent.id);
                    SecondSelected = preTabItem;
                }
            }

            // SelectedArea still refers to the area chosen in the previous event, so this reads
            // the current position of the figure that was being dragged.
            newPos = DrawGraphicsHelper.GetFigureDrawImagePos(SelectedArea);

            if (areaEvent.type == (int)DrawMouseEventTypeT.EventType_MouseDown || (newPos.IsNotNullOrEmpty() && !savePos.Equals(newPos)))
            {
                //図形枠の設定がないときに確定枠を移動しても実行させない
                if (areaEvent.type == (int)DrawMouseEventTypeT.EventType_Selected && areaEvent.id == (int)DrawAreaT.DeleteFigureDrawTypeAll && DrawGraphicsHelper.GetFigureMaxAreaID() < (int)SelectedArea)
                    return;

                // 図形枠のサイズを変えているときの最後の設定
                if (!savePos.Equals(newPos) && SelectedArea != DrawAreaT.DeleteFigureDrawTypeAll)
                {
                    areaEvent.id = (int)SelectedArea;
                }

                //座標点と点線属性を変数に保持させる処理を追加
                SaveMovePos((DrawAreaT)areaEvent.id);

                // DeleteFigureDrawTypeAll is the sentinel here. SetAreaEventMouseDown replaces it
                // only for ids 1 to 8, so only a real area leads to a camera send.
                var dtFlg = DrawAreaT.DeleteFigureDrawTypeAll;
                SetAreaEventMouseDown(areaEvent.id, ref dtFlg);
                if (dtFlg != DrawAreaT.DeleteFigureDrawTypeAll)
                {
                    //メッセージ送る
                    SendAnyTimePostGraphics(dtFlg, nowLineType);
                }

                SetResetDeleteBtnEnabled(false);
            }

            // This runs after both branches, so each later event compares against the position of
            // the area most recently selected.
            SelectedArea = SecondSelected;
            savePos = DrawGraphicsHelper.GetFigureDrawImagePos(SelectedArea);
        }

        /// <summary>
        /// pageSwtichで基本図形描画の処理を実装
        ///  表示を再描画する
        /// </summary>
        /// <returns></returns>
        public override bool IsReDrawImagePosFigureDraw()
        {
            return true;
        }

        /// <summary>
        /// 図形の座標点数を取得
        /// </summary>
        /// <returns></returns>
        public override int GetPosLength()
        {
            return 2;
        }

        /// <summary>
        /// 1辺当たりの設定の取得
        /// </summary>
        /// <returns></returns>
        public override DrawAreaT GetDrawAreaCount()
        {
            return DrawAreaT.AreaId8;
        }

        /// <summary>
        /// 画像のが作られた
        /// </summary>
        /// <returns></returns>
        public override bool IsAllPos()
        {
            return true;
        }
        /// <summary>
        /// 図形タイプ(線|枠)
        /// </summary>
        /// <returns></returns>
        public override bool IsInnerCircleExists()
        {
            return true;
        }

        /// <summary>
        /// 図形がドラッグ結果設定EventのTab選択イベント
        /// </summary>
        /// <param name="areaEventId"></param>
        public override void SetAreaEventSelected(int areaEventId)
        {
            if (1 <= areaEventId && areaEventId <= 8)
            {
                TabSelectedIndex = areaEventId.ToTabSelectedIndex();
                preTabItem = (DrawAreaT)areaEventId;
            }
        }

        /// <summary>
        /// 図像のドラッグ結果設定Eventクリック結果DrawAreaT証明
        /// </summary>
        /// <param name="areaEventId">AreaEventSelected</param>
        /// <param name="dtFlg">dtFlg</param>
        public override void SetAreaEventMouseDown(int areaEventId, ref DrawAreaT dtFlg)
        {
            if (1 <= areaEventId && areaEventId <= 8)
            {
                TabSelectedIndex = areaEventId.ToTabSelectedIndex();
                SetToggleBtnStatusEnabled(areaEventId);

                //地域に入りましたら、Toggleの変更Eventが発生できないようにしてから、中貫きにするため、"線を引く方法"実行、そして変更Eventを正常収拾する
                StatusToggleModelList[areaEventId.ToTabSelectedIndex()].IsModify = false;
                StatusToggleModelList[areaEventId.ToTabSelectedIndex()].IsModify = true;

                dtFlg = (DrawAreaT)areaEventId;
            }
        }

        /// <summary>
        /// エリアの再描画、エリアが重複して描画をされ、一旦削除して、画像上と座標データを作成して描画する
        /// </summary>
        public override void ReCircleFrameDraw()
        {
            //エリアの再描画、エリアが重複して描画をされ、一旦削除して、画像上と座標データを作成して描画する。
            base.ReCircleFrameDraw();

            //枠と線を描画する
            DrawWriteLine();
            if (ToggleButtonChecked)
            {
                IsStepProcess = false;
            }
        }

        /// <summary>
        /// 図形タイプ判断
        /// </summary>
        /// <param name="area"></param>
        /// <returns></returns>
        public override DrawLineTypeT GetDrawLineType(DrawAreaT area)
        {
            var info = GetDetFigLineValue(area);
            string strValue = info[1];
            var i = LineInOutT.LineInOut_3;
            if (!string.IsNullOrEmpty(strValue))
            {
                i = (LineInOutT)Convert.ToInt32(strValue);
            }
            var type = DrawLineTypeT.FigureDrawType_DirectionArrowOutATowWayInB;
            switch (i)
            {
                case LineInOutT.LineInOut_1:
                    type = DrawLineTypeT.FigureDrawType_DirectionArrowOutAToInB;
                    break;

                case LineInOutT.LineInOut_2:
                    type = DrawLineTypeT.FigureDrawType_DirectionArrowInBToOutA;
                    break;

                case LineInOutT.LineInOut_3:
                    type = DrawLineTypeT.FigureDrawType_DirectionArrowOutATowWayInB;
                    break;
            }

            return type;
        }
        /// <summary>
        /// MjpegストリーミングのStreamを確認
        /// </summary>
        /// <returns>返却値:成功true　失敗false</returns>
        public override bool IsStream2CanGoToView()
        {
            return false;
        }

        /// <summary>
        /// Get AI検知Cmd  Color
        /// </summary>
        /// <param name="isOn"></param>
        /// <param name="detection"></param>
        /// <param name="command"></param>
        /// <param name="color"></param>
        /// <param name="colorArry"></param>
        public override void GetAiDetectionCmdColor(bool isOn, ref DrawAttributeDetectionT[] detection, ref DrawAttributeDetectionT command, ref DrawColorT? color, ref DrawColorT?[] colorArry)
        {
            detection = new[] {
                DrawAttributeDetectionT.CommonType_MovingObjectCount,
                DrawAttributeDetectionT.CommonType_AiVMD_AttributeDetection,
                DrawAttributeDetectionT.CommonType_AiVMD_LineCrossDetection,
            };

            if (isOn)
            {
                command = DrawAttributeDetectionT.IntelligentViewCommand_Show_NoCharacter;
            }
        }

        /// <summary>
        /// CGI DemoのDataTypeを取得
        /// </summary>
        /// <returns></returns>
        public override string GetCgiDemoDataType()
        {
            return "274";
        }

        /// <summary>
        /// Pageの描画タイプ
        /// </summary>
        /// <param name="btnDrawType"></param>
        public override void SetFigureDrawTypeByPage(DrawLineTypeT btnDrawType)
        {
            //Toggle-Off and has not drawType Then Set Default NoGraphics
            if (!ToggleButtonChecked && !DrawGraphicsHelper.IsPictures(DrawAreaT.AreaId1, DrawAreaT.AreaId1))
            {
                btnDrawType = DrawLineTypeT.FigureDrawType_NoGraphics;
            }
            base.SetFigureDrawTypeByPage(btnDrawType);
        }

        /// <summary>
        /// 最終部分->削除
        /// </summary>
        /// <param name="pos"></param>
        /// <param name="area"></param>
        public override void LastRemoveProcess(List<int[]> pos, DrawAreaT area)
        {
            if (pos != null && pos.Count > 0)
            {
                pos.RemoveAt(pos.Count - 1);
            }
        }

        /// <summary>
        /// 線(DetFig)様式(indexを取得)
        /// </summary>
        /// <param name="drawArea"></param>
        /// <returns></returns>
        public override CgiReqT GetDetFigCgiReq(DrawAreaT drawArea)
        {
            return DetFigDic[drawArea][0];
        }

        /// <summary>
        /// CGI WebsiteのDataTypeを取得
        /// </summary>
        /// <returns></returns>
        public override string GetCgiWebsiteDataType()
        {
            return "289";
        }
        #endregion

        #region private methods

        /// <summary>
        /// 枠と線を描画する
        /// </summary>
        public void DrawWriteLine()
        {
            var dspointx = CgiParamMgr.GetStrValue(CgiReqT.Set_line_percent_linecnt, false);
            var dspointy = CgiParamMgr.GetStrValue(CgiReqT.Detect_line_percent_linecnt, false);
            var x = Convert.ToInt32(dspointx.ToDoubleValue());
            var y = Convert.ToInt32(dspointy.ToDoubleValue());
            IsStepProcess = true;
            DrawGraphicsHelper.CircleFrameDraw(x, y, ToDrawLineDirection(), 3);
        }

        public DrawLineDirectionT ToDrawLineDirection()
        {
            return DrawLineDirection;
        }

        /// <summary>
        /// 削除ボタンの有効無効を設定
        /// </summary>
        /// <param name="isEnabled"></param>
        public void SetResetDeleteBtnEnabled(bool isEnabled = true)
        {
            EnlargeThumbnailViewModel.DeleteBtnIsEnabled = IsResetDeleteBtnEnabled(isEnabled, EnlargeThumbnailViewModel.DeleteListSelectedItem.Value, ToggleButtonChecked);
        }

        #endregion

        #region initialization

        /// <summary>
        /// Resets the page to simple mode on every load. Setting ToggleButtonChecked to false runs
        /// the setter's off path when the page is already loaded, and the visibility lines repeat
        /// that state in case the setter skipped it.
        /// </summary>
        private void InitData()
        {
            KeyValuePair<bool, string> result = new KeyValuePair<bool, string>();

            IsSetButtonClick = false;
            TabSelectedIndex = 0;
            ToggleButtonChecked = false;
            DetailSettingOffVisibility = Visibility.Visible;
            DetailSettingOnVisibility = Visibility.Collapsed;
            ViewDetailSettingOnVisibility = Visibility.Collapsed;

            // The control index is written as 0 and then 1, so it ends at 1 for simple mode.
            GetEnlargeThumbnailViewMode().PsApiLineCountControlIndex = 0;
            GetEnlargeThumbnailViewMode().PsApiLineCountControlIndex = 1;

            if (ToggleButtonChecked)
            {
                GetEnlargeThumbnailViewMode().AILinecountDetailExpanderHeight = !GetEnlargeThumbnailViewMode().AILineCountDetailExpanderOpened ? 24 : 160;
            }
            else
            {
                GetEnlargeThumbnailViewMode().AILinecountDetailExpanderHeight = !GetEnlargeThumbnailViewMode().AILineCountDetailExpanderOpened ? 24 : 125;
            }

            double detSensitive;
            // GetPerDirection gives the per-direction sensitivity, and Degree is twice it: 22.5
            // gives 45. If the call fails, Degree keeps its earlier value.
            if (GetPerDirection(out detSensitive))
            {
                Degree = 2 * detSensitive;
            }

            //CGIエラーケースの検知処理
            if (!GetEnlargeThumbnailViewMode().IsAreaBlack)
            {
                Image still;
                result = HttpHelper.GetStillPicture(ImageModeInfoMgrBase.Instance.GetStillImageWidth(), out still);
                if (!result.Key)
                {
                    var errMsg = CommonFunc.GetErrorMsg<HttpStatusCodeT>(result.Value);
                    CommonFunc.ShowMessageOnlyOKWindow(GetEnlargeThumbnailViewMode().EnlargeWindow, new List<object> { errMsg }, MessageIconT.Info);
                    return;
                }
                IconStream = still.ToBitmapImage();
            }
        }

        #endregion

        #region Event押下

        /// <summary>
        /// Both detail-setting buttons do the same thing: the drawing control enters selection
        /// mode, and any exception is only logged.
        /// </summary>
        private void SelectBtnForDetailSetOnClick(object obj)
        {
            try
            {
                DrawGraphicsHelper.SelectedGraphics();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// Lets the user draw a new line with the two-way arrow type.
        /// </summary>
        private void LineBtnClick(object obj)
        {
            DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_DirectionArrowOutATowWayInB);
        }

        private void SelectBtnForDetailSetOffClick(object obj)
        {
            try
            {
                DrawGraphicsHelper.SelectedGraphics();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 変更dic
        /// </summary>
        /// <param name="startDrawArea"></param>
        /// <param name="endDrawArea"></param>
        /// <returns></returns>
        private Dictionary<string, string> GetChangedDic(DrawAreaT startDrawArea, DrawAreaT endDrawArea)
        {
            var changedDic = new Dictionary<string, string>();
            for (var area = startDrawArea; area <= endDrawArea; area++)
            {
                // 座標
                var btnName = DetFigDic[area][0];
                var model = CgiParamMgr.GetCgiParamModel(btnName);
                var defValue = CgiParamMgr.GetDefValue(btnName);
                model.SetValue = defValue.IsNullOrEmpty() ? "210000000000000000" : defValue;
                // Dictionary.Add throws ArgumentException if two parameters share a SetParam, so
                // each must be unique across the areas in the range.
                changedDic.Add(model.SetParam, defValue);

                // ON/OFF
                var toggleBtn = DetFigDic[area][1];
                var toggleModel = CgiParamMgr.GetCgiParamModel(toggleBtn);
                var toggleDefValue = CgiParamMgr.GetDefValue(toggleBtn);
                toggleModel.SetValue = toggleDefValue;
                changedDic.Add(toggleModel.SetParam, toggleDefValue);

                //線、一方通行or両方向
                CgiReqT comboboxBtn = DetFigDic[area][2];
                var comboxBoxModel = CgiParamMgr.GetCgiParamModel(comboboxBtn);
                var comboxValue = CgiParamMgr.GetDefValue(comboboxBtn);
                comboxBoxModel.SetValue = comboxValue;
                changedDic.Add(comboxBoxModel.SetParam, comboxValue);

            }
            return changedDic;
        }

        /// <summary>
        /// 線を削除する
        /// </summary>
        private async void DeleteLineClick(object obj)
        {
            try
            {
                var posInfo = string.Empty;
                var posImgInfo = string.Empty;
                for (int i = 1; i <= (int)DrawAreaT.AreaId8; i++)
                {
                    posImgInfo = DrawGraphicsHelper.GetFigureDrawImagePos((DrawAreaT)i);
                    // Positions reported as "00" are skipped, so posInfo stays empty and nothing
                    // happens when no area has a figure.
                    if (!"00".Equals(posImgInfo))
                    {
                        posInfo += posImgInfo;
                    }
                }

                if (string.IsNullOrEmpty(posInfo))
                {
                    return;
                }

                if (CommonFunc.ShowMessageWindow(GetEnlargeThumbnailViewMode().EnlargeWindow, new List<object> { L.STR_60602 }, MessageBoxButton.YesNo, MessageIconT.Info) != MessageBoxResult.Yes)
                {
                    return;
                }
                var nowLineType = DrawGraphicsHelper.GetFigureDrawType();
                GetEnlargeThumbnailViewMode().IsSelected = false;
                EnlargeThumbnailViewModel.DeleteBtnIsEnabled = false;
                Dictionary<string, string> changedDic = new Dictionary<string, string>();
                List<CgiParamModel> res = new List<CgiParamModel>();

                var ret = string.Empty;
                if (ToggleButtonChecked)
                {
                    // In detail mode the delete list chooses the scope: key 1 resets all eight
                    // areas (24 parameters), key 0 resets only preTabItem's three. Any other key
                    // leaves changedDic empty, and the camera write is still attempted.
                    if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1)  // AllClear状態
                    {

                        changedDic = GetChangedDic(DrawAreaT.AreaId1, DrawAreaT.AreaId8);
                        foreach (CgiReqT[] det in DetFigDic.Values)
                        {
                            res.Add(CgiParamMgr.GetCgiParamModel(det[0]));
                            res.Add(CgiParamMgr.GetCgiParamModel(det[1]));
                            res.Add(CgiParamMgr.GetCgiParamModel(det[2]));
                        }
                        DrawGraphicsHelper.DeleteFigureDraw(DrawAreaT.DeleteFigureDrawTypeAll);
                    }
                    else if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 0) //this area
                    {
                        changedDic = GetChangedDic(preTabItem, preTabItem);
                        res.Add(CgiParamMgr.GetCgiParamModel(DetFigDic[preTabItem][0]));
                        res.Add(CgiParamMgr.GetCgiParamModel(DetFigDic[preTabItem][1]));
                        res.Add(CgiParamMgr.GetCgiParamModel(DetFigDic[preTabItem][2]));
                        DrawGraphicsHelper.DeleteFigureDraw(preTabItem);
                        //削除後、選択モードなら再設定する
                        if (nowLineType == DrawLineTypeT.FigureDrawType_SelectGraphics)
                            DrawGraphicsHelper.SetFigureDrawType(nowLineType);
                    }
                }
                else
                {
                    // In simple mode only preTabItem is reset. All three parameters go into
                    // changedDic, but only the coordinate and status models are handed to
                    // CameraModifyResultProcess.
                    changedDic = GetChangedDic(preTabItem, preTabItem);
                    res.Add(CgiParamMgr.GetCgiParamModel(DetFigDic[preTabItem][0]));
                    res.Add(CgiParamMgr.GetCgiParamModel(DetFigDic[preTabItem][1]));
                    DrawGraphicsHelper.DeleteFigureDraw(preTabItem);
                    //削除後、選択モードなら再設定する
                    if (nowLineType == DrawLineTypeT.FigureDrawType_SelectGraphics)
                        DrawGraphicsHelper.SetFigureDrawType(nowLineType);
                }

                //cameraクリア
                Application.Current.Dispatcher.Invoke(() =>
                {
                    var window = GetEnlargeThumbnailViewMode().EnlargeWindow;
                    ProgressWindowHelper.OpenProcessWindow(this, window, CommonFunc.GetLanguageStr(L.STR_60560));
                });

                await System.Threading.Tasks.Task.Run(() =>
                {
                    ret = CameraModify(changedDic);
                    if (HttpHelper.IsResponseCode(ret))
                    {
                        ret = InitCameraJsonData(true);
                    }
                });

                // The await resumes on the UI synchronization context, so the progress window can
                // be closed and the drawing updated directly.
                ProgressWindowHelper.CloseProcessWindow();
                // Clearing everything, or clearing area 1 alone, puts the frame back to frame-only
                // direction before the result is processed.
                if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1)  // AllClear状態
                {
                    DrawLineDirection = DrawLineDirectionT.LineDirection_CircleFrameOnly;
                }
                else if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 0 && preTabItem == DrawAreaT.AreaId1) // 第一個の辺初期化
                {
                    DrawLineDirection = DrawLineDirectionT.LineDirection_CircleFrameOnly;
                }

                CameraModifyResultProcess(ret, res);
                if (HttpHelper.IsResponseCode(ret))
                {
                    GetEnlargeThumbnailViewMode().IsSelected = false;
                    // In simple mode a successful delete redraws the frame only, deletes every
                    // figure, and empties the first two entries of both coordinate lists. The
                    // drawing type becomes no-graphics and the control returns to selection mode,
                    // leaving the page unedited.
                    if (!ToggleButtonChecked)
                    {
                        // 枠のみ表示に戻して再描画する
                        DrawLineDirection = DrawLineDirectionT.LineDirection_CircleFrameOnly;
                        DrawWriteLine();
                    }

                    if (ToggleButtonChecked)
                    {
                        SetKentiByAiLineCount(DrawAreaT.AreaId8);
                    }
                    else
                    {
                        //全ての図形枠を削除
                        DrawGraphicsHelper.DeleteFigureDraw(DrawAreaT.DeleteFigureDrawTypeAll);
                        // 座標データをクリアする
                        if (GetEnlargeThumbnailViewMode().CoordinateAIVMDList != null && GetEnlargeThumbnailViewMode().CoordinateAIVMDList.Count > 0)
                        {
                            GetEnlargeThumbnailViewMode().CoordinateAIVMDList[0] = new DrawPointData();
                            GetEnlargeThumbnailViewMode().CoordinateAIVMDList[1] = new DrawPointData();
                        }

                        if (GetEnlargeThumbnailViewMode().CoordinateList != null && GetEnlargeThumbnailViewMode().CoordinateList.Count > 0)
                        {
                            GetEnlargeThumbnailViewMode().CoordinateList[0] = new DrawPointData();
                            GetEnlargeThumbnailViewMode().CoordinateList[1] = new DrawPointData();
                        }

                        //線
                        SetDrawGraphics();

                        // 未編集状態にするのため、リセット
                        DrawGraphicsHelper.SelectedGraphics();
                    }
                }

                //ボタン制御を行う
                SetResetDeleteBtnEnabled();

                // The list is rebuilt from the reloaded camera values, and SelectedArea is reset
                // so the next DrawGraphicsEvent does not take a deleted figure's position as a
                // move.
                SetListViewDataInfo();
                SelectedArea = DrawAreaT.DeleteFigureDrawTypeAll;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// Turns the clicked tab into a colour; the AreaDrawColor setter then moves
        /// TabSelectedIndex to match.
        /// </summary>
        private void TabItemMouseDown(object obj)
        {
            AreaDrawColor = GetExpandDrawColorByTabItem(obj);
        }

        #endregion

        #region ChangeMethod

        /// <summary>
        /// 初回の図形表示
        /// </summary>
        private void SetKentiByAiLineCountFirst()
        {
            // 画像
            DrawGraphicsHelper.SetFigureDrawEnable(DrawFigureEnableT.FigureDrawEnableOn);

            // 図形描画を非表示
            DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_NoGraphics);

            if (!IsLoadedFlag() || !ToggleButtonChecked)
            {
                // 枠表示
                DrawLineDirection = DrawLineDirectionT.LineDirection_CircleFrameOnly;
                DrawGraphicsHelper.SetFigureMaxAreaID(DrawAreaT.AreaId1);
                SetKentiByAiLineCount(DrawAreaT.AreaId1);
            }
            else
            {
                DrawGraphicsHelper.SetFigureMaxAreaID(DrawAreaT.AreaId8);
                SetKentiByAiLineCount(DrawAreaT.AreaId8);
            }

            GetEnlargeThumbnailViewMode().IsSelected = false;

            //ボタン制御を行う
            SetResetDeleteBtnEnabled();
        }

        /// <summary>
        /// Toggle-OFF時に図形描画を非表示
        /// </summary>
        private void SetDrawGraphics()
        {
            // 図形描画を非表示
            if (!ToggleButtonChecked)
            {
                DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_NoGraphics);
            }
        }

        /// <summary>
        /// 図形を表示
        /// </summary>
        /// <param name="drawArea"></param>
        private void SetKentiByAiLineCount(DrawAreaT drawArea, bool isPsApiDrawLine = false)
        {
            try
            {
                var showLineType = DrawGraphicsHelper.GetFigureDrawType();

                DrawGraphicsHelper.DeleteFigureDraw(DrawAreaT.DeleteFigureDrawTypeAll);
                //待避させるための記憶領域をclearさせる処理
                ClearInitDataForAiVMD(GetEnlargeThumbnailViewMode());
                GetEnlargeThumbnailViewMode().LineStyleList = null;
                for (int area = 1; area <= (int)drawArea; area++)
                {
                    // CoordinateAIVMDList is overwritten for each area, so InitAreaXY always sees
                    // the two points of the area being drawn.
                    var drawDetailAreaPoint = GetDetFlgXYInfo((DrawAreaT)area);
                    GetEnlargeThumbnailViewMode().CoordinateAIVMDList = drawDetailAreaPoint;
                    InitAreaXY(GetEnlargeThumbnailViewMode(), "AI_LineCountPageViewModel", (DrawAreaT)area);
                    DrawAllArea((DrawAreaT)area, isPsApiDrawLine);
                }
                DrawGraphicsHelper.SetFigureDrawType(showLineType);
                SetDrawGraphics();

            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 写真の描く
        /// </summary>
        /// <param name="area"></param>
        /// <param name="isPsApiDrawLine"></param>
        private void DrawAllArea(DrawAreaT area, bool isPsApiDrawLine)
        {
            try
            {
                bool status = GetToggleBtnLineCountStatus(area, isPsApiDrawLine);
                //miniTab状態
                InitLiveControlByArea((DrawLineStyleT)GetLineStyle(status), area);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 辺ごとの図形描画を初期化する
        /// </summary>
        /// <param name="lineStyle">線のスタイル</param>
        /// <param name="area">辺</param>
        /// <returns>true</returns>
        private bool InitLiveControlByArea(DrawLineStyleT lineStyle, DrawAreaT area)
        {
            bool result = true;

            try
            {
                EnlargeThumbnailViewModel.LineStyleList[(int)area - 1] = lineStyle;
                // 0の値かどうか()
                if (IsZero(area, true))
                {
                    DrawGraphicsHelper.SetLineStyle(new List<DrawAreaT> { area }, new List<DrawLineStyleT> { lineStyle });
                    IsZeroPoint = true;
                    SetToggleBtnStatusEnabled((int)area, false);

                    //地域に入りましたら、Toggleの変更Eventが発生できないようにしてから、初期状態として"線と枠をがない状態"そして変更Eventを正常収拾する
                    StatusToggleModelList[((int)area).ToTabSelectedIndex()].IsModify = false;
                    StatusToggleModelList[((int)area).ToTabSelectedIndex()].IsModify = true;

                    IsZeroPoint = false;

                    // 初期化メソッドで未表示を図形描く
                    var selectedLineType = DrawLineTypeT.FigureDrawType_NoGraphics;
                    if (ToggleButtonChecked)
                    {
                        selectedLineType = GetDrawLineType(area);
                    }
                    DrawGraphicsHelper.SetFigureDrawType(selectedLineType);
                }
                else
                {
                    // Each area owns two consecutive slots in CoordinateListInit: AreaId3 reads
                    // indices 4 and 5.
                    var pointInto = (((int)area - 1) * 2);
                    var detPInfo = new List<DrawPointData> { EnlargeThumbnailViewModel.CoordinateListInit[pointInto], EnlargeThumbnailViewModel.CoordinateListInit[++pointInto] };
                    DrawGraphicsHelper.DrawGrapics(EditBoxModelFigureDraw(detPInfo, 0x00FF0000, (int)lineStyle, area, EnlargeThumbnailViewModel, EnlargeThumbnailViewModel.CoordinateLineType[(int)area - 1]));
                    SetToggleBtnStatusEnabled((int)area, true);

                    //地域に入りましたら、Toggleの変更Eventが発生できないようにしてから、初期状態として"線と枠をがない状態"そして変更Eventを正常収拾する
                    StatusToggleModelList[((int)area).ToTabSelectedIndex()].IsModify = false;
                    StatusToggleModelList[((int)area).ToTabSelectedIndex()].IsModify = true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return result;
        }
        #endregion

        #region GetMethod

        /// <summary>
        /// 図形を取得(座標点)
        /// </summary>
        /// <param name="drawArea"></param>
        /// <returns></returns>
        private List<DrawPointData> GetDetFlgXYInfo(DrawAreaT drawArea)
        {
            var list = new List<DrawPointData>();
            try
            {
                list = GetDetFlgXYInfoForDrawGraphics(drawArea).GetRange(1, 2);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return list;
        }

        /// <summary>
        /// ON,OFFの時の文字翻訳
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private string GetStateValue(bool val)
        {
            return CommonFunc.GetLanguageStr(val ? L.STR_60502 : L.STR_60501);
        }

        /// <summary>
        /// 方向の時の文字翻訳
        /// </summary>
        /// <param name="lineInOut"></param>
        /// <returns></returns>
        private string GetLineTypeLan(LineInOutT lineInOut)
        {
            return CommonFunc.GetLanguageStr(lineInOut.GetEnumAttributeByField().LanId);
        }

        /// <summary>
        /// リストビュの値を返します
        /// </summary>
        private void SetListViewDataInfo()
        {
            try
            {
                var infoData = new ObservableCollection<AI_VMDDataInfo>();
                for (int i = 0; i < 8; i++)
                {
                    var infoItem = new AI_VMDDataInfo
                    {
                        ListViewInfoIndex1 = PageSwitch.ColorArray[i][1],
                    };
                    Color color;
                    color = this.ColorHx16toRGB(PageSwitch.ColorArray[i][0]);
                    infoItem.Color = new SolidColorBrush(System.Windows.Media.Color.FromRgb(color.R, color.G, color.B));
                    infoItem.ListViewInfoIndex2 = CommonFunc.GetLanguageStr(CgiParamMgr.GetStrValue(DetFigDic[((DrawAreaT)(i + 1))][1]) == "1" ? L.STR_60502 : L.STR_60501);
                    var lineInOut = CgiParamMgr.GetStrValue(DetFigDic[((DrawAreaT)(i + 1))][2]);
                    if (!string.IsNullOrEmpty(lineInOut))
                    {
                        var pos = Convert.ToInt32(lineInOut) - 1;
                        infoItem.ListViewInfoIndex3 = GetLineTypeLan((LineInOutT)pos);
                    }
                    infoData.Add(infoItem);
                }
                ListViewDeviceDataTable = infoData;
                EnlargeThumbnailViewModel.ListViewInfoIndex1Infoglance = CommonFunc.GetLanguageStr(L.STR_80203);
                EnlargeThumbnailViewModel.ListViewInfoIndex2Infoglance = CommonFunc.GetLanguageStr(L.STR_60500);
                EnlargeThumbnailViewModel.ListViewInfoIndex3Infoglance = CommonFunc.GetLanguageStr(L.STR_80223);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 線位置を送信する必要か
        /// </summary>
        /// <returns></returns>
        private bool IsSendCameraData()
        {
            var result = false;
            var count = ToggleButtonChecked ? 8 : 1;
            for (int i = 0; i < count; i++)
            {
                var drawArea = (DrawAreaT)(i + 1);
                var changedDic = GetDetFigValue(drawArea);

                // 座標
                var lineBtn = DetFigDic[drawArea][0];
                string changeValue = changedDic[CgiParamMgr.SetKey(lineBtn)];
                List<DrawPointData> newLineInfo = GetPoint(changeValue);

                var oldLineInfoBtnValue = CgiParamMgr.GetStrValue(lineBtn);

                var oldLineInfo = GetPoint(oldLineInfoBtnValue);

                if (oldLineInfoBtnValue == null ||
                    (Math.Abs(newLineInfo[0].X - oldLineInfo[0].X) > 3) ||
                    (Math.Abs(newLineInfo[0].Y - oldLineInfo[0].Y) > 3) ||
                    (Math.Abs(newLineInfo[1].X - oldLineInfo[1].X) > 3) ||
                    (Math.Abs(newLineInfo[1].Y - oldLineInfo[1].Y) > 3))
                {
                    result = true;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// 図形情報をカメラに送信
        /// </summary>
        /// <param name="drawArea"></param>
        /// <param name="nowLineType"></param>
        private async void SendAnyTimePostGraphics(DrawAreaT drawArea, DrawLineTypeT nowLineType)
        {
            try
            {
                if (!IsSendCameraData())
                {
                    return;
                }

                var status = false;
                // In detail mode, a control index of 0 forces the area on. In simple mode,
                // IsAutoDrawLine forces it on. Otherwise the area's tab toggle decides, the same
                // rule GetDetFigValue uses for the status parameter.
                if (ToggleButtonChecked)
                {
                    //詳細設定
                    if (GetEnlargeThumbnailViewMode().PsApiLineCountControlIndex == 0)
                    {
                        status = true;
                    }
                    else
                    {
                        status = GetToggleBtnLineCountStatus(drawArea);
                    }
                }
                else
                {
                    status = IsAutoDrawLine || GetToggleBtnLineCountStatus(drawArea);
                }

                DrawGraphicsHelper.SetLineStyle(drawArea, (DrawLineStyleT)GetLineStyle(status));
                var changedDic = GetDetFigValue(drawArea);

                Application.Current.Dispatcher.Invoke(() =>
                {
                    var window = GetEnlargeThumbnailViewMode().EnlargeWindow;
                    ProgressWindowHelper.OpenProcessWindow(this, window, CommonFunc.GetLanguageStr(L.STR_60560));
                });

                var ret = string.Empty;
                await System.Threading.Tasks.Task.Run(() =>
                {
                    ret = CameraModify(changedDic);
                    if (HttpHelper.IsResponseCode(ret))
                    {
                        ret = InitCameraJsonData(true);
                    }
                });

                ProgressWindowHelper.CloseProcessWindow();
                // On a failed write or reload, the error text goes to UpdateInfoAction, if one was
                // supplied, and the drawing is left as the user drew it.
                if (!HttpHelper.IsResponseCode(ret))
                {
                    var proSwitch = false;
                    if (UpdateInfoAction != null)
                    {
                        var msg = string.Empty;
                        msg = GetErrorMsg(ret, ref proSwitch);
                        UpdateInfoAction(msg, proSwitch);
                    }

                    return;
                }

                var result = true;

                // カメラ値比較
                var cameraLinePosValue = CgiParamMgr.GetStrValue(DetFigDic[drawArea][0]);
                // If the camera stored a coordinate string different from the one sent, the area
                // is redrawn from the camera's values and the result becomes false. This also
                // skips the full redraw below.
                if (!changedDic[CgiParamMgr.SetKey(DetFigDic[drawArea][0])].Equals(cameraLinePosValue))
                {
                    result = false;
                    CameraDataReDraw(drawArea);
                }
                else if (DrawGraphicsHelper.GetFigureDrawType() == DrawLineTypeT.FigureDrawType_SelectGraphics)
                {
                    DrawGraphicsHelper.SelectedGraphics();
                }

                var resText = GetErrorMsg(ret, ref result);
                UpdateInfoAction(resText, result);

                GetEnlargeThumbnailViewMode().IsSelected = false;

                //ボタン制御を行う
                SetResetDeleteBtnEnabled();

                // Re-enables the area's toggle and pulses IsModify so that the toggle state can
                // settle without firing IsToggleCheckedChangeEvent.
                SetToggleBtnStatusEnabled((int)drawArea);

                //地域に入りましたら、Toggleの変更Eventが発生できないようにしてから、初期状態として"線と枠をがない状態"そして変更Eventを正常収拾する。
                StatusToggleModelList[((int)drawArea).ToTabSelectedIndex()].IsModify = false;
                StatusToggleModelList[((int)drawArea).ToTabSelectedIndex()].IsModify = true;

                if (result)
                {
                    // Step mode redraws only area 1 and detail mode redraws all eight. The drawing
                    // type captured before the send is then put back.
                    if (IsStepProcess)
                    {
                        // １辺目表示を呼び出します
                        SetKentiByAiLineCount(DrawAreaT.AreaId1);
                    }
                    else
                    {
                        // 全分表示を呼び出します
                        SetKentiByAiLineCount(DrawAreaT.AreaId8);
                    }

                    DrawGraphicsHelper.SetFigureDrawType(nowLineType);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLogError(ex, "SendAnyTimePostGraphics Error");
            }
            finally
            {
                // Cleared after every attempt, including the early return when nothing moved, so a
                // forced status applies to a single send.
                if (IsAutoDrawLine)
                {
                    IsAutoDrawLine = false;
                }
            }
        }

        /// <summary>
        /// カメラが受け入れる値が最終的に決定された値を送信でズレた場合再描画実施
        /// </summary>
        private void CameraDataReDraw(DrawAreaT area)
        {
            if (area == DrawAreaT.DeleteFigureDrawTypeAll)
            {
                return;
            }

            // 座標情報(リストにすること)
            var detPosInfo = GetDetFlgXYInfoForDrawGraphics(area);
            DrawGraphicsHelper.SetFigureDrawImagePos(new List<DrawAreaT> { area }, new List<string> { DrawGraphicsHelper.EditPosByJson(detPosInfo, GetEnlargeThumbnailViewMode()) });
        }

        /// <summary>
        /// Page毎の送信時の図形配置情報,座標情報の値取得
        /// </summary>
        /// <param name="drawArea"></param>
        /// <returns></returns>
        private Dictionary<string, string> GetDetFigValue(DrawAreaT drawArea)
        {
            var inputVal = new Dictionary<string, string>();
            try
            {
                var edits = DrawGraphicsHelper.GetFigureDrawImageEditPos((int)drawArea);
                //線
                var edit = new StringBuilder();
                edit.Append("21");
                var int1 = (((int)drawArea) - 1) * 2;
                // EditSendPosFigureDraw is called before CoordinateListInit is read, so the two
                // slots starting at (area - 1) × 2 hold the edited points.
                EditSendPosFigureDraw(int1, drawArea, false);

                int p1X = EnlargeThumbnailViewModel.CoordinateListInit[int1].X;
                int p1Y = EnlargeThumbnailViewModel.CoordinateListInit[int1++].Y;
                int p2X = EnlargeThumbnailViewModel.CoordinateListInit[int1].X;
                int p2Y = EnlargeThumbnailViewModel.CoordinateListInit[int1].Y;
                // Each coordinate is padded to at least four digits after the fixed "21" prefix.
                // Points (120, 45) and (800, 600) give "210120004508000600". A value of 10000
                // takes five digits and makes the string longer.
                edit.Append($"{p1X:d4}");
                edit.Append($"{p1Y:d4}");
                edit.Append($"{p2X:d4}");
                edit.Append($"{p2Y:d4}");

                var btn1 = DetFigDic[drawArea][0];
                var editString = edit.ToString();
                inputVal.Add(CgiParamMgr.SetKey(btn1), editString);

                var btn2 = DetFigDic[drawArea][1];
                var offOn = ToggleButtonChecked
                    ? GetEnlargeThumbnailViewMode().PsApiLineCountControlIndex == 0 ? StatusT.Status_1 : GetToggleBtnLineCountStatus(drawArea) ? StatusT.Status_1 : StatusT.Status_0
                    : IsAutoDrawLine ? StatusT.Status_1 : GetToggleBtnLineCountStatus(drawArea) ? StatusT.Status_1 : StatusT.Status_0;
                inputVal.Add(CgiParamMgr.SetKey(btn2), offOn.GetEnumAttributeByField().Value);

                //線・一方通行or両方向
                var btn3 = DetFigDic[drawArea][2];
                // The direction is the first character of the last entry from
                // GetFigureDrawImageEditPos for this area. An empty result throws, which ends up
                // in the catch below.
                inputVal.Add(CgiParamMgr.SetKey(btn3), edits.Last()[0].ToString());
            }
            catch (Exception ex)
            {
                LogHelper.WriteLogError(ex, "GetDetFigValue Error drawArea=" + drawArea);
            }

            return inputVal;
        }

        /// <summary>
        /// 線(DetFig)方向(indexを取得)
        /// </summary>
        /// <param name="drawArea"></param>
        /// <returns></returns>
        private string[] GetDetFigLineValue(DrawAreaT drawArea)
        {
            string[] inputVal = new string[2];
            inputVal[0] = string.Empty;
            inputVal[1] = string.Empty;
            switch (drawArea)
            {
                case DrawAreaT.AreaId1:
                    inputVal[0] = ((LineInOutT)this.SelectedDetFig1Line.Key).GetEnumAttributeByField().Value;
                    inputVal[1] = this.SelectedDetFig1Line.Key.ToString();
                    break;
                case DrawAreaT.AreaId2:
                    inputVal[0] = ((LineInOutT)this.SelectedDetFig2Line.Key).GetEnumAttributeByField().Value;
                    inputVal[1] = this.SelectedDetFig2Line.Key.ToString();
                    break;
                case DrawAreaT.AreaId3:
                    inputVal[0] = ((LineInOutT)this.SelectedDetFig3Line.Key).GetEnumAttributeByField().Value;
                    inputVal[1] = this.SelectedDetFig3Line.Key.ToString();
                    break;
                case DrawAreaT.AreaId4:
                    inputVal[0] = ((LineInOutT)this.SelectedDetFig4Line.Key).GetEnumAttributeByField().Value;
                    inputVal[1] = this.SelectedDetFig4Line.Key.ToString();
                    break;
                case DrawAreaT.AreaId5:
                    inputVal[0] = ((LineInOutT)this.SelectedDetFig5Line.Key).GetEnumAttributeByField().Value;
                    inputVal[1] = this.SelectedDetFig5Line.Key.ToString();
                    break;
                case DrawAreaT.AreaId6:
                    inputVal[0] = ((LineInOutT)this.SelectedDetFig6Line.Key).GetEnumAttributeByField().Value;
                    inputVal[1] = this.SelectedDetFig6Line.Key.ToString();
                    break;
                case DrawAreaT.AreaId7:
                    inputVal[0] = ((LineInOutT)this.SelectedDetFig7Line.Key).GetEnumAttributeByField().Value;
                    inputVal[1] = this.SelectedDetFig7Line.Key.ToString();
                    break;
                case DrawAreaT.AreaId8:
                    inputVal[0] = ((LineInOutT)this.SelectedDetFig8Line.Key).GetEnumAttributeByField().Value;
                    inputVal[1] = this.SelectedDetFig8Line.Key.ToString();
                    break;
            }

            return inputVal;
        }

        /// <summary>
        /// toggle btnStatusを取得
        /// </summary>
        /// <param name="drawArea"></param>
        /// <param name="isPsApiDrawLine"></param>
        /// <returns></returns>
        private bool GetToggleBtnLineCountStatus(DrawAreaT drawArea, bool isPsApiDrawLine = false)
        {
            var status = true;
            if (!isPsApiDrawLine && 1 <= (int)drawArea && (int)drawArea <= 8)
            {
                status = StatusToggleModelList[((int)drawArea).ToTabSelectedIndex()].IsChecked;
            }

            return status;
        }

        #endregion
    }
}
