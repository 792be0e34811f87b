/*
 * Edits the detection settings of drawn detector areas and posts changed values back to the camera
 * through the current page view model. It fills a selector with the areas that have a graphic,
 * loads default or per-area values into the name, time, score, area-threshold, inversion and
 * pass-direction editors, and sends them on save. The EnlargeThumbnailViewModel found in
 * DataContext supplies the drawn graphics, the active page view model and the guidance view model.
 * Selector key 0 is a batch entry whose ticked settings go to every drawn area; any other key
 * edits one area and posts all six values. m_pageTocontrol is raised around programmatic
 * reselection so the selector handler does not push the area back to the drawing.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Enum;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// AreaSettingStepControl.xaml 的交互逻辑
    /// </summary>
    public partial class AreaSettingStepControl : DetAreaElement
    {        
        /// <summary>
        /// Key of the blank entry that heads the area selector; NextCallBack treats a selection
        /// with this key as nothing chosen.
        /// </summary>
        private int m_selectSpaceIndex = -1;

        /// <summary>
        /// Format templates shared with the guidance view model. Formatted with an area number and
        /// parsed to CgiReqT, indexes 0 to 5 give that area's name, detection time, score, area
        /// threshold, target inversion and pass-direction requests, as the numbered comments in
        /// UpdataDetCgi show.
        /// </summary>
        public static List<string> CgiReqNameTpls = AI_StatusChangeDetGuidanceViewModel.CgiReqNameTpls;

        /// <summary>
        /// Number of entries in the area selector, including the blank entry; EditDetNumber
        /// refreshes it after each rebuild.
        /// </summary>
        public static readonly DependencyProperty DetNumberCountProperty =
            DependencyProperty.Register("DetNumberCount", typeof(int), typeof(AreaSettingStepControl), new PropertyMetadata(0));
        public static readonly DependencyProperty SaveButtonVisibilityProperty =
            DependencyProperty.Register("SaveButtonVisibility", typeof(Visibility), typeof(AreaSettingStepControl), new PropertyMetadata(Visibility.Visible));

        /// <summary>
        /// These five flags mirror the setting checkboxes for bindings outside the control; in this
        /// code they are written only by the checkBox*_Click handlers and InitCheckBox.
        /// </summary>
        public static readonly DependencyProperty DetTimeIsCheckedProperty =
            DependencyProperty.Register("DetTimeIsChecked", typeof(bool), typeof(AreaSettingStepControl), new PropertyMetadata(false));
        public static readonly DependencyProperty DetScoreIsCheckedProperty =
            DependencyProperty.Register("DetScoreIsChecked", typeof(bool), typeof(AreaSettingStepControl), new PropertyMetadata(false));
        public static readonly DependencyProperty DetAreaIsCheckedProperty =
            DependencyProperty.Register("DetAreaIsChecked", typeof(bool), typeof(AreaSettingStepControl), new PropertyMetadata(false));
        public static readonly DependencyProperty DetInvIsCheckedProperty =
            DependencyProperty.Register("DetInvIsChecked", typeof(bool), typeof(AreaSettingStepControl), new PropertyMetadata(false));
        public static readonly DependencyProperty DetLeftIsCheckedProperty =
            DependencyProperty.Register("DetLeftIsChecked", typeof(bool), typeof(AreaSettingStepControl), new PropertyMetadata(false));

        /// <summary>
        /// Area last chosen in the selector by the user or pushed in through
        /// LiveToControlSelectedDetArea; NextCallBack uses it to pick which area's camera values to
        /// compare.
        /// </summary>
        public static readonly DependencyProperty SelectedDetAreaProperty =
            DependencyProperty.Register("SelectedDetArea", typeof(DetectorDrawAreaEnum), typeof(AreaSettingStepControl), new PropertyMetadata(DetectorDrawAreaEnum.AreaId1));

        /// <summary>
        /// One-shot input from the page: setting a non-null area reselects it in the control, and
        /// the callback then clears the property so the same area can be pushed again.
        /// </summary>
        public static readonly DependencyProperty LiveToControlSelectedDetAreaProperty =
            DependencyProperty.Register("LiveToControlSelectedDetArea", typeof(DetectorDrawAreaEnum?), typeof(AreaSettingStepControl), new PropertyMetadata(null, LiveToControlSelectedDetAreaCallback));

        /// <summary>
        /// Height for the save button; the default 0 leaves the height from the markup untouched.
        /// </summary>
        public static readonly DependencyProperty ButtonHeight32Property =
            DependencyProperty.Register("ButtonHeight32", typeof(double), typeof(AreaSettingStepControl), new PropertyMetadata(0.0, ButtonHeight32Callback));

        /// <summary>
        /// One-shot trigger: setting it to true resets the checkboxes and rebuilds the area
        /// selector, and the callback sets it back to false so it can fire again.
        /// </summary>
        public static readonly DependencyProperty InitCheckedProperty =
            DependencyProperty.Register("InitChecked", typeof(bool), typeof(AreaSettingStepControl), new PropertyMetadata(false,InitCheckedPropertyCallback));

        /// <summary>
        /// Raised while the control itself changes the selector's selection, so
        /// cbxDetNumber_SelectionChangedEvent then skips writing SelectedDetArea and selecting a
        /// polygon.
        /// </summary>
        private bool m_pageTocontrol = false;

        public int DetNumberCount
        {
            get { return (int)GetValue(DetNumberCountProperty); }
            set { SetValue(DetNumberCountProperty, value); }
        }

        public Visibility SaveButtonVisibility
        {
            get { return (Visibility)GetValue(SaveButtonVisibilityProperty); }
            set { SetValue(SaveButtonVisibilityProperty, value); }
        }

        public bool DetTimeIsChecked
        {
            get { return (bool)GetValue(DetTimeIsCheckedProperty); }
            set { this.SetValue(DetTimeIsCheckedProperty, value); }
        }

        public bool DetScoreIsChecked
        {
            get { return (bool)GetValue(DetScoreIsCheckedProperty); }
            set { this.SetValue(DetScoreIsCheckedProperty, value); }
        }

        public bool DetAreaIsChecked
        {
            get { return (bool)GetValue(DetAreaIsCheckedProperty); }
            set { this.SetValue(DetAreaIsCheckedProperty, value); }
        }

        public bool DetInvIsChecked
        {
            get { return (bool)GetValue(DetInvIsCheckedProperty); }
            set { this.SetValue(DetInvIsCheckedProperty, value); }
        }

        public bool DetLeftIsChecked
        {
            get { return (bool)GetValue(DetLeftIsCheckedProperty); }
            set { this.SetValue(DetLeftIsCheckedProperty, value); }
        }

        public DetectorDrawAreaEnum SelectedDetArea
        {
            get { return (DetectorDrawAreaEnum)GetValue(SelectedDetAreaProperty); }
            set { this.SetValue(SelectedDetAreaProperty, value); }
        }

        public DetectorDrawAreaEnum? LiveToControlSelectedDetArea
        {
            get { return (DetectorDrawAreaEnum?)GetValue(LiveToControlSelectedDetAreaProperty); }
            set { this.SetValue(LiveToControlSelectedDetAreaProperty, value); }
        }

        /// <summary>
        /// A null value, including the reset at the end of this callback, returns at once, so the
        /// reset does not recurse into reselection. EditDetNumber runs with m_pageTocontrol raised
        /// so the selector handler leaves the drawing alone, and SelectedDetArea is written only
        /// when it differs.
        /// </summary>
        private static void LiveToControlSelectedDetAreaCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DetectorDrawAreaEnum? newSelectedDetArea = (DetectorDrawAreaEnum?)e.NewValue;
            if (!newSelectedDetArea.HasValue)
                return;

            AreaSettingStepControl stepControl = (AreaSettingStepControl)d;
            stepControl.m_pageTocontrol = true;
            stepControl.EditDetNumber(newSelectedDetArea.Value);
            stepControl.m_pageTocontrol = false;

            if (stepControl.SelectedDetArea != newSelectedDetArea.Value)
            {
                stepControl.SelectedDetArea = newSelectedDetArea.Value;
            }
            
            // Clearing makes the property act as a command: a dependency property callback only
            // fires on a change, so pushing AreaId3 twice in a row would otherwise be ignored the
            // second time.
            stepControl.LiveToControlSelectedDetArea = null;
        }

        public double ButtonHeight32
        {
            get { return (double)GetValue(ButtonHeight32Property); }
            set { SetValue(ButtonHeight32Property, value); }
        }

        private static void ButtonHeight32Callback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AreaSettingStepControl control = (AreaSettingStepControl)d;
            double value = (double)e.NewValue;

            // 0 is the registered default, so a property that was never set does not override the
            // button height.
            if (value == 0)
                return;

            control.btnSave.Height = value;
        }

        public bool InitChecked
        {
            get { return (bool)GetValue(InitCheckedProperty); }
            set { SetValue(InitCheckedProperty, value); }
        }

        private static void InitCheckedPropertyCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Only the change to true acts; the reset to false below re-enters this callback and
            // stops here.
            if (!(bool)e.NewValue)
            {
                return;
            }

            AreaSettingStepControl menuControl = (AreaSettingStepControl)d;
            menuControl.InitCheckBox();
            // The reset comes before the rebuild so that a later true counts as a change and
            // triggers again.
            menuControl.InitChecked = false;
            menuControl.EditDetNumberCombox();
        }

        /// <summary>
        /// Selector item last reported by cbxDetNumber_SelectionChangedEvent; null when the event
        /// carried no item.
        /// </summary>
        public KeyValuePair<int, string>? SelectedItem { get; set; }

        /// <summary>
        /// Texts and the save command are set right after the markup is built, because both use
        /// named elements from it.
        /// </summary>
        public AreaSettingStepControl()
        {
            InitializeComponent();
            this.InitLanguageByPage();
            this.InitCommandByPage();
        }

        /// <summary>
        /// Loaded can be raised more than once, each time the control enters the visual tree, so
        /// each handler is removed before it is added to keep a single subscription.
        /// </summary>
        private void StepControl_Loaded(object sender, RoutedEventArgs e)
        {

            this.cbxDetNumber.SelectionChangedEvent -= cbxDetNumber_SelectionChangedEvent;
            this.cbxDetNumber.SelectionChangedEvent += cbxDetNumber_SelectionChangedEvent;
            if (GetEnlargeThumbnailViewModel() != null)
            {
                // The current page is read on every load, and NextCallBack is hooked only when
                // that page is the status-change guidance page.
                var viewModel = GetEnlargeThumbnailViewModel().GetCurrentViewModel();
                if (viewModel != null)
                {
                    if (viewModel is AI_StatusChangeDetGuidanceViewModel)
                    {
                        var statusChangeDetGuidanceViewModel = (AI_StatusChangeDetGuidanceViewModel)viewModel;
                        statusChangeDetGuidanceViewModel.NextCallBack -= AreaSettingStepControl_NextCallBack;
                        statusChangeDetGuidanceViewModel.NextCallBack += AreaSettingStepControl_NextCallBack;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the selector items from scratch. The blank entry (key -1) always comes first.
        /// The batch entry (key 0) is added once, just before the first drawn area found. Each area
        /// 1 to 16 that has a graphic then gets its number as key and a label made of the number, a
        /// colon and the name read from the camera parameters, such as "3:" followed by the name.
        /// With no drawn areas only the blank entry remains.
        /// </summary>
        private void EditDetNumberCombox()
        {
            Dictionary<int, string> areaDic = new Dictionary<int, string>();
            areaDic.Add(m_selectSpaceIndex, " ");
            for (DetectorDrawAreaEnum areaId = DetectorDrawAreaEnum.AreaId1; (int)areaId <= 16; areaId++)
            {
                if (GetEnlargeThumbnailViewModel().DrawGraphicsExtHelper.GraphicsIsExistsById(areaId)) //在EnlargeThumbnailViewModel.DrawGraphicExtHelper中，存储圖形，根據Area ID尋找是否存在
                {
                    // ContainsKey keeps the second and later drawn areas from adding key 0 again,
                    // which would make Dictionary.Add throw.
                    if (!areaDic.ContainsKey(0))
                    {
                        areaDic.Add(0, CommonFunc.GetLanguageStr(85939));
                    }

                    areaDic.Add((int)areaId, string.Format("{0}{1}{2}", (int)areaId, ":", CgiParamMgr.GetStrValue(string.Format(CgiReqNameTpls[0], (int)(areaId)).ToEnumDef<CgiReqT>(), false)));
                }
            }
            // Assigning a new dictionary replaces the whole item list in one step.
            this.cbxDetNumber.ComboBoxItemSource = areaDic;
        }

        /// <summary>
        /// Selects toArea in a freshly rebuilt selector and resets the editors for it. The index is
        /// found by walking the items in order until a key matches: items -1, 0, 2 and 5 with
        /// toArea 5 give index 3. When the selector has no selection after the rebuild, the walk is
        /// skipped and index 0, the first item, is used.
        /// </summary>
        private void EditDetNumber(DetectorDrawAreaEnum toArea)
        {
            int selectedIndex = 0;
            //檢知番号 區塊                                                  
            this.cbxDetNumber.TipText = CommonFunc.GetLanguageStr(86651);
            EditDetNumberCombox();
            //選中Index
            if (this.cbxDetNumber.SelectedItem != null)
            {
                foreach (KeyValuePair<int, string> val in this.cbxDetNumber.ComboBoxItemSource)
                {
                    KeyValuePair<int, string>? objVal = val;
                    if (objVal.Value.Key == (int)toArea)
                    {
                        break;
                    }

                    selectedIndex++;
                }
            }
            // Setting -1 first means the following assignment changes the inner ComboBox selection
            // even when the same index is chosen again.
            this.cbxDetNumber.comboBox.SelectedIndex = -1;
            // A count of 1 means the selector holds only the blank entry, so no area is drawn.
            if (this.cbxDetNumber.ComboBoxItemSource.Count > 1) //有檢知區域選中
            {
                this.cbxDetNumber.comboBox.SelectedIndex = selectedIndex;
                this.cbxDetNumber.IsEnabled = true;
            }
            else //沒有檢知區域選中
            {
                // Switching toArea to NOTHING makes ControlEnabled and the polygon selection below
                // treat the view as having nothing to edit.
                toArea = DetectorDrawAreaEnum.NOTHING;
                this.cbxDetNumber.IsEnabled = false;
            }

            ControlEnabled(toArea);
            // For NOTHING or the batch entry (0), no single area is selected, so the drawing's
            // polygon selection takes that value and the editor bindings are refreshed here.
            if (toArea == DetectorDrawAreaEnum.NOTHING || (int)toArea == 0)
            {
                GetEnlargeThumbnailViewModel().DrawGraphicsExtHelper.SelectPolygonGraphics(toArea);
                UpdataDetCgi(true);
            }
			
			//代表有幾個檢知器 
            DetNumberCount = cbxDetNumber.ComboBoxItemSource.Count;
            // Each handler is removed before it is added, so repeated calls leave one subscription
            // each, and the handlers are wired only after the selection and the ControlEnabled
            // reset above.
            this.cebDetTime.checkBox.Click -= checkBoxDetTime_Click;
            this.cbxDetTime.SelectionChangedEvent -= CbxDetTime_SelectionChangedEvent;

            this.cebDetScore.checkBox.Click -= checkBoxDetScore_Click;
            this.sliderDetScore.txtSlider.TextChanged -= TxtSlider_TextChanged;

            this.cebDetArea.checkBox.Click -= checkBoxDetArea_Click;
            this.sliderDetArea.txtSlider.TextChanged -= SliderDetArea_TextChanged;

            this.cebDetInv.checkBox.Click -= checkBoxDetInv_Click;
            this.cbxDetInv.SelectionChangedEvent -= CbxDetInv_SelectionChangedEvent;

            this.cebDetLeft.checkBox.Click -= checkBoxDetLeft_Click;
            this.cbxDetLeft.SelectionChangedEvent -= CbxDetLeft_SelectionChangedEvent;

            //監聽要放在最底部
            this.cebDetTime.checkBox.Click += checkBoxDetTime_Click;
            this.cbxDetTime.SelectionChangedEvent += CbxDetTime_SelectionChangedEvent;

            this.cebDetScore.checkBox.Click += checkBoxDetScore_Click;
            this.sliderDetScore.txtSlider.TextChanged += TxtSlider_TextChanged;
      
            this.cebDetArea.checkBox.Click += checkBoxDetArea_Click;
            this.sliderDetArea.txtSlider.TextChanged += SliderDetArea_TextChanged;

            this.cebDetInv.checkBox.Click += checkBoxDetInv_Click;
            this.cbxDetInv.SelectionChangedEvent += CbxDetInv_SelectionChangedEvent;

            this.cebDetLeft.checkBox.Click += checkBoxDetLeft_Click;
            this.cbxDetLeft.SelectionChangedEvent += CbxDetLeft_SelectionChangedEvent;
        }

        /// <summary>
        /// Tells whether an editor still shows the camera's value. For a combo box with a
        /// selection, the shown text is compared with the camera value turned into its localized
        /// enum text: EnableT for inversion and pass direction, DetTimeT for time. For any other
        /// CgiReq the camera text stays empty. For a slider, both numbers are compared as strings,
        /// so 50 and 50 match. A combo box without a selection, or an element of neither type,
        /// compares two empty strings and counts as unchanged.
        /// </summary>
        private bool CheckControlInit(object elementBase)
        {
            string current = string.Empty;
            string cameraCurrent = string.Empty;
            ComboBoxElement cbxEle = elementBase as ComboBoxElement;
            if (cbxEle != null)
            {
                if (cbxEle.SelectedItem != null)
                {
                    current = cbxEle.SelectedItem.Value.Value;
                    if (cbxEle.CgiReq == CgiReqT.StatusChangeDet_Det_Inv1 || cbxEle.CgiReq == CgiReqT.StatusChangeDet_Det_Left_Switch1)
                    {
                        // ValueByCamera is parsed as an integer enum value before the language id
                        // is looked up, so a non-numeric camera value makes int.Parse throw.
                        cameraCurrent = CommonFunc.GetLanguageStr(CommonResource.GetEnumAttributeByField((EnableT)int.Parse(cbxEle.ValueByCamera.ToString())).LanId);
                    }
                    else if (cbxEle.CgiReq == CgiReqT.StatusChangeDet_Det_Time1)
                    {
                        cameraCurrent = CommonFunc.GetLanguageStr(CommonResource.GetEnumAttributeByField((DetTimeT)int.Parse(cbxEle.ValueByCamera.ToString())).LanId);
                    }

                    return current == cameraCurrent;
                }              
            }

            SliderElement sliderEle = elementBase as SliderElement;
            if (sliderEle != null)
            {
                current = sliderEle.SliderValue.ToString();
                cameraCurrent = sliderEle.ValueByCamera.ToString();
            }

            return current == cameraCurrent;
        }
        /// <summary>
        /// When the threshold slider's text moves away from the camera value, its checkbox is
        /// ticked. The click handler is then called by hand because setting IsChecked from code
        /// does not raise Click, and this keeps DetAreaIsChecked in step.
        /// </summary>
        private void SliderDetArea_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (CheckControlInit(sliderDetArea))
            {

                return;
            }

            this.cebDetArea.IsChecked = true;
            checkBoxDetArea_Click(this.cebDetArea.checkBox, new RoutedEventArgs());
        }

        /// <summary>
        /// Same pattern for the score slider, feeding DetScoreIsChecked.
        /// </summary>
        private void TxtSlider_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (CheckControlInit(sliderDetScore))
            {

                return;
            }

            this.cebDetScore.IsChecked = true;
            checkBoxDetScore_Click(this.cebDetScore.checkBox, new RoutedEventArgs());
        }

        private void CbxDetTime_SelectionChangedEvent(object sender, EventArgs e)
        {
            if (CheckControlInit(cbxDetTime))
            {

                return;
            }

            this.cebDetTime.IsChecked = true;
            checkBoxDetTime_Click(this.cebDetTime.checkBox, new RoutedEventArgs());
        }

        /// <summary>
        /// sender is the newly selected item, not the combo box. Pass direction excludes the
        /// threshold and inversion settings: key 1 disables their editors, and any other key
        /// enables them again. The pass-direction checkbox is ticked only when the selection
        /// differs from the camera value.
        /// </summary>
        private void CbxDetLeft_SelectionChangedEvent(object sender, EventArgs e)
        {
            if (sender == null)
                return;

            if (((KeyValuePair<int, string>)sender).Key == 1)
            {
                this.cebDetArea.IsEnabled = false;
                this.sliderDetArea.IsEnabled = false;
                this.cebDetInv.IsEnabled = false;
                this.cbxDetInv.IsEnabled = false;
            }
            else
            {
                this.cebDetArea.IsEnabled = true;
                this.sliderDetArea.IsEnabled = true;
                this.cebDetInv.IsEnabled = true;
                this.cbxDetInv.IsEnabled = true;
            }

            if (CheckControlInit(cbxDetLeft))
            {

                return;
            }

            this.cebDetLeft.IsChecked = true;
            checkBoxDetLeft_Click(this.cebDetLeft.checkBox, new RoutedEventArgs());
        }

        /// <summary>
        /// Inversion uses the same rule in reverse: key 1 disables the pass-direction editors.
        /// </summary>
        private void CbxDetInv_SelectionChangedEvent(object sender, EventArgs e)
        {
            if (sender == null)
                return;

            if (((KeyValuePair<int, string>)sender).Key == 1)
            {
                this.cebDetLeft.IsEnabled = false;
                this.cbxDetLeft.IsEnabled = false;
            }
            else
            {
                this.cebDetLeft.IsEnabled = true;
                this.cbxDetLeft.IsEnabled = true;
            }

            if (CheckControlInit(cbxDetInv))
            {

                return;
            }

            this.cebDetInv.IsChecked = true;
            checkBoxDetInv_Click(this.cebDetInv.checkBox, new RoutedEventArgs());
        }

        /// <summary>
        /// Handles a new selector entry. On the status-change page a user's choice is written to
        /// SelectedDetArea and highlighted in the drawing; with m_pageTocontrol raised the control
        /// only follows a programmatic selection and skips that. The batch entry shows the
        /// per-setting checkboxes and loads defaults, while an area entry rebinds the editors to
        /// that area and enables the name. ControlEnabled then clears the ticks and enables or
        /// disables the editors.
        /// </summary>
        private void cbxDetNumber_SelectionChangedEvent(object sender, EventArgs e)
        {
            SelectedItem = (KeyValuePair<int, string>?)sender;
            if (SelectedItem == null)
                return;
            // Stays NOTHING off the status-change page, so ControlEnabled below disables every
            // editor there.
            DetectorDrawAreaEnum area = DetectorDrawAreaEnum.NOTHING;
            if (GetEnlargeThumbnailViewModel().GetCurrentViewModel().IsAiStatusChangePage())
            {
                if (SelectedItem != null)
                {
                    area = (DetectorDrawAreaEnum)(SelectedItem.Value.Key);
                    if (!m_pageTocontrol)
                    {
                        this.SelectedDetArea = area;
                        GetEnlargeThumbnailViewModel().DrawGraphicsExtHelper.SelectPolygonGraphics(area);

                        KeyValuePair<int, string>? listItem = GetEnlargeThumbnailViewModel().DeleteListSelectedItemDet;
                        if (listItem != null)
                        {
                            // area 0 is the batch entry rather than a drawn area, so with a
                            // delete-list selection other than key 1 the delete button is turned
                            // off.
                            if (listItem.Value.Key != 1)
                            {
                                if (area == 0)
                                {
                                    GetEnlargeThumbnailViewModel().DeleteBtnIsEnabled = false;
                                }
                            }
                        }
                    }
                }
            }

            // In the batch entry the checkboxes choose which settings are written to all drawn
            // areas, so they are shown and the editors start from defaults.
            if (cbxDetNumber.SelectedItem.Value.Key == 0)   //新規
            {
                cebDetTime.Visibility = Visibility.Visible;
                cebDetScore.Visibility = Visibility.Visible;
                cebDetArea.Visibility = Visibility.Visible;
                cebDetInv.Visibility = Visibility.Visible;
                cebDetLeft.Visibility = Visibility.Visible;
                GetDetDefalutValue();
            }
            else    //名稱
            {
                // A single area posts every value on save, so the editors are rebound to that
                // area's requests and the per-setting checkboxes are hidden.
                UpdataDetCgi(true);
                cebDetTime.Visibility = Visibility.Collapsed;
                cebDetScore.Visibility = Visibility.Collapsed;
                cebDetArea.Visibility = Visibility.Collapsed;
                cebDetInv.Visibility = Visibility.Collapsed;
                cebDetLeft.Visibility = Visibility.Collapsed;

                GetDisPlayValue();
            }
            ControlEnabled(area);
        }

        /// <summary>
        /// Resets the editors for an area: all are enabled, or all disabled for NOTHING, and all
        /// five ticks are cleared. The click handlers are called directly because setting IsChecked
        /// does not raise Click, so the Det*IsChecked properties also drop to false. For a real
        /// area, the inversion and pass-direction handlers are then replayed with the current
        /// selections, which puts their mutual disabling back over the blanket enable.
        /// </summary>
        private void ControlEnabled(DetectorDrawAreaEnum area)
        {
            bool enable = true;
            if (area == DetectorDrawAreaEnum.NOTHING)
            {
                enable = false;
            }

            //檢知器名稱
            this.tbxDetName.IsEnabled = enable;
            //検知時間
            this.cebDetTime.IsEnabled = enable;
            this.cbxDetTime.IsEnabled = enable;
            //検出度合
            this.cebDetScore.IsEnabled = enable;
            this.sliderDetScore.IsEnabled = enable;
            //検知面積閾値
            this.cebDetArea.IsEnabled = enable;
            this.sliderDetArea.IsEnabled = enable;
            //検出対象反転
            this.cebDetInv.IsEnabled = enable;
            this.cbxDetInv.IsEnabled = enable;

            this.cebDetLeft.IsEnabled = enable;
            this.cbxDetLeft.IsEnabled = enable;
            //反映Button
            this.btnSave.IsEnabled = enable;

            this.cebDetTime.IsChecked = false;
            this.cebDetScore.IsChecked = false;
            this.cebDetArea.IsChecked = false;
            this.cebDetInv.IsChecked = false;
            this.cebDetLeft.IsChecked = false;
            
            checkBoxDetInv_Click(this.cebDetInv.checkBox, new RoutedEventArgs());
            checkBoxDetLeft_Click(this.cebDetLeft.checkBox, new RoutedEventArgs());
            checkBoxDetTime_Click(this.cebDetTime.checkBox, new RoutedEventArgs());
            checkBoxDetScore_Click(this.cebDetScore.checkBox, new RoutedEventArgs());
            checkBoxDetArea_Click(this.cebDetArea.checkBox, new RoutedEventArgs());
            // The replays can also tick the inversion or pass-direction checkbox again when its
            // selection differs from the camera value.
            if (area != DetectorDrawAreaEnum.NOTHING)
            {
                CbxDetInv_SelectionChangedEvent(this.cbxDetInv.SelectedItem, new EventArgs());
                CbxDetLeft_SelectionChangedEvent(this.cbxDetLeft.SelectedItem, new EventArgs());
            }
            // The batch entry posts no name, so the name box is cleared and locked.
            if ((int)area == 0)
            {
                this.tbxDetName.Text = string.Empty;
                this.tbxDetName.IsEnabled = false;
            }
        }

        #region 依據頁面顯示語言設定文字
        /// <summary>
        /// Returns null when DataContext is not an EnlargeThumbnailViewModel; only
        /// StepControl_Loaded checks for that, and the other callers require DataContext to be one.
        /// </summary>
        private EnlargeThumbnailViewModel GetEnlargeThumbnailViewModel()
        {
            EnlargeThumbnailViewModel vm = this.DataContext as EnlargeThumbnailViewModel;

            return vm;
        }
        /// <summary>
        /// Texts are looked up by numeric resource id through CommonFunc.GetLanguageStr.
        /// </summary>
        private void InitLanguageByPage()
        {
            this.txtAddDelete.Text = CommonFunc.GetLanguageStr(86048);
            this.btnSave.Content = CommonFunc.GetLanguageStr(60904);
        }
        #endregion

        #region 依照制定的頁面執行對應的命令
        /// <summary>
        /// 依照頁面初始化命令
        /// </summary>
        public void InitCommandByPage()
        {
            // The save button's availability comes from btnSave.IsEnabled, which ControlEnabled
            // sets.
            this.btnSave.Command = new DelegateCommand(SaveProcess);
        }
        #endregion

        /// <summary>
        /// Posts the collected values and refreshes the view. The progress window opens on the UI
        /// thread. The request runs on a worker thread through the page view model, using the
        /// SetParamStr of the area-1 name parameter. Result handling is marshalled back with
        /// Dispatcher.Invoke. After a success the ticks are cleared and, on status-change pages,
        /// the camera data is read again.
        /// </summary>
        private async void SendData(Dictionary<string, string> postData, List<CgiParamModel> setToCameraCgiParamModelList)
        {
            // For null data, or data the IsNull extension flags, nothing is sent and no progress
            // window is opened.
            if (postData == null || postData.IsNull())
            {
                return;
            }
            EnlargeThumbnailViewModel enlarge = GetEnlargeThumbnailViewModel();
            BaseViewModel currentViewModel = enlarge.GetCurrentViewModel();


            Application.Current.Dispatcher.Invoke(() =>
            {
                Window ownerWindow = enlarge.EnlargeWindow;
                ProgressWindowHelper.OpenProcessWindow(currentViewModel, ownerWindow
                    , CommonFunc.GetLanguageStr(60560));
            });

            string ret = string.Empty;
            // ret is captured by the lambda and overwritten first by the set result and then by
            // the re-read result, so the second IsResponseCode check tests the re-read.
            await Task.Run(() =>
            {
                ret = currentViewModel.RealTimeExecuteProgressDoWorkByPage(CgiParamMgr.GetCgiParamModel(CgiReqT.StatusChangeDet_Det_Name1).SetParamStr, postData);
                Application.Current.Dispatcher.Invoke(() =>
                {
                    currentViewModel.CameraModifyResultProcess(ret, setToCameraCgiParamModelList);

                    if (HttpHelper.IsResponseCode(ret))
                    {
                        InitCheckBox();

                        if (currentViewModel is AI_StatusChangeDetBaseViewModel)
                        {
                            var viewModel = (AI_StatusChangeDetBaseViewModel)currentViewModel;

                            ret = viewModel.GetAiStatusChangeData();

                            if (this.cbxDetNumber.SelectedItem != null)
                            {
                                // Only an area entry is reselected, with m_pageTocontrol raised so
                                // the refreshed name shows without moving the drawing selection;
                                // after a batch save the selector is left as it is.
                                if (cbxDetNumber.SelectedItem.Value.Key != 0)
                                {
                                    if (this.cbxDetNumber.SelectedItem != null)
                                    {
                                        m_pageTocontrol = true;
                                        EditDetNumber((DetectorDrawAreaEnum)cbxDetNumber.SelectedItem.Value.Key);
                                        m_pageTocontrol = false;
                                    }

                                    if (HttpHelper.IsResponseCode(ret))
                                    {
                                        UpdataDetCgi(true);
                                    }
                                }
                            }
                        }
                    }
                });
            });
            // The await resumes on the calling context, so when SaveProcess runs from the button
            // this line runs on the UI thread after all result handling, since Dispatcher.Invoke
            // is synchronous.
            ProgressWindowHelper.CloseProcessWindow();
        }

        /// <summary>
        /// Builds the post data from the editors. For the batch entry it loops over areas 1 to 16
        /// that have a graphic and adds that area's parameter for each ticked setting; keys differ
        /// per area, so Dictionary.Add sees no duplicates. For a single area, all six values are
        /// posted under the requests the editors are currently bound to. Each posted parameter's
        /// model is also collected for CameraModifyResultProcess.
        /// </summary>
        private void SaveProcess(object obj)
        {
            Dictionary<string, string> postData = new Dictionary<string, string>();
            List<CgiParamModel> setToCameraCgiParamModelList = new List<CgiParamModel>();
            if (cbxDetNumber.SelectedItem != null && cbxDetNumber.SelectedItem.Value.Key == 0)
            {
                for (DetectorDrawAreaEnum areaId = DetectorDrawAreaEnum.AreaId1; (int)areaId <= 16; areaId++)
                {
                    if (GetEnlargeThumbnailViewModel().DrawGraphicsExtHelper.GraphicsIsExistsById(areaId)) //在EnlargeThumbnailViewModel.DrawGraphicExtHelper中，存储圖形，根據Area ID尋找是否存在
                    {
                        int id = (int)areaId;

                        // Time is posted as the enum attribute value whose key matches the
                        // selected item's key, not as the key itself; if no key matches, nothing
                        // is posted but the model is still listed.
                        if (cebDetTime.IsChecked == true)
                        {
                            CgiReqT detectionConditionTimeCgiReqT = string.Format(CgiReqNameTpls[1], id).ToEnumDef<CgiReqT>();
                            foreach (KeyValuePair<int, EnumAttribute> item in CommonResource.CgiReqEnumSource[detectionConditionTimeCgiReqT])
                            {
                                if (item.Key == cbxDetTime.SelectedItem.Value.Key)
                                {
                                    postData.Add(CgiParamMgr.GetKey(detectionConditionTimeCgiReqT), item.Value.Value);
                                    break;
                                }
                            }
                            setToCameraCgiParamModelList.Add(CgiParamMgr.GetCgiParamModel(detectionConditionTimeCgiReqT));
                        }

                        // Score is scaled by the parameter's multiple, so a slider value of 5 with
                        // a multiple of 10 posts "50".
                        if (cebDetScore.IsChecked == true)
                        {
                            CgiReqT detectionDegreeCgiReqT = string.Format(CgiReqNameTpls[2], id).ToEnumDef<CgiReqT>();
                            postData.Add(CgiParamMgr.GetKey(detectionDegreeCgiReqT), (sliderDetScore.SliderValue
                            * CgiParamMgr.GetMultipleValue(sliderDetScore.CgiReq)).ToString());
                            setToCameraCgiParamModelList.Add(CgiParamMgr.GetCgiParamModel(detectionDegreeCgiReqT));
                        }

                        // Threshold, inversion and direction are posted unscaled: the slider
                        // value, or the selected key as text.
                        if (cebDetArea.IsChecked == true)
                        {
                            CgiReqT detectionAreaThresholCgiReqT = string.Format(CgiReqNameTpls[3], id).ToEnumDef<CgiReqT>();
                            postData.Add(CgiParamMgr.GetKey(detectionAreaThresholCgiReqT), sliderDetArea.SliderValue.ToString());
                            setToCameraCgiParamModelList.Add(CgiParamMgr.GetCgiParamModel(detectionAreaThresholCgiReqT));
                        }

                        if (cebDetInv.IsChecked == true)
                        {
                            CgiReqT detectionTargetInverseCgiReqT = string.Format(CgiReqNameTpls[4], id).ToEnumDef<CgiReqT>();
                            postData.Add(CgiParamMgr.GetKey(detectionTargetInverseCgiReqT), cbxDetInv.SelectedItem.Value.Key.ToString());
                            setToCameraCgiParamModelList.Add(CgiParamMgr.GetCgiParamModel(detectionTargetInverseCgiReqT));
                        }

                        if (cebDetLeft.IsChecked == true)
                        {
                            CgiReqT detectionAreaLeftCgiReqT = string.Format(CgiReqNameTpls[5], id).ToEnumDef<CgiReqT>();
                            postData.Add(CgiParamMgr.GetKey(detectionAreaLeftCgiReqT), cbxDetLeft.SelectedItem.Value.Key.ToString());
                            setToCameraCgiParamModelList.Add(CgiParamMgr.GetCgiParamModel(detectionAreaLeftCgiReqT));
                        }
                    }
                }
            }
            else
            {
                // The name is posted only on this path, because the batch path has no single area
                // name.
                postData.Add(CgiParamMgr.GetKey(tbxDetName.CgiReq), tbxDetName.Text);
                foreach (KeyValuePair<int, EnumAttribute> item in CommonResource.CgiReqEnumSource[cbxDetTime.CgiReq])
                {
                    if (item.Key == cbxDetTime.SelectedItem.Value.Key)
                    {
                        postData.Add(CgiParamMgr.GetKey(cbxDetTime.CgiReq), item.Value.Value);
                        break;
                    }
                }
                postData.Add(CgiParamMgr.GetKey(sliderDetScore.CgiReq), (sliderDetScore.SliderValue
                            * CgiParamMgr.GetMultipleValue(sliderDetScore.CgiReq)).ToString());
                postData.Add(CgiParamMgr.GetKey(sliderDetArea.CgiReq), sliderDetArea.SliderValue.ToString());
                postData.Add(CgiParamMgr.GetKey(cbxDetInv.CgiReq), cbxDetInv.SelectedItem.Value.Key.ToString());
                postData.Add(CgiParamMgr.GetKey(cbxDetLeft.CgiReq), cbxDetLeft.SelectedItem.Value.Key.ToString());
                setToCameraCgiParamModelList.Add(CgiParamMgr.GetCgiParamModel(tbxDetName.CgiReq));
                setToCameraCgiParamModelList.Add(CgiParamMgr.GetCgiParamModel(cbxDetTime.CgiReq));
                setToCameraCgiParamModelList.Add(CgiParamMgr.GetCgiParamModel(sliderDetScore.CgiReq));
                setToCameraCgiParamModelList.Add(CgiParamMgr.GetCgiParamModel(sliderDetArea.CgiReq));
                setToCameraCgiParamModelList.Add(CgiParamMgr.GetCgiParamModel(cbxDetInv.CgiReq));
                setToCameraCgiParamModelList.Add(CgiParamMgr.GetCgiParamModel(cbxDetLeft.CgiReq));
            }

            SendData(postData, setToCameraCgiParamModelList);
        }

        /// <summary>
        /// These five handlers copy a checkbox's state into its mirrored property. ControlEnabled
        /// and the change handlers also call them directly after setting IsChecked from code.
        /// </summary>
        private void checkBoxDetLeft_Click(object sender, RoutedEventArgs e)
        {
            CheckBox isChecked = (CheckBox)sender;
            this.DetLeftIsChecked = (bool)isChecked.IsChecked;
        }

        private void checkBoxDetInv_Click(object sender, RoutedEventArgs e)
        {
            CheckBox isChecked = (CheckBox)sender;
            this.DetInvIsChecked = (bool)isChecked.IsChecked;
        }

        private void checkBoxDetArea_Click(object sender, RoutedEventArgs e)
        {
            CheckBox isChecked = (CheckBox)sender;
            this.DetAreaIsChecked = (bool)isChecked.IsChecked;
        }

        private void checkBoxDetScore_Click(object sender, RoutedEventArgs e)
        {
            CheckBox isChecked = (CheckBox)sender;
            this.DetScoreIsChecked = (bool)isChecked.IsChecked;
        }

        private void checkBoxDetTime_Click(object sender, RoutedEventArgs e)
        {
            CheckBox isChecked = (CheckBox)sender;
            this.DetTimeIsChecked = (bool)isChecked.IsChecked;
        }

        /// <summary>
        /// Clears the visible ticks and sets the mirrored properties explicitly, since no click
        /// handler runs here.
        /// </summary>
        private void InitCheckBox()
        {
            this.cebDetTime.IsChecked = false;
            this.cebDetScore.IsChecked = false;
            this.cebDetArea.IsChecked = false;
            this.cebDetInv.IsChecked = false;
            this.cebDetLeft.IsChecked = false;

            DetTimeIsChecked = false;
            DetScoreIsChecked = false;
            DetAreaIsChecked = false;
            DetInvIsChecked = false;
            DetLeftIsChecked = false;
        }

        /// <summary>
        /// 負責所有UI的update
        /// </summary>
        private void UpdataDetCgi(bool isRefresh = false)
        {

            // Rebinds the six editors to one area's CGI requests. The area number is 1 when the
            // selector has a single item or the batch entry is chosen, and the selected key
            // otherwise: choosing the item keyed 4 binds the time editor to CgiReqNameTpls[1]
            // formatted with 4. Rebinding happens when the name binding differs from that area, or
            // on every refresh with more than one item. IsStepTwoModify is held false while the
            // six bindings change and set true afterwards.
            int val = this.cbxDetNumber.comboBox.Items.Count == 1
                        ? 1 : (this.cbxDetNumber.SelectedItem.Value.Key == 0)
                                ? 1 : this.cbxDetNumber.SelectedItem.Value.Key;

            if (string.Format(CgiReqNameTpls[0], val).ToEnumDef<CgiReqT>() != this.tbxDetName.CgiReq
                || (this.cbxDetNumber.comboBox.Items.Count > 1 && isRefresh))   //有檢知域區域選中
            {
                (GetEnlargeThumbnailViewModel()).AI_StatusChangeDetGuidanceViewModel.IsStepTwoModify = false;
                //當檢知器區域ID為変更時候則進行一次性 CGI 修正檢知器2~3步驟
                this.tbxDetName.CgiReq = string.Format(CgiReqNameTpls[0], val).ToEnumDef<CgiReqT>();    //1.檢知器名稱
                this.cbxDetTime.CgiReq = string.Format(CgiReqNameTpls[1], val).ToEnumDef<CgiReqT>();    //2.検知時間
                this.sliderDetScore.CgiReq = string.Format(CgiReqNameTpls[2], val).ToEnumDef<CgiReqT>();   //3.検出度合
                this.sliderDetArea.CgiReq = string.Format(CgiReqNameTpls[3], val).ToEnumDef<CgiReqT>();    //4.検知面積閾値
                this.cbxDetInv.CgiReq = string.Format(CgiReqNameTpls[4], val).ToEnumDef<CgiReqT>();         //5検出対象反転
                this.cbxDetLeft.CgiReq = string.Format(CgiReqNameTpls[5], val).ToEnumDef<CgiReqT>();       //6通過検出方向
                (GetEnlargeThumbnailViewModel()).AI_StatusChangeDetGuidanceViewModel.IsStepTwoModify = true;
            }

            // With only the blank entry and a refresh, the editors fall back to defaults.
            // GetDetDefalutValue calls back in without isRefresh, so this branch is not
            // re-entered.
            if (this.cbxDetNumber.comboBox.Items.Count == 1 && isRefresh)
            {
                GetDetDefalutValue();
            }
        }

        /// <summary>
        /// Loads defaults into the editors. When the score slider's maximum is 10, the name binding
        /// is moved to area 2's name request. UpdataDetCgi then sees a mismatch and rebinds all
        /// editors whenever its area number is 1, as it is for the batch entry and for a one-item
        /// selector. The name is cleared and locked, and the sliders get their defaults, the score
        /// divided by its multiple: 50 with a multiple of 10 shows 5.
        /// </summary>
        public void GetDetDefalutValue()
        {
            // 根據判斷是 G2 還是 G4
            if (this.sliderDetScore.slider.Maximum == 10d)
            {
                //如果是 G2 就選名称
                this.tbxDetName.CgiReq = string.Format(CgiReqNameTpls[0], 2).ToEnumDef<CgiReqT>();
            }
            UpdataDetCgi();

            this.tbxDetName.Text = string.Empty;
            this.tbxDetName.IsEnabled = false;

            foreach (KeyValuePair<int, EnumAttribute> item in CommonResource.CgiReqEnumSource[this.cbxDetTime.CgiReq])
            {
                // Time defaults are matched against the area-1 time default, and the matching key
                // is used directly as the combo box index.
                if (item.Value.Value == CgiParamMgr.GetDefValue(CgiReqT.StatusChangeDet_Det_Time1))
                {
                    this.cbxDetTime.comboBox.SelectedIndex = item.Key;
                    break;
                }
            }
            this.sliderDetScore.slider.Value = (CgiParamMgr.GetDefValue(this.sliderDetScore.CgiReq).ToInt()
                                                / CgiParamMgr.GetMultipleValue(this.sliderDetScore.CgiReq)).ToDoubleValue(true);
            this.sliderDetArea.slider.Value = (CgiParamMgr.GetDefValue(this.sliderDetArea.CgiReq)).ToDoubleValue(true);
        }

        /// <summary>
        /// Enables the name box for a single-area entry; ControlEnabled locks it only for the batch
        /// entry.
        /// </summary>
        public void GetDisPlayValue()
        {
            this.tbxDetName.IsEnabled = true;
        }

        /// <summary>
        /// Answers the guidance view model's NextCallBack: true when nothing differs from the
        /// camera, and false at the first editor that does. A missing or blank selection counts as
        /// nothing to check. For an area entry val is SelectedDetArea and the name is compared too;
        /// for the batch entry val stays 1 and the name is skipped. The other five values are
        /// compared as strings in the order time, score, threshold, inversion, direction, so a
        /// camera score of "50" matches a slider showing 50.
        /// </summary>
        private object AreaSettingStepControl_NextCallBack(object par)
        {
            string detValue = string.Empty;
            int val = 1; //因為GET 需要傳index，有兩種情況，(1)有選ID (2) 新規 （Default）

            ///放在第一個的情由是因為會動態產生不同的 Coomobox 
            if (this.cbxDetNumber.SelectedItem == null || this.cbxDetNumber.SelectedItem.Value.Key == -1)
            {
                return true;
            }


            if (this.cbxDetNumber.SelectedItem != null)
            {
                if (this.cbxDetNumber.SelectedItem.Value.Key != 0)
                {
                    val = (int)this.SelectedDetArea;
                    detValue = CgiParamMgr.GetStrValue(string.Format(CgiReqNameTpls[0], val).ToEnumDef<CgiReqT>(), true);
                    if (detValue != this.tbxDetName.Text)    //1.検知器名称
                    {
                        return false;
                    }
                }
            }
            // Time is compared through its enum value text, the same mapping SaveProcess uses; if
            // no key matches, detValue still holds the name or the empty string from above.
            string camera = CgiParamMgr.GetStrValue(string.Format(CgiReqNameTpls[1], val).ToEnumDef<CgiReqT>(), true);
            foreach (KeyValuePair<int, EnumAttribute> item in CommonResource.CgiReqEnumSource[this.cbxDetTime.CgiReq])
            {
                if (item.Key == this.cbxDetTime.SelectedItem.Value.Key)
                {
                    detValue = item.Value.Value;
                    break;
                }
            }
            if (camera != detValue)    //2.検知時間
            {
                return false;
            }

            camera = CgiParamMgr.GetStrValue(string.Format(CgiReqNameTpls[2], val).ToEnumDef<CgiReqT>(), true);
            if (camera != this.sliderDetScore.SliderValue.ToString())    //3.検出度合
            {
                return false;
            }

            camera = CgiParamMgr.GetStrValue(string.Format(CgiReqNameTpls[3], val).ToEnumDef<CgiReqT>(), true);
            if (camera != this.sliderDetArea.SliderValue.ToString())    //4.検知面積閾値
            {
                return false;
            }

            camera = CgiParamMgr.GetStrValue(string.Format(CgiReqNameTpls[4], val).ToEnumDef<CgiReqT>(), true);
            if (camera != this.cbxDetInv.SelectedItem.Value.Key.ToString())    //5.検出対象反転
            {
                return false;
            }

            camera = CgiParamMgr.GetStrValue(string.Format(CgiReqNameTpls[5], val).ToEnumDef<CgiReqT>(), true);
            if (camera != this.cbxDetLeft.SelectedItem.Value.Key.ToString())    //6.通過検出方向
            {
                return false;
            }

            return true;
        }
    }
}
