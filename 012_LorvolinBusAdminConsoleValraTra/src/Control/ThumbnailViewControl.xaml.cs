/*
 * Builds a flip view of three pages, each holding ten ThumbnailControl slots, and keeps them in
 * step with a ThumbnailCtrlViewModel taken from DataContext. Slot i on every page passes the path
 * DispThumblDataList[i] to AcWpfUtility.SetBindControl, so the view model supplies each slot's
 * image, ID, date, tooltip and read-only state while the slots themselves stay fixed. Clicks, zoom
 * requests and name edits raised by the slots become view-model calls, and the view model's
 * selection list decides which slots get a frame and a ticked check box. Dependency properties
 * tied to view-model flags rerun those redraws or recolor the text when a flag changes, while page
 * flips and resizes tell the view model which items to load and how many fit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Controls.Primitives;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System.Windows.Resources;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    ///Thumbnail表示画面
    /// </summary>
    public partial class ThumbnailViewControl : UserControl
    {
        /// <summary>
        /// 最后获得过焦点的Id
        /// </summary>
        private int lastGetFocuseId;
        /// <summary>
        /// 是否绑定滚动条
        /// </summary>
        public static readonly DependencyProperty ScrollBindSettingProperty = DependencyProperty.Register("ThumbnailScrollBindSetting", typeof(bool), typeof(ThumbnailViewControl), new PropertyMetadata(false, new PropertyChangedCallback(ThumbnailScrollChanged)));

        /// <summary>
        /// モードの切り替え
        /// </summary>
        public bool ThumbnailScrollBindSetting
        {
            // The constructor binds this one-way to ScrollChangeEventFlg, and each change of value
            // runs ThumbnailScrollChanged. The value itself is never read; only the change
            // matters.
            get { return (bool)GetValue(ScrollBindSettingProperty); }
            set { SetValue(ScrollBindSettingProperty, value); }
        }

        /// <summary>
        /// Emphasized/Normal liness color variablies to notiify
        /// </summary>
        public static readonly DependencyProperty ColorChangedProperty = DependencyProperty.Register("ColorChanged", typeof(bool), typeof(ThumbnailViewControl), new PropertyMetadata(false, new PropertyChangedCallback(CtrlColorChanged)));

        /// <summary>
        /// ColorChanged属性
        /// </summary>
        public bool ColorChanged
        {
            // Bound one-way to IsColorChange in the constructor; a change in either direction runs
            // CtrlColorChanged, which ignores the new value and reapplies the current
            // ForeColorBase brush.
            get { return (bool)GetValue(ColorChangedProperty); }
            set { SetValue(ColorChangedProperty, value); }
        }

        /// <summary>
        /// checkBox是否选中
        /// </summary>
        public static readonly DependencyProperty AllSelectedCheckBoxProperty =
            DependencyProperty.Register("AllSelectedCheckBox", typeof(bool), typeof(ThumbnailViewControl), new PropertyMetadata(false, AllSelectedCheckBoxCallBack));

        /// <summary>
        /// AllSelectedCheckBox属性
        /// </summary>
        public bool AllSelectedCheckBox
        {
            // Any change, true to false as well as false to true, runs
            // InitSelectCheckedStatus(false). Setting the same value twice raises no callback, so
            // the caller must toggle it to trigger a reset.
            get { return (bool)this.GetValue(ThumbnailViewControl.AllSelectedCheckBoxProperty); }
            set { this.SetValue(ThumbnailViewControl.AllSelectedCheckBoxProperty, value); }
        }

        /// <summary>
        /// checkBox选择修改CallBack
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void AllSelectedCheckBoxCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The callback is registered only on this type, so the as-cast normally succeeds; the
            // null check only guards the call below.
            ThumbnailViewControl control = d as ThumbnailViewControl;

            if (control != null)
            {
                // Passes false as isClear, unlike ClearSelectedCheckBoxCallBack, which passes
                // true; the view model decides what each mode does to the selection.
                control.InitSelectCheckedStatus(false);
            }
        }

        /// <summary>
        /// checkBox是否选中
        /// </summary>
        public static readonly DependencyProperty ClearSelectedCheckBoxProperty =
            DependencyProperty.Register("ClearSelectedCheckBox", typeof(bool), typeof(ThumbnailViewControl), new PropertyMetadata(false, ClearSelectedCheckBoxCallBack));

        /// <summary>
        /// ClearSelectedCheckBox属性
        /// </summary>
        public bool ClearSelectedCheckBox
        {
            // Works like AllSelectedCheckBox, but a change runs InitSelectCheckedStatus(true).
            get { return (bool)this.GetValue(ThumbnailViewControl.ClearSelectedCheckBoxProperty); }
            set { this.SetValue(ThumbnailViewControl.ClearSelectedCheckBoxProperty, value); }
        }

        /// <summary>
        /// checkBox选择修改CallBack
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void ClearSelectedCheckBoxCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Same guard as in AllSelectedCheckBoxCallBack.
            ThumbnailViewControl control = d as ThumbnailViewControl;

            if (control != null)
            {
                // Passes true as isClear. The view-model update and the frame redraw are otherwise
                // the same as for AllSelectedCheckBox.
                control.InitSelectCheckedStatus(true);
            }
        }

        /// <summary>
        /// Thumbnail属性依赖
        /// </summary>
        public static readonly DependencyProperty SelectedStillPictureIDProperty = DependencyProperty.Register("SelectedStillPictureID", typeof(int), typeof(ThumbnailViewControl), new PropertyMetadata(0));

        /// <summary>
        /// Thumbnail显示画面Code
        /// </summary>
        public int SelectPageIndex;

        /// <summary>
        /// Thumbnail属性
        /// </summary>
        public int SelectedStillPictureID
        {
            // Default 0 and no change callback. stk_Thumbnail_MouseDown writes the clicked slot's
            // ID here after it sets the view model's SelectThumbnailID, so both hold the same
            // value.
            get { return (int)GetValue(SelectedStillPictureIDProperty); }
            set { SetValue(SelectedStillPictureIDProperty, value); }
        }

        /// <summary>
        /// Thumbnail表示画面类型初始化
        /// </summary>
        public ThumbnailViewControl()
        {
            // Must run first: it creates stk_Thumbnail_Page1 to Page3 and flp_Thumbnail, which
            // every later step uses.
            this.InitializeComponent();

            // An exception anywhere below is logged and swallowed, so the control can be left with
            // only some of its pages filled.
            try
            {
                // Ten slots per page. SelectThumbnailFrame and CtrlColorChanged index all three
                // pages by Page1's count, so the three loops must create the same number.
                for (int i = 0; i < 10; i++)
                {
                    ThumbnailControl thumbnailcontrol = new ThumbnailControl();
                    // Width scales with the screen. For example, a ratio of 1.5 gives 238 × 1.5 =
                    // 357, and the 3-unit right margin is added to that when the slots are laid
                    // out.
                    thumbnailcontrol.Width = (double)(238 * (Common.CommonFunc.CalculationWidthScalingRatio()));
                    thumbnailcontrol.Margin = new Thickness(0, 0, 3, 0);
                    this.stk_Thumbnail_Page1.Children.Add(thumbnailcontrol);
                    // Tag holds the slot position 0 to 9 and is not read anywhere in this control.
                    thumbnailcontrol.Tag = i;
                    // A plain click goes to stk_Thumbnail_MouseDown. A double click and the zoom
                    // button share thumbnail_ZoomClickEvent, so both open the same zoom.
                    thumbnailcontrol.ThumbnailClick += new ThumbnailControl.ThumbnailClickEventHandler(this.stk_Thumbnail_MouseDown);
                    thumbnailcontrol.ThumbnailDoubleClick += new ThumbnailControl.ThumbnailDoubleClickEventHandler(this.thumbnail_ZoomClickEvent);
                    thumbnailcontrol.ZoomClickEvent += new ThumbnailControl.ZoomClickEventHandler(this.thumbnail_ZoomClickEvent);
                    thumbnailcontrol.TextboxLostFocusEvent += new ThumbnailControl.TextboxLostFocusEventHandler(this.thumbnail_TextboxLostFocusEvent);
                    thumbnailcontrol.TextboxGetFocusEvent += new ThumbnailControl.TextboxGetFocusEventHandler(this.thumbnail_TextboxGetFocusEvent);
                    // Every page uses the same index i, so slot 3 on page 2 and slot 3 on page 1
                    // show the same element of DispThumblDataList. Flipping pages changes content
                    // only through the view model's ActiveThumbnailUpdate.
                    AcWpfUtility.SetBindControl(thumbnailcontrol, ThumbnailControl.DispImageProperty, string.Format("DispThumblDataList[{0}].DispImage", i), BindingMode.OneWay);
                    AcWpfUtility.SetBindControl(thumbnailcontrol, ThumbnailControl.ThumbnailIdProperty, string.Format("DispThumblDataList[{0}].ID", i), BindingMode.OneWay);
                    AcWpfUtility.SetBindControl(thumbnailcontrol, ThumbnailControl.ZoomButtonVisibilityProperty, string.Format("DispThumblDataList[{0}].ZoomButtonVisibility", i), BindingMode.OneWay);
                    AcWpfUtility.SetBindControl(thumbnailcontrol, ThumbnailControl.DateTimeProperty, string.Format("DispThumblDataList[{0}].ImgDateTimeStr", i), BindingMode.OneWay);
                    AcWpfUtility.SetBindControl(thumbnailcontrol, ThumbnailControl.ThumbnailToolTipProperty, string.Format("DispThumblDataList[{0}].ToolTip", i), BindingMode.OneWay);
                    // Font size and font family come from shared view-model properties rather than
                    // from the list item, so all thirty slots use one font.
                    AcWpfUtility.SetBindControl(thumbnailcontrol, ThumbnailControl.TextFontSizeProperty, "FontSize12px", BindingMode.OneWay);
                    AcWpfUtility.SetBindControl(thumbnailcontrol, ThumbnailControl.TextFontFamilyProperty, "FontName", BindingMode.OneWay);
                    // The read-only flag also marks a blank slot: stk_Thumbnail_MouseDown ignores
                    // selection clicks on a slot whose name box is read-only.
                    AcWpfUtility.SetBindControl(thumbnailcontrol, ThumbnailControl.TextBoxIsReadOnlyProperty, string.Format("DispThumblDataList[{0}].IsReadOnly", i), BindingMode.OneWay);
                }
                // Ties the scroll redraw to the view-model flag. Only the flag's changes matter,
                // because ThumbnailScrollChanged never reads the bound value.
                AcWpfUtility.SetBindControl(this, ThumbnailViewControl.ScrollBindSettingProperty, "ScrollChangeEventFlg", System.Windows.Data.BindingMode.OneWay);

                // Page 2 is wired exactly like page 1. Any change to the handlers or bindings has
                // to be made in all three loops.
                for (int i = 0; i < 10; i++)
                {
                    ThumbnailControl thumbnailcontrol = new ThumbnailControl();
                    thumbnailcontrol.Width = (double)(238 * (Common.CommonFunc.CalculationWidthScalingRatio()));
                    thumbnailcontrol.Margin = new Thickness(0, 0, 3, 0);
                    this.stk_Thumbnail_Page2.Children.Add(thumbnailcontrol);
                    thumbnailcontrol.Tag = i;
                    thumbnailcontrol.ThumbnailClick += new ThumbnailControl.ThumbnailClickEventHandler(this.stk_Thumbnail_MouseDown);
                    thumbnailcontrol.ThumbnailDoubleClick += new ThumbnailControl.ThumbnailDoubleClickEventHandler(this.thumbnail_ZoomClickEvent);
                    thumbnailcontrol.ZoomClickEvent += new ThumbnailControl.ZoomClickEventHandler(this.thumbnail_ZoomClickEvent);
                    thumbnailcontrol.TextboxLostFocusEvent += new ThumbnailControl.TextboxLostFocusEventHandler(this.thumbnail_TextboxLostFocusEvent);
                    thumbnailcontrol.TextboxGetFocusEvent += new ThumbnailControl.TextboxGetFocusEventHandler(this.thumbnail_TextboxGetFocusEvent);
                    AcWpfUtility.SetBindControl(thumbnailcontrol, ThumbnailControl.DispImageProperty, string.Format("DispThumblDataList[{0}].DispImage", i), BindingMode.OneWay);
                    AcWpfUtility.SetBindControl(thumbnailcontrol, ThumbnailControl.ThumbnailIdProperty, string.Format("DispThumblDataList[{0}].ID", i), BindingMode.OneWay);
                    AcWpfUtility.SetBindControl(thumbnailcontrol, ThumbnailControl.ZoomButtonVisibilityProperty, string.Format("DispThumblDataList[{0}].ZoomButtonVisibility", i), BindingMode.OneWay);
                    AcWpfUtility.SetBindControl(thumbnailcontrol, ThumbnailControl.DateTimeProperty, string.Format("DispThumblDataList[{0}].ImgDateTimeStr", i), BindingMode.OneWay);
                    AcWpfUtility.SetBindControl(thumbnailcontrol, ThumbnailControl.ThumbnailToolTipProperty, string.Format("DispThumblDataList[{0}].ToolTip", i), BindingMode.OneWay);
                    AcWpfUtility.SetBindControl(thumbnailcontrol, ThumbnailControl.TextFontSizeProperty, "FontSize12px", BindingMode.OneWay);
                    AcWpfUtility.SetBindControl(thumbnailcontrol, ThumbnailControl.TextFontFamilyProperty, "FontName", BindingMode.OneWay);
                    AcWpfUtility.SetBindControl(thumbnailcontrol, ThumbnailControl.TextBoxIsReadOnlyProperty, string.Format("DispThumblDataList[{0}].IsReadOnly", i), BindingMode.OneWay);
                }

                // Page 3 is wired the same way, with the same list indices 0 to 9.
                for (int i = 0; i < 10; i++)
                {
                    ThumbnailControl thumbnailcontrol = new ThumbnailControl();
                    thumbnailcontrol.Width = (double)(238 * (Common.CommonFunc.CalculationWidthScalingRatio()));
                    thumbnailcontrol.Margin = new Thickness(0, 0, 3, 0);
                    this.stk_Thumbnail_Page3.Children.Add(thumbnailcontrol);
                    thumbnailcontrol.Tag = i;
                    thumbnailcontrol.ThumbnailClick += new ThumbnailControl.ThumbnailClickEventHandler(this.stk_Thumbnail_MouseDown);
                    thumbnailcontrol.ThumbnailDoubleClick += new ThumbnailControl.ThumbnailDoubleClickEventHandler(this.thumbnail_ZoomClickEvent);
                    thumbnailcontrol.ZoomClickEvent += new ThumbnailControl.ZoomClickEventHandler(this.thumbnail_ZoomClickEvent);
                    thumbnailcontrol.TextboxLostFocusEvent += new ThumbnailControl.TextboxLostFocusEventHandler(this.thumbnail_TextboxLostFocusEvent);
                    thumbnailcontrol.TextboxGetFocusEvent += new ThumbnailControl.TextboxGetFocusEventHandler(this.thumbnail_TextboxGetFocusEvent);
                    AcWpfUtility.SetBindControl(thumbnailcontrol, ThumbnailControl.DispImageProperty, string.Format("DispThumblDataList[{0}].DispImage", i), BindingMode.OneWay);
                    AcWpfUtility.SetBindControl(thumbnailcontrol, ThumbnailControl.ThumbnailIdProperty, string.Format("DispThumblDataList[{0}].ID", i), BindingMode.OneWay);
                    AcWpfUtility.SetBindControl(thumbnailcontrol, ThumbnailControl.ZoomButtonVisibilityProperty, string.Format("DispThumblDataList[{0}].ZoomButtonVisibility", i), BindingMode.OneWay);
                    AcWpfUtility.SetBindControl(thumbnailcontrol, ThumbnailControl.DateTimeProperty, string.Format("DispThumblDataList[{0}].ImgDateTimeStr", i), BindingMode.OneWay);
                    AcWpfUtility.SetBindControl(thumbnailcontrol, ThumbnailControl.ThumbnailToolTipProperty, string.Format("DispThumblDataList[{0}].ToolTip", i), BindingMode.OneWay);
                    AcWpfUtility.SetBindControl(thumbnailcontrol, ThumbnailControl.TextFontSizeProperty, "FontSize12px", BindingMode.OneWay);
                    AcWpfUtility.SetBindControl(thumbnailcontrol, ThumbnailControl.TextFontFamilyProperty, "FontName", BindingMode.OneWay);
                    AcWpfUtility.SetBindControl(thumbnailcontrol, ThumbnailControl.TextBoxIsReadOnlyProperty, string.Format("DispThumblDataList[{0}].IsReadOnly", i), BindingMode.OneWay);
                }

                // The control has not been laid out yet at this point. If a DataContext is already
                // present, the ratio is NaN or a rough value, and UserControl_SizeChanged repeats
                // the calculation once real sizes exist.
                GetDrawImageNum();

                // Stores the starting page as the baseline that flp_Thumbnail_SelectionChanged
                // compares against to work out the flip direction.
                SelectPageIndex = this.flp_Thumbnail.SelectedIndex;

                // Bound last; the first value the binding delivers can already run
                // CtrlColorChanged on the finished pages.
                AcWpfUtility.SetBindControl(this, ThumbnailViewControl.ColorChangedProperty, "IsColorChange", System.Windows.Data.BindingMode.OneWay);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// ThumbnailMouse左键下压
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void stk_Thumbnail_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Only ThumbnailControl raises this handler, so the hard cast holds. Any other
                // sender would throw, and the catch would log it.
                ThumbnailControl thumbnailtmp = (ThumbnailControl)sender;
                // lastGetFocuseId is updated only when the event's Timestamp is 0. A click with a
                // real timestamp leaves it as it was, and thumbnail_TextboxLostFocusEvent later
                // uses this ID to load and save a name.
                if (e.Timestamp == 0)
                {
                    this.lastGetFocuseId = thumbnailtmp.ThumbnailId;
                }

                int thumbnailid = thumbnailtmp.ThumbnailId;
                // A blank slot has a read-only name box, and a click on it does not change the
                // selection. The focus ID above is kept either way.
                if (thumbnailtmp.TextBoxIsReadOnly) { return; }
                // A hard cast: a DataContext of another type throws and is logged, while a null
                // DataContext just skips the update.
                ThumbnailCtrlViewModel viewmodel = (ThumbnailCtrlViewModel)this.DataContext;

                if (viewmodel != null)
                {
                    // The view model scrolls its grid to the item first, then the selected ID is
                    // set and mirrored into SelectedStillPictureID.
                    viewmodel.DataGridScroll(thumbnailid);
                    viewmodel.SelectThumbnailID = thumbnailid;
                    this.SelectedStillPictureID = thumbnailid;

                    // In check-box mode the click adds or removes just this ID, based on the box
                    // state after the click. Otherwise the list is replaced: with {3,5} selected,
                    // a plain click on 7 leaves {7}, a ticked box on 7 gives {3,5,7}, and an
                    // unticked box on 5 gives {3}.
                    if (thumbnailtmp.IsSelectByCheckBox)
                    {
                        // The Contains test below keeps each ID in the list at most once, even if
                        // the same ticked box is clicked again.
                        if (thumbnailtmp.checkBoxSelect.IsChecked == true)
                        {
                            if (!viewmodel.SelectThumnailIDList.Contains(thumbnailtmp.ThumbnailId))
                            {
                                viewmodel.SelectThumnailIDList.Add(thumbnailtmp.ThumbnailId);
                            }
                        }
                        else
                        {
                            viewmodel.SelectThumnailIDList.Remove(thumbnailtmp.ThumbnailId);
                        }
                    }
                    else
                    {
                        // Clearing before adding makes a plain click a single selection of exactly
                        // one ID.
                        viewmodel.SelectThumnailIDList.Clear();
                        viewmodel.SelectThumnailIDList.Add(thumbnailtmp.ThumbnailId);
                    }

                    // Button states are refreshed from the new selection before the frames are
                    // redrawn to match it.
                    viewmodel.SetBtnCtrlByThumb();
                    this.SelectThumbnailFrame();
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// Redraws the frame and check box of each slot on the page flp_Thumbnail currently shows.
        /// The other two pages keep their old look until a flip calls this again.
        /// </summary>
        private void SelectThumbnailFrame()
        {
            try
            {
                // The loop uses Page1's child count for whichever page is shown, which works
                // because the constructor gives each page ten slots.
                for (int i = 0; i < this.stk_Thumbnail_Page1.Children.Count; i++)
                {
                    ThumbnailControl thumbnailtmp = new ThumbnailControl();
                    // SelectedIndex 0 picks page 1, 1 picks page 2, and any other value, including
                    // -1 when nothing is selected, picks page 3.
                    if (this.flp_Thumbnail.SelectedIndex == 0)
                    {
                        thumbnailtmp = (ThumbnailControl)this.stk_Thumbnail_Page1.Children[i];
                    }
                    else if (this.flp_Thumbnail.SelectedIndex == 1)
                    {
                        thumbnailtmp = (ThumbnailControl)this.stk_Thumbnail_Page2.Children[i];
                    }
                    else
                    {
                        thumbnailtmp = (ThumbnailControl)this.stk_Thumbnail_Page3.Children[i];
                    }

                    // Read on every pass. A null DataContext leaves all the slots untouched.
                    ThumbnailCtrlViewModel viewmodel = (ThumbnailCtrlViewModel)this.DataContext;

                    if (viewmodel != null)
                    {
                        // A slot is framed only if its ID is in the selection list and is not
                        // negative. Negative IDs, which the zoom handler treats as empty slots,
                        // never get a frame even if the list holds one.
                        if (viewmodel.SelectThumnailIDList.Contains(thumbnailtmp.ThumbnailId) && thumbnailtmp.ThumbnailId >= 0)
                        {
                            // FindResource throws if the SelectThumbnailLine key is missing, and
                            // the catch then stops the redraw partway through the page.
                            thumbnailtmp.BorderBrush = (SolidColorBrush)Application.Current.FindResource("SelectThumbnailLine");
                            thumbnailtmp.BorderThickness = new Thickness(2);
                            thumbnailtmp.checkBoxSelect.IsChecked = true;
                        }
                        else
                        {
                            // Both branches set a thickness of 2, so selecting a slot changes only
                            // the border's color, never the space it takes.
                            thumbnailtmp.BorderBrush = new SolidColorBrush(Colors.Transparent);
                            thumbnailtmp.BorderThickness = new Thickness(2);
                            thumbnailtmp.checkBoxSelect.IsChecked = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// Thumbnail选中取消Border样式
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private static void ThumbnailScrollChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            // Runs only when ScrollChangeEventFlg actually changes value, so the view model must
            // flip it to redraw. As in SelectThumbnailFrame, the unselected branch here resets
            // the brush, the thickness and the check box.
            try
            {
                // Hard casts of both the control and its DataContext. A wrong type throws and is
                // logged, and a null view model skips the redraw.
                ThumbnailViewControl control = (ThumbnailViewControl)obj;
                ThumbnailCtrlViewModel viewmodel = (ThumbnailCtrlViewModel)control.DataContext;

                if (viewmodel != null)
                {
                    // The same page choice as in SelectThumbnailFrame: index 0, 1, or anything
                    // else for page 3.
                    for (int i = 0; i < control.stk_Thumbnail_Page1.Children.Count; i++)
                    {
                        ThumbnailControl thumbnailtmp = new ThumbnailControl();
                        if (control.flp_Thumbnail.SelectedIndex == 0)
                        {
                            thumbnailtmp = (ThumbnailControl)control.stk_Thumbnail_Page1.Children[i];
                        }
                        else if (control.flp_Thumbnail.SelectedIndex == 1)
                        {
                            thumbnailtmp = (ThumbnailControl)control.stk_Thumbnail_Page2.Children[i];
                        }
                        else
                        {
                            thumbnailtmp = (ThumbnailControl)control.stk_Thumbnail_Page3.Children[i];
                        }

                        if (viewmodel.SelectThumnailIDList.Contains(thumbnailtmp.ThumbnailId) && thumbnailtmp.ThumbnailId >= 0)
                        {
                            thumbnailtmp.BorderBrush = (SolidColorBrush)Application.Current.FindResource("SelectThumbnailLine");
                            thumbnailtmp.BorderThickness = new Thickness(2);
                            thumbnailtmp.checkBoxSelect.IsChecked = true;
                        }
                        else
                        {
                            thumbnailtmp.BorderBrush = new SolidColorBrush(Colors.Transparent);
                            thumbnailtmp.BorderThickness = new Thickness(2);
                            thumbnailtmp.checkBoxSelect.IsChecked = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 触发翻页效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void flp_Thumbnail_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                bool isThumbnailNext = true;
                // The three pages form a ring. Going from 0 to 1 or from 1 to 2 is forward, and
                // from 1 to 0 backward. A jump of two is read as a wrap: 0 to 2 is backward, 2 to
                // 0 is forward.
                if (this.SelectPageIndex + 1 == this.flp_Thumbnail.SelectedIndex)
                {
                    isThumbnailNext = true;
                }
                else if (this.SelectPageIndex - 1 == this.flp_Thumbnail.SelectedIndex)
                {
                    isThumbnailNext = false;
                }
                else if (this.SelectPageIndex < this.flp_Thumbnail.SelectedIndex)
                {
                    isThumbnailNext = false;
                }
                else
                {
                    isThumbnailNext = true;
                }

                // Updated before the view-model call, so the next flip is compared with the page
                // now shown.
                this.SelectPageIndex = this.flp_Thumbnail.SelectedIndex;
                // Flipping backward asks the view model for the previous items, using the ID of
                // the first slot as its anchor.
                if (!isThumbnailNext)
                {
                    if (this.stk_Thumbnail_Page1.Children.Count > 0)
                    {
                        ThumbnailCtrlViewModel viewmodel = (ThumbnailCtrlViewModel)this.DataContext;

                        if (viewmodel != null)
                        {
                            // Page 1's first slot is used whichever page was shown, because every
                            // page's slot 0 binds to DispThumblDataList[0] and so carries the same
                            // ID.
                            ThumbnailControl thumbnailtmp = (ThumbnailControl)this.stk_Thumbnail_Page1.Children[0];
                            // A negative ID marks an empty first slot, and then the view model is
                            // not asked to move.
                            if (thumbnailtmp.ThumbnailId >= 0)
                            {
                                viewmodel.ActiveThumbnailUpdate(false, thumbnailtmp.ThumbnailId);
                            }
                        }
                    }
                }
                else
                {
                    // Flipping forward first sets every page-1 border to thickness 0.
                    // SelectThumbnailFrame then gives thickness 2 back only to the slots on the
                    // page being shown.
                    if (this.stk_Thumbnail_Page1.Children.Count > 0)
                    {
                        // Only page 1 is reset here. Pages 2 and 3 keep their thickness until they
                        // are shown and redrawn.
                        for (int i = 0; i < this.stk_Thumbnail_Page1.Children.Count; i++)
                        {
                            ((ThumbnailControl)this.stk_Thumbnail_Page1.Children[i]).BorderThickness = new Thickness(0);
                        }

                        ThumbnailCtrlViewModel viewmodel = (ThumbnailCtrlViewModel)this.DataContext;

                        if (viewmodel != null)
                        {
                            ThumbnailControl thumbnailtmp = (ThumbnailControl)this.stk_Thumbnail_Page1.Children[0];
                            if (thumbnailtmp.ThumbnailId >= 0)
                            {
                                viewmodel.ActiveThumbnailUpdate(true, thumbnailtmp.ThumbnailId);
                            }
                        }
                    }
                }

                // Redraws the selection on the newly shown page, using whatever IDs the view model
                // has loaded by now.
                this.SelectThumbnailFrame();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 放大事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void thumbnail_ZoomClickEvent(object sender, EventArgs args)
        {
            try
            {
                // Both double click and the zoom button arrive here. A negative ID is an empty
                // slot and opens nothing.
                ThumbnailControl tempControl = sender as ThumbnailControl;
                //< 0 id is default
                if (tempControl == null || tempControl.ThumbnailId < 0)
                {
                    return;
                }

                ThumbnailCtrlViewModel viewmodel = (ThumbnailCtrlViewModel)this.DataContext;
                // ZoomSelectId must be set before the command runs, because the command is
                // executed with a null parameter and has no other way to learn which image to
                // zoom.
                viewmodel.ZoomSelectId = tempControl.ThumbnailId;
                // Any exception from the command is caught and logged below, and the control stays
                // as it was.
                viewmodel.ImageZoomCommand.Execute(null);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// image name 修改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void thumbnail_TextboxLostFocusEvent(object sender, EventArgs args)
        {
            try
            {
                // The sender here is the name TextBox, not the ThumbnailControl, so the item is
                // identified by lastGetFocuseId rather than by the sender.
                TextBox textbox = sender as TextBox;
                ThumbnailCtrlViewModel viewmodel = (ThumbnailCtrlViewModel)this.DataContext;

                // Item1 is tried first as the value to restore and Item2 as the fallback, and
                // Item2 is also what the current text is compared with before saving.
                Tuple<string, string> titleTupe = viewmodel.GetTitleToXml(this.lastGetFocuseId);
                // An emptied box is refilled and nothing is saved. With Item1 empty and Item2 "A",
                // clearing the box puts "A" back.
                if (string.IsNullOrEmpty(textbox.Text))
                {
                    if (!string.IsNullOrEmpty(titleTupe.Item1))
                    {
                        textbox.Text = titleTupe.Item1;
                    }
                    else
                    {
                        textbox.Text = titleTupe.Item2;
                    }
                }
                else
                {
                    // Only text that differs from Item2 is saved. With Item2 "A", typing "B" calls
                    // SetTitleToXml("B", id), while leaving "A" writes nothing.
                    if (!textbox.Text.Equals(titleTupe.Item2))
                    {
                        viewmodel.SetTitleToXml(textbox.Text, this.lastGetFocuseId);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 文本可用后点时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void thumbnail_TextboxGetFocusEvent(object sender, EventArgs args)
        {
        }

        /// <summary>
        /// GetDrawImageNum
        /// </summary>
        private void GetDrawImageNum()
        {
            try
            {
                // Does nothing without a view model or without slots. Only page 1's first slot is
                // measured, because every slot has the same width.
                ThumbnailCtrlViewModel viewmodel = (ThumbnailCtrlViewModel)this.DataContext;
                if (viewmodel != null)
                {
                    double drawcounts = 0;
                    if (this.stk_Thumbnail_Page1.Children.Count > 0)
                    {
                        // DesiredSize includes the slot's margin, so at a scaling ratio of 1 the
                        // divisor is 238 + 3 = 241.
                        var drawImageControlTmp = this.stk_Thumbnail_Page1.Children[0];
                        // ActualWidth 1000 ÷ 241 gives 4.149. Before layout both values can be 0,
                        // and 0 ÷ 0 gives NaN.
                        double counttmp = this.flp_Thumbnail.ActualWidth / drawImageControlTmp.DesiredSize.Width;
                        double countdoubletmp = Math.Floor(counttmp);

                        // For 4.149 the floor is 4, and this leaves 3.1.
                        countdoubletmp = countdoubletmp - 0.9;

                        // For any finite non-negative ratio, floor − 0.9 is below the ratio, so 1
                        // is always added. The result is floor + 0.1, so 4.149 becomes 4.1.
                        if (countdoubletmp <= counttmp)
                        {
                            countdoubletmp++;
                        }

                        // NaN fails this test, so an unmeasured control reports 0 slots to the
                        // view model instead of NaN.
                        if (countdoubletmp > 0)
                        {
                            viewmodel.DrawImageNum = countdoubletmp;
                        }
                        else
                        {
                            viewmodel.DrawImageNum = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// Size修改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            try
            {
                // Recomputes how many slots fit each time the control's size changes, which also
                // replaces the rough value from the constructor.
                this.GetDrawImageNum();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// CtrlColorChangedCallback
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void CtrlColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                ThumbnailViewControl control = d as ThumbnailViewControl;
                if (control != null)
                {
                    // Fetched once per change and shared by all thirty slots. A missing
                    // ForeColorBase key throws and is logged, and no slot is recolored.
                    SolidColorBrush forecolor = (System.Windows.Media.SolidColorBrush)System.Windows.Application.Current.FindResource("ForeColorBase");
                    // Pages 2 and 3 are indexed by Page1's count, so all three pages must hold the
                    // same number of slots.
                    if (control.stk_Thumbnail_Page1.Children.Count > 0)
                    {
                        // All three pages are recolored together, not just the visible one, so a
                        // flip never shows text in the old color.
                        for (int i = 0; i < control.stk_Thumbnail_Page1.Children.Count; i++)
                        {
                            ((ThumbnailControl)control.stk_Thumbnail_Page1.Children[i]).TextFontColor = forecolor;
                            ((ThumbnailControl)control.stk_Thumbnail_Page2.Children[i]).TextFontColor = forecolor;
                            ((ThumbnailControl)control.stk_Thumbnail_Page3.Children[i]).TextFontColor = forecolor;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 初始化选择checkBox状态
        /// </summary>
        /// <param name="isClear"></param>
        private void InitSelectCheckedStatus(bool isClear)
        {
            // An as-cast, unlike the hard casts elsewhere: a DataContext of another type is simply
            // ignored.
            ThumbnailCtrlViewModel viewmodel = this.DataContext as ThumbnailCtrlViewModel;

            // If the view model has no selection list, neither the reset nor the redraw happens.
            if (viewmodel != null && viewmodel.SelectThumnailIDList != null)
            {
                viewmodel.InitSelectedCheckBoxList(isClear);
                // Redraws only the visible page; the other pages pick up the reset when a flip
                // calls SelectThumbnailFrame.
                this.SelectThumbnailFrame();
            }
        }
    }
}
