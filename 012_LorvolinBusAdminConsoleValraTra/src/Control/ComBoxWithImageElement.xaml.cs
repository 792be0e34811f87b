/*
 * A WPF control that pairs an icon label with a combo box of int/string pairs, and whose
 * dependency properties push each new value into a named child control through change callbacks.
 * Display either binds a caller-supplied ItemSource directly or, when CgiReq is not NONE, asks
 * DisplayProcess for the title, items and current camera value, with a separate path for the
 * detection-figure mode requests. When the user picks an item, comboBox_SelectionChanged mirrors
 * it into SelectedItem and writes the value from GetStringToCameraValue through ExpandRAMData.
 * That conversion maps the selected key through the enum attributes registered for CgiReq.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using System;
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Collections;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// ComBoxWithImageElement.xaml 的交互逻辑
    /// </summary>
    public partial class ComBoxWithImageElement : ExpandElementBase
    {
        #region DependencyProperty         
        /// <summary>
        /// Holds the visual shown in imageLabel; the IconReource callback fills it from a resource
        /// lookup.
        /// </summary>
        public static readonly DependencyProperty ImageProperty =
        DependencyProperty.Register("Image", typeof(object), typeof(ComBoxWithImageElement), new PropertyMetadata(null));

        /// <summary>
        /// Resource key of the icon; a change triggers a lookup of that key and replaces the label
        /// content.
        /// </summary>
        public static readonly DependencyProperty IconReourceProperty =
        DependencyProperty.Register("IconReource", typeof(string), typeof(ComBoxWithImageElement), new PropertyMetadata(string.Empty, IconReourcePropertyCallback));

        /// <summary>
        /// Defaults to Visible; the callback copies the value onto imageLabel.
        /// </summary>
        public static readonly DependencyProperty ImageVisibilityProperty =
        DependencyProperty.Register("ImageVisibility", typeof(System.Windows.Visibility), typeof(ComBoxWithImageElement), new PropertyMetadata(Visibility.Visible, SetImageVisibility));

        /// <summary>
        /// Defaults to true; only the inner combo box is enabled or disabled, not the whole
        /// control.
        /// </summary>
        public static readonly DependencyProperty ComboBoxIsEnabledProperty =
        DependencyProperty.Register("ComboBoxIsEnabled", typeof(bool), typeof(ComBoxWithImageElement), new PropertyMetadata(true, SetComboBoxIsEnabled));

        /// <summary>
        /// Assigning a dictionary calls Display(false, true, false), which rebinds the combo box
        /// only when the new value is non-null.
        /// </summary>
        public static readonly DependencyProperty ItemSourceProperty =
        DependencyProperty.Register("ItemSource", typeof(Dictionary<int, string>), typeof(ComBoxWithImageElement), new PropertyMetadata(null, SetItemSource));

        /// <summary>
        /// Nullable so that "no selection" can be held; the callback pushes the value into
        /// cmb.SelectedItem.
        /// </summary>
        public static readonly DependencyProperty SelectedItemProperty =
        DependencyProperty.Register("SelectedItem", typeof(KeyValuePair<int, string>?),
          typeof(ComBoxWithImageElement), new PropertyMetadata(null, SetSelectedItem));

        public static readonly DependencyProperty TipTextProperty =
        DependencyProperty.Register("TipText", typeof(string), typeof(ComBoxWithImageElement), new PropertyMetadata(string.Empty, SetTipText));

        /// <summary>
        /// Defaults to -1, which WPF's Selector treats as no selection.
        /// </summary>
        public static readonly DependencyProperty SelectedIndexProperty =
        DependencyProperty.Register("SelectedIndex", typeof(int), typeof(ComBoxWithImageElement), new PropertyMetadata(-1, SelectedIndexCallBack));


        #endregion

        #region DependencyProperty Call Back
        public object Image
        {
            get { return GetValue(ImageProperty); }
            set { SetValue(ImageProperty, value); }
        }
        /// <summary>
        /// A null or empty key leaves the current image untouched. FindResource throws when the key
        /// is not found, and the cast throws if the resource is not a Viewbox.
        /// </summary>
        private static void IconReourcePropertyCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ComBoxWithImageElement cmbImageElement = (ComBoxWithImageElement)d;
            if (!String.IsNullOrEmpty(cmbImageElement.IconReource))
            {
                cmbImageElement.Image = (Viewbox)cmbImageElement.FindResource(cmbImageElement.IconReource);
                cmbImageElement.imageLabel.SetValue(ContentProperty, cmbImageElement.Image);
            }
        }
        public string IconReource
        {
            get { return (string)GetValue(IconReourceProperty); }
            set { SetValue(IconReourceProperty, value); }
        }
        public Visibility ImageVisibility
        {
            get { return (Visibility)GetValue(ImageVisibilityProperty); }
            set { SetValue(ImageVisibilityProperty, value); }
        }
        static void SetImageVisibility(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ComBoxWithImageElement cmbImageElement = (ComBoxWithImageElement)d;
            cmbImageElement.imageLabel.Visibility = cmbImageElement.ImageVisibility;
        }
        public bool ComboBoxIsEnabled
        {
            get { return (bool)GetValue(ComboBoxIsEnabledProperty); }
            set { SetValue(ComboBoxIsEnabledProperty, value); }
        }
        static void SetComboBoxIsEnabled(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ComBoxWithImageElement cmbImageElement = (ComBoxWithImageElement)d;
            cmbImageElement.cmb.IsEnabled = cmbImageElement.ComboBoxIsEnabled;
        }

        public Dictionary<int, string> ItemSource
        {
            get { return (Dictionary<int, string>)GetValue(ItemSourceProperty); }
            set { SetValue(ItemSourceProperty, value); }
        }
        static void SetItemSource(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ComBoxWithImageElement cmbImageElement = (ComBoxWithImageElement)d;
            cmbImageElement.Display(false, true, false); 
        }
        public KeyValuePair<int, string>? SelectedItem
        {
            get { return (KeyValuePair<int, string>?)GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }
        static void SetSelectedItem(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ComBoxWithImageElement cmbImageElement = (ComBoxWithImageElement)d;
            cmbImageElement.cmb.SelectedItem = cmbImageElement.SelectedItem;        
        }
        /// <summary>
        /// Only events that add an item do anything, so a pure deselection is ignored. An added
        /// item that is not an int/string pair clears SelectedItem. The camera write is skipped
        /// while the AI VMD area page reports IsChangingPosition. Any exception, including a null
        /// view model, is logged and swallowed.
        /// </summary>
        public void comboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (e.AddedItems.Count > 0)
                {
                    if (e.AddedItems[0] is KeyValuePair<int, string>)
                    {
                        SelectedItem = (KeyValuePair<int, string>)e.AddedItems[0];
                    }
                    else
                    {
                        SelectedItem = null;
                    }
                    var thumbnailViewModel = GetEnlargeThumbnailViewModel();
                    if (thumbnailViewModel.AI_VMDAreaPageViewModel == null || (!thumbnailViewModel.AI_VMDAreaPageViewModel.IsChangingPosition)) { 
                        ExpandRAMData.Instance.SetCameraData(this.CgiReq, this.GetStringToCameraValue(false), this.Position);
                    }    
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }      
        public string TipText
        {
            get { return (string)GetValue(TipTextProperty); }
            set { SetValue(TipTextProperty, value); }
        }

        private static void SetTipText(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ComBoxWithImageElement cmbImageElement = (ComBoxWithImageElement)d;
            cmbImageElement.txtToolTip.Text = cmbImageElement.TipText;
        }

        #endregion

        /// <summary>
        /// Hands the XAML error grid, error text and tip label to the base class so its shared
        /// error handling targets this control. The control then starts with the error grid
        /// collapsed and the default error text.
        /// </summary>
        public ComBoxWithImageElement()
        {
            InitializeComponent();

            ErrGrid = errMsgGrid;
            ErrText = txtError;
            TipMsg = tipMsg;

            errMsgGrid.SetValue(VisibilityProperty, Visibility.Collapsed);
            txtError.SetValue(TextBlock.TextProperty, CommonFunc.GetLanguageStr(60534)); 
        }

        /// <summary>
        /// Copies the control's font to the tooltip text, which does not pick it up on its own.
        /// </summary>
        private void ComBoxWithImageElement_Loaded(object sender, RoutedEventArgs e)
        {
            txtToolTip.FontFamily = FontFamily;
        }
        /// <summary>
        /// With isItemSource set and a non-null ItemSource, the dictionary is bound and the camera
        /// value for CgiReq is selected. Otherwise the control falls back to the CgiReq-driven
        /// display, which is skipped entirely when CgiReq is NONE.
        /// </summary>
        public override void Display(bool isLanguage, bool isItemSource, bool isContent)
        {
            if (isItemSource && ItemSource != null)
            {
                // The handler is detached only while ItemsSource is replaced, so selection changes
                // caused by rebinding do not write to the camera. It is reattached before the
                // value is set, so that assignment does reach the handler.
                this.cmb.SelectionChanged -= comboBox_SelectionChanged;
                this.cmb.SetValue(ItemsControl.ItemsSourceProperty, ItemSource);
                this.cmb.SelectionChanged += comboBox_SelectionChanged;
                // Clearing first makes the next assignment a real change even when the camera
                // value equals the previous one.
                this.cmb.SetValue(Selector.SelectedValueProperty, null);
                this.cmb.SetValue(Selector.SelectedValueProperty, GetCameraSettingTabValue(CgiReq));
            }
            else
            {
                if (CgiReq != CgiReqT.NONE)
                {
                    ComboBoxWithImageDisplayProcess();
                }
            }
        }
        /// <summary>
        /// Collects the title, items and camera value through out parameters, then applies them to
        /// the combo box in a fixed order: hint, items, a cleared value, then the real value.
        /// </summary>
        private void ComboBoxWithImageDisplayProcess()
        {
            object valueByCamera = null;
            IEnumerable itemSource = null;
            string title = null;
            string componentValueName = null;
            bool isUnRegister = false;
            // The 32 detection-figure mode requests (figures 1–8, each in plain, adam_cgi,
            // 360Degree and adam_cgi 360Degree form) use the AI VMD variant, which also receives
            // the current ItemSource. Every other request uses the generic title-and-source
            // lookup.
            if (this.CgiReq == CgiReqT.Det_fig1_mode
                || this.CgiReq == CgiReqT.Det_fig2_mode
                || this.CgiReq == CgiReqT.Det_fig3_mode
                || this.CgiReq == CgiReqT.Det_fig4_mode
                || this.CgiReq == CgiReqT.Det_fig5_mode
                || this.CgiReq == CgiReqT.Det_fig6_mode
                || this.CgiReq == CgiReqT.Det_fig7_mode
                || this.CgiReq == CgiReqT.Det_fig8_mode
                || this.CgiReq == CgiReqT.adam_cgi_Det_fig1_mode
                || this.CgiReq == CgiReqT.adam_cgi_Det_fig2_mode
                || this.CgiReq == CgiReqT.adam_cgi_Det_fig3_mode
                || this.CgiReq == CgiReqT.adam_cgi_Det_fig4_mode
                || this.CgiReq == CgiReqT.adam_cgi_Det_fig5_mode
                || this.CgiReq == CgiReqT.adam_cgi_Det_fig6_mode
                || this.CgiReq == CgiReqT.adam_cgi_Det_fig7_mode
                || this.CgiReq == CgiReqT.adam_cgi_Det_fig8_mode
                || this.CgiReq == CgiReqT.Det_fig1_mode_360Degree
                || this.CgiReq == CgiReqT.Det_fig2_mode_360Degree
                || this.CgiReq == CgiReqT.Det_fig3_mode_360Degree
                || this.CgiReq == CgiReqT.Det_fig4_mode_360Degree
                || this.CgiReq == CgiReqT.Det_fig5_mode_360Degree
                || this.CgiReq == CgiReqT.Det_fig6_mode_360Degree
                || this.CgiReq == CgiReqT.Det_fig7_mode_360Degree
                || this.CgiReq == CgiReqT.Det_fig8_mode_360Degree
                || this.CgiReq == CgiReqT.adam_cgi_Det_fig1_mode_360Degree
                || this.CgiReq == CgiReqT.adam_cgi_Det_fig2_mode_360Degree
                || this.CgiReq == CgiReqT.adam_cgi_Det_fig3_mode_360Degree
                || this.CgiReq == CgiReqT.adam_cgi_Det_fig4_mode_360Degree
                || this.CgiReq == CgiReqT.adam_cgi_Det_fig5_mode_360Degree
                || this.CgiReq == CgiReqT.adam_cgi_Det_fig6_mode_360Degree
                || this.CgiReq == CgiReqT.adam_cgi_Det_fig7_mode_360Degree
                || this.CgiReq == CgiReqT.adam_cgi_Det_fig8_mode_360Degree)
            {
                DisplayProcess.GetDefComboBoxDisplayForAiVMD(
                    CgiParamModel,
                    this.GetCameraSettingTabValue,
                    ItemSource,
                    out valueByCamera,
                    out itemSource,
                    out title,
                    out componentValueName,
                    out isUnRegister);
            }
            else
            {
                DisplayProcess.GetDefTitleAndSource(
                    CgiParamModel,
                    this.GetCameraSettingTabValue,
                    out valueByCamera,
                    out itemSource,
                    out title,
                    out componentValueName,
                    out isUnRegister);
            }
            this.TipText = this.GetHintLanguageStr(CgiParamModel);

            // Sets the MaterialDesign floating hint text to the title returned by DisplayProcess.
            this.cmb.SetValue(MaterialDesignThemes.Wpf.HintAssist.HintProperty, title);
            this.cmb.SetValue(ItemsControl.ItemsSourceProperty, itemSource);
            this.cmb.SetValue(Selector.SelectedValueProperty, null);
            // Nulling the value and then reassigning it ensures the camera value is applied even
            // if it equals the previous selection.
            this.cmb.SetValue(Selector.SelectedValueProperty, valueByCamera);

            // Keeps the value read from the camera on the base class alongside the displayed
            // selection.
            this.ValueByCamera = valueByCamera;
            // Reapplies Image to the label, so an icon set before this display pass is shown
            // again.
            this.imageLabel.SetValue(ContentProperty, this.Image);
        }

  
        public override object GetDispValue()
        {
            return cmb.SelectedValue;
        }       
        /// <summary>
        /// Returns null when nothing is selected or when the selected key has no attribute entry.
        /// For example, if the selected item has key 2 and the lookup for CgiReq contains 2, the
        /// result is that entry's Value string. The cast throws if the selected item is not an
        /// int/string pair.
        /// </summary>
        public override string GetStringToCameraValue(bool isReset)
        {
            var dic = CommonResource.GetEnumAttributesByCgiReq(this.CgiReq);
            if (cmb.SelectedItem == null)
            {
                return null;
            }
            if (dic.ContainsKey(((KeyValuePair<int, string>)cmb.SelectedItem).Key))
            {
                return dic[((KeyValuePair<int, string>)cmb.SelectedItem).Key].Value;
            }
            else
            {
                return null;
            }
        }
        public int SelectedIndex
        {
            get { return (int)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }

        /// <summary>
        /// Copies the index to the inner combo box; -1 clears its selection.
        /// </summary>
        private static void SelectedIndexCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ComBoxWithImageElement cmbImageElement = (ComBoxWithImageElement)d;
            cmbImageElement.cmb.SelectedIndex = cmbImageElement.SelectedIndex;
        }
    }
}
