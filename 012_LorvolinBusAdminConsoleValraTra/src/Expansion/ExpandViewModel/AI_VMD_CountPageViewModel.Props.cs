// The part of AI_VMD_CountPageViewModel that its other pieces use and that none of them holds: the
// ILineCount members, the bound texts and state of the page. Written from the callers and from the same
// members of the sibling pages (AI_LineCountPageViewModel, AI_VMD360DegreeViewModel,
// AI_OccupancyDetectionPageViewModel).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media;
using MaterialDesignExtensions.Controllers;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ExpandEnums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandControl;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    public partial class AI_VMD_CountPageViewModel : ExpandModelBase, ILineCount
    {
        private bool isNotifyModify4 = false;
        public bool IsNotifyModify4
        {
            get { return isNotifyModify4; }
            set
            {
                isNotifyModify4 = value;
                OnPropertyChanged("IsNotifyModify4");
            }
        }

        private bool isNotifyModify3 = false;
        public bool IsNotifyModify3
        {
            get { return isNotifyModify3; }
            set
            {
                isNotifyModify3 = value;
                OnPropertyChanged("IsNotifyModify3");
            }
        }

        private bool isNotifyModify2 = false;
        public bool IsNotifyModify2
        {
            get { return isNotifyModify2; }
            set
            {
                isNotifyModify2 = value;
                OnPropertyChanged("IsNotifyModify2");
            }
        }

        private bool isNotifyModify1 = false;
        public bool IsNotifyModify1
        {
            get { return isNotifyModify1; }
            set
            {
                isNotifyModify1 = value;
                OnPropertyChanged("IsNotifyModify1");
            }
        }

        public int NotifySelectedTabIndex
        {
            get { return notifySelectedTabIndex; }
            set
            {
                notifySelectedTabIndex = value;
                OnPropertyChanged("NotifySelectedTabIndex");
            }
        }

        public StepperController LineCountStepperController { get; set; }

        public bool IsAutoDrawLine { get; set; }

    private double tabItemHeaderWarpWidth;
        public double TabItemHeaderWarpWidth
        {
            get => this.tabItemHeaderWarpWidth;
            set
            {
                this.tabItemHeaderWarpWidth = value;
                OnPropertyChanged("TabItemHeaderWarpWidth");
            }
        }

    private KeyValuePair<int, string> _selectedDetFig8Line;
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

    private KeyValuePair<int, string> _selectedDetFig7Line;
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

    private KeyValuePair<int, string> _selectedDetFig6Line;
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

    private KeyValuePair<int, string> _selectedDetFig5Line;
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

    private KeyValuePair<int, string> _selectedDetFig4Line;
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

    private KeyValuePair<int, string> _selectedDetFig3Line;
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

    private KeyValuePair<int, string> _selectedDetFig2Line;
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

    private KeyValuePair<int, string> _selectedDetFig1Line;
        public KeyValuePair<int, string> SelectedDetFig1Line
        {
            get => this._selectedDetFig1Line;
            set
            {
                if (IsLoadedFlag())
                {
                    // Only a real change of direction takes the page out of step mode; setting the
                    // same key again keeps IsStepProcess unchanged.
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
                        detailSettingLineCount[0].ListViewInfoIndex3 = value.Value;
                        if (!IsZeroPoint)
                        {
                            // The combo key is 0-based and PosTypeToDrawLineType is given key+1,
                            // matching the 1-based direction values used elsewhere.
                            DrawGraphicsHelper.SetLineDirectionChg(DrawAreaT.AreaId1, DrawGraphicsHelper.PosTypeToDrawLineType(value.Key + 1));
                        }
                    }
                }

                OnPropertyChanged("SelectedDetFig1Line");
            }
        }

    private bool IsZeroPoint;

        public Dictionary<DrawLineDirectionT, List<Tuple<double, double>>> DrawLineDirectionDic { get; set; }

        public int CountDirection { get; set; }

    private Brush borderImageBackground;
    public Brush BorderImageBackground
    {
      get => this.borderImageBackground;
      set
      {
        this.borderImageBackground = value;
        OnPropertyChanged("BorderImageBackground");
      }
    }

    private string yellowLabel;
        public string YellowLabel
        {
            get => this.yellowLabel;
            set
            {
                this.yellowLabel = value;
                OnPropertyChanged("YellowLabel");
            }
        }

    private string whiteLabel;
        public string WhiteLabel
        {
            get => this.whiteLabel;
            set
            {
                this.whiteLabel = value;
                OnPropertyChanged("WhiteLabel");
            }
        }

    private double tabItemHeaderWidth;
        public double TabItemHeaderWidth
        {
            get => this.tabItemHeaderWidth;
            set
            {
                this.tabItemHeaderWidth = value;
                OnPropertyChanged("TabItemHeaderWidth");
            }
        }

    private double stepperWidth;
        public double StepperWidth
        {
            get => this.stepperWidth;
            set
            {
                this.stepperWidth = value;
                OnPropertyChanged("StepperWidth");
            }
        }

    private string step3Info;
    public string Step3Info
    {
      get => this.step3Info;
      set
      {
        this.step3Info = value;
        OnPropertyChanged("Step3Info");
      }
    }

    private string step3Header;
    public string Step3Header
    {
      get => this.step3Header;
      set
      {
        this.step3Header = value;
        OnPropertyChanged("Step3Header");
      }
    }

    private string step2Info;
    public string Step2Info
    {
      get => this.step2Info;
      set
      {
        this.step2Info = value;
        OnPropertyChanged("Step2Info");
      }
    }

    private string step2Header;
    public string Step2Header
    {
      get => this.step2Header;
      set
      {
        this.step2Header = value;
        OnPropertyChanged("Step2Header");
      }
    }

    private string step1Info;
    public string Step1Info
    {
      get => this.step1Info;
      set
      {
        this.step1Info = value;
        OnPropertyChanged("Step1Info");
      }
    }

    private string step1Header;
    public string Step1Header
    {
      get => this.step1Header;
      set
      {
        this.step1Header = value;
        OnPropertyChanged("Step1Header");
      }
    }

    private string showModePageTipMsg;
        public string ShowModePageTipMsg
        {
            get => this.showModePageTipMsg;
            set
            {
                this.showModePageTipMsg = value;
                OnPropertyChanged("ShowModePageTipMsg");
            }
        }

    private string showModePageText;
        public string ShowModePageText
        {
            get => this.showModePageText;
            set
            {
                this.showModePageText = value;
                OnPropertyChanged("ShowModePageText");
            }
        }

    private string showBtnContent;
        public string ShowBtnContent
        {
            get => this.showBtnContent;
            set
            {
                this.showBtnContent = value;
                OnPropertyChanged("ShowBtnContent");
            }
        }

    private string redLabel;
        public string RedLabel
        {
            get => this.redLabel;
            set
            {
                this.redLabel = value;
                OnPropertyChanged("RedLabel");
            }
        }

    private string purpleLabel;
        public string PurpleLabel
        {
            get => this.purpleLabel;
            set
            {
                this.purpleLabel = value;
                OnPropertyChanged("PurpleLabel");
            }
        }

    private string pinkLabel;
        public string PinkLabel
        {
            get => this.pinkLabel;
            set
            {
                this.pinkLabel = value;
                OnPropertyChanged("PinkLabel");
            }
        }

    private string onFlg;
        public string OnFlg
        {
            get => this.onFlg;
            set
            {
                this.onFlg = value;
                OnPropertyChanged("OnFlg");
            }
        }

    private string offFlg;
    public string OffFlg
    {
      get => this.offFlg;
      set
      {
        this.offFlg = value;
        OnPropertyChanged("OffFlg");
      }
    }

        public ExpandDelegateCommand NotifyDeleteCommand { get; set; }

        private string notify4Label;
        public string Notify4Label
        {
            get { return notify4Label; }
            set
            {
                notify4Label = value;
                OnPropertyChanged("Notify4Label");
            }
        }

        private string notify3Label;
        public string Notify3Label
        {
            get { return notify3Label; }
            set
            {
                notify3Label = value;
                OnPropertyChanged("Notify3Label");
            }
        }

        private string notify2Label;
        public string Notify2Label
        {
            get { return notify2Label; }
            set
            {
                notify2Label = value;
                OnPropertyChanged("Notify2Label");
            }
        }

        private string notify1Label;
        public string Notify1Label
        {
            get { return notify1Label; }
            set
            {
                notify1Label = value;
                OnPropertyChanged("Notify1Label");
            }
        }

        private string mqttNotifyText;
        public string MqttNotifyText
        {
            get { return mqttNotifyText; }
            set
            {
                mqttNotifyText = value;
                OnPropertyChanged("MqttNotifyText");
            }
        }

        private string mqttNotifyLinkButtonTip;
        public string MqttNotifyLinkButtonTip
        {
            get { return mqttNotifyLinkButtonTip; }
            set
            {
                mqttNotifyLinkButtonTip = value;
                OnPropertyChanged("MqttNotifyLinkButtonTip");
            }
        }

        private string mqttNotifyLinkButtonSettingLabel;
        public string MqttNotifyLinkButtonSettingLabel
        {
            get { return mqttNotifyLinkButtonSettingLabel; }
            set
            {
                mqttNotifyLinkButtonSettingLabel = value;
                OnPropertyChanged("MqttNotifyLinkButtonSettingLabel");
            }
        }

        public ObservableCollection<AI_VMDDataInfo> ListViewDeviceDataTable
        {
            get => this._listViewDeviceDataTable;
            set
            {
                this._listViewDeviceDataTable = value;
                OnPropertyChanged("ListViewDeviceDataTable");
            }
        }

    private string lineSettingText;
        public string LineSettingText
        {
            get => this.lineSettingText;
            set
            {
                this.lineSettingText = value;
                OnPropertyChanged("LineSettingText");
            }
        }

    private string lightBlueLabel;
        public string LightBlueLabel
        {
            get => this.lightBlueLabel;
            set
            {
                this.lightBlueLabel = value;
                OnPropertyChanged("LightBlueLabel");
            }
        }

    private string informationTitle;
        public string InformationTitle
        {
            get => this.informationTitle;
            set
            {
                this.informationTitle = value;
                OnPropertyChanged("InformationTitle");
            }
        }

    private string infoIntervalPrompts;
        public string InfoIntervalPrompts
        {
            get => this.infoIntervalPrompts;
            set
            {
                this.infoIntervalPrompts = value;
                OnPropertyChanged("InfoIntervalPrompts");
            }
        }

    private double inImageSize;
        public double InImageSize
        {
            get => this.inImageSize;
            set
            {
                this.inImageSize = value;
                OnPropertyChanged("InImageSize");
            }
        }

    private string greenLabel;
        public string GreenLabel
        {
            get => this.greenLabel;
            set
            {
                this.greenLabel = value;
                OnPropertyChanged("GreenLabel");
            }
        }

    private string finishedButtonText;
    public string FinishedButtonText
    {
      get => this.finishedButtonText;
      set
      {
        this.finishedButtonText = value;
        OnPropertyChanged("FinishedButtonText");
      }
    }

    private string detailedSettingTip;
    public string DetailedSettingTip
    {
      get => this.detailedSettingTip;
      set
      {
        this.detailedSettingTip = value;
        OnPropertyChanged("DetailedSettingTip");
      }
    }

    private string detailedSettingText;
    public string DetailedSettingText
    {
      get => this.detailedSettingText;
      set
      {
        this.detailedSettingText = value;
        OnPropertyChanged("DetailedSettingText");
      }
    }

    private string continueButtonText;
    public string ContinueButtonText
    {
      get => this.continueButtonText;
      set
      {
        this.continueButtonText = value;
        OnPropertyChanged("ContinueButtonText");
      }
    }

        public ExpandDelegateCommand ChangePageCmd { get; set; }

    private string blueLabel;
        public string BlueLabel
        {
            get => this.blueLabel;
            set
            {
                this.blueLabel = value;
                OnPropertyChanged("BlueLabel");
            }
        }

    private string backButtonText;
    public string BackButtonText
    {
      get => this.backButtonText;
      set
      {
        this.backButtonText = value;
        OnPropertyChanged("BackButtonText");
      }
    }

    private ExpandDrawColorT areaDrawColor;
        public ExpandDrawColorT AreaDrawColor
        {
            get => this.areaDrawColor;
            set
            {
                this.areaDrawColor = value;
                // ToDrawArea is 1-based and the tab index is 0-based.
                TabSelectedIndex = (int)AreaDrawColor.ToDrawArea() - 1;
                OnPropertyChanged("AreaDrawColor");
            }
        }
    

        private string _informationLine1;
        public string InformationLine1
        {
            get
            {
                return this._informationLine1;
            }
            set
            {
                this._informationLine1 = value;
                OnPropertyChanged("InformationLine1");
            }
        }

        private string _informationLine2;
        public string InformationLine2
        {
            get
            {
                return this._informationLine2;
            }
            set
            {
                this._informationLine2 = value;
                OnPropertyChanged("InformationLine2");
            }
        }

        private string _informationLine3;
        public string InformationLine3
        {
            get
            {
                return this._informationLine3;
            }
            set
            {
                this._informationLine3 = value;
                OnPropertyChanged("InformationLine3");
            }
        }

        private string _onsiteLearningObjectText;
        public string OnsiteLearningObjectText
        {
            get
            {
                return this._onsiteLearningObjectText;
            }
            set
            {
                this._onsiteLearningObjectText = value;
                OnPropertyChanged("OnsiteLearningObjectText");
            }
        }

        private string _onsiteLearningObjectTip;
        public string OnsiteLearningObjectTip
        {
            get
            {
                return this._onsiteLearningObjectTip;
            }
            set
            {
                this._onsiteLearningObjectTip = value;
                OnPropertyChanged("OnsiteLearningObjectTip");
            }
        }

        private string _addressLabel;
        public string AddressLabel
        {
            get
            {
                return this._addressLabel;
            }
            set
            {
                this._addressLabel = value;
                OnPropertyChanged("AddressLabel");
            }
        }

        private string _addressTip;
        public string AddressTip
        {
            get
            {
                return this._addressTip;
            }
            set
            {
                this._addressTip = value;
                OnPropertyChanged("AddressTip");
            }
        }

        private string _radioButtonText;
        public string RadioButtonText
        {
            get
            {
                return this._radioButtonText;
            }
            set
            {
                this._radioButtonText = value;
                OnPropertyChanged("RadioButtonText");
            }
        }

        private string _mqttSendDataTip;
        public string MqttSendDataTip
        {
            get
            {
                return this._mqttSendDataTip;
            }
            set
            {
                this._mqttSendDataTip = value;
                OnPropertyChanged("MqttSendDataTip");
            }
        }

        private string _otherText;
        public string OtherText
        {
            get
            {
                return this._otherText;
            }
            set
            {
                this._otherText = value;
                OnPropertyChanged("OtherText");
            }
        }

        private Visibility _information2Visibility;
        public Visibility Information2Visibility
        {
            get
            {
                return this._information2Visibility;
            }
            set
            {
                this._information2Visibility = value;
                OnPropertyChanged("Information2Visibility");
            }
        }

    

        /// <summary>
        /// The post value of a mask figure from its current points (as AI_VMDAreaPageViewModel
        /// writes it).
        /// </summary>
        private String SavePosData(DrawAreaT area)
        {
            var pos = GetPosByAiVMD(area);

            string strData = string.Empty;
            // Fewer than four points produce an empty string, which is still stored below and so
            // clears the area's saved coordinates.
            if ((pos != null) && (pos.Count >= 4))
            {
                for (int i = 0; i < pos.Count; i++)
                {
                    if (i == 0)
                    {
                        // The first point's X is written in decimal and the second point's X in
                        // hex. Only from the third point on do X and Y form coordinates, each
                        // padded to four digits, e.g. X=12, Y=340 gives "00120340". Values over
                        // 9999 would widen the field.
                        strData = Convert.ToString(pos[i].X);
                    }
                    else if (i == 1)
                    {
                        strData = strData + MyExtensions.ToHexStr(pos[i].X);
                    }
                    else
                    {
                        strData = strData + Convert.ToString(pos[i].X).PadLeft(4, '0');
                        strData = strData + Convert.ToString(pos[i].Y).PadLeft(4, '0');
                    }
                }
            }
            // stored under the mask CGI that GetDetFlgXYInfo reads the figure back from
            ExpandRAMData.Instance.SetCameraData(MaskAreaCgi[area], strData, CurrentDataPosition);

            return strData;
        }
    }
}
