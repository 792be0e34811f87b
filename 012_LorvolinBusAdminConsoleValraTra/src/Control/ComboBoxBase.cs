/*
 * Binds a WPF combo box to one camera setting, chosen by the inherited CgiReq, and turns the
 * user's choice back into the strings sent to the camera. Display either fills the list from the
 * ComboBoxItemSource dictionary or, when CgiReq is set, runs ComboBoxDisplayProcess. That method
 * asks a DisplayProcess helper for the items, title, tooltip and current camera value, then
 * applies them through SetComboBoxDisplayValue. User picks come back through
 * comboBox_SelectionChanged, which updates SelectedItem, may write a direction value into
 * ExpandRAMData, runs the real-time command and raises SelectionChangedEvent. When settings are
 * committed, GetStringToCameraValue, GetCameraValueStr and GetOtherCgiParam convert the selection
 * into camera strings and add any linked parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using MaterialDesignThemes.Wpf;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// ComboBox control class, entrust logic processing in viewModel
    /// </summary>
    public abstract class ComboBoxBase : ElementBase
    {
        #region members

        /// <summary>
        /// call back method for combox initailizing finish
        /// </summary>
        public Action ItemSourceLoadComplatedCommand;

        /// <summary>
        /// get the combox control 
        /// </summary>
        /// <returns></returns>
        public abstract System.Windows.Controls.ComboBox GetComboBoxControl();

        /// <summary>
        /// Subclasses return the text block that shows the tooltip text, or null; both SetTipText
        /// and SetComboBoxDisplayValue check for null before writing to it.
        /// </summary>
        public abstract TextBlock GetToolTipTextControl();

        /// <summary>
        /// Subclasses return the label that carries the tooltip image next to the combo box.
        /// </summary>
        public abstract System.Windows.Controls.Label GetToolTipImageControl();

        /// <summary>
        /// Subclasses report whether their layout includes a title for the combo box.
        /// </summary>
        public abstract bool IsTitleExistsComboBox();

        #region SelectedIndex
        /// <summary>
        /// Gets or sets the selected index.
        /// </summary>
        /// <value>
        /// The selected index.
        /// </value>
        public int SelectedIndex
        {
            // The value is -1 until something sets it, which matches the inner ComboBox's own "no
            // selection" index.
            get { return (int)GetValue(SelectedIndexProperty); }
            // Writing a new value runs SelectedIndexCallBack, which copies the index onto the
            // inner control.
            set { SetValue(SelectedIndexProperty, value); }
        }

        /// <summary>
        /// The selected index property        
        /// </summary>
        public static readonly DependencyProperty SelectedIndexProperty = DependencyProperty
            .Register("SelectedIndex",
            typeof(int),
            typeof(ComboBoxBase),
            new PropertyMetadata(-1, new PropertyChangedCallback(SelectedIndexCallBack)));

        /// <summary>
        /// call back method for the selected index property change
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void SelectedIndexCallBack(DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            // The callback is static, so it recovers the owning instance from the dependency
            // object the property changed on.
            ComboBoxBase comboxBase = (ComboBoxBase)d;
            // The copy only goes one way, from this property to the inner ComboBox. A selection
            // the user makes in the inner control does not flow back into SelectedIndex here.
            comboxBase.GetComboBoxControl().SelectedIndex = comboxBase.SelectedIndex;
        }

        #endregion

        #region ComboBoxItemSource
        /// <summary>
        /// Gets or sets the combo box item source.
        /// </summary>
        /// <value>
        /// The combo box item source.
        /// </value>
        public Dictionary<int, string> ComboBoxItemSource
        {
            // Each key is the numeric value of an option and each string is the text shown for it.
            get { return (Dictionary<int, string>)GetValue(ComboBoxItemSourceProperty); }
            // A binding or code that sets this property also triggers SetComboBoxItemSourceByVM,
            // so the list refreshes without any further call.
            set { SetValue(ComboBoxItemSourceProperty, value); }
        }

        /// <summary>
        /// The combo box item source property
        /// </summary>
        public static readonly DependencyProperty ComboBoxItemSourceProperty = DependencyProperty
            .Register("ComboBoxItemSource",
            typeof(Dictionary<int, string>),
            typeof(ComboBoxBase),
            new PropertyMetadata(null, SetComboBoxItemSourceByVM));

        /// <summary>
        /// call back method for the combo box item source property
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void SetComboBoxItemSourceByVM(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            // The static callback casts the dependency object back to the control before it can
            // call instance members.
            ComboBoxBase comboboxBase = (ComboBoxBase)d;
            // Calling Display with only isItemSource set fills the list from the dictionary, but
            // only when CgiReq is still default. When CgiReq is set, Display rebuilds the list
            // from DisplayProcess and this dictionary is not used.
            comboboxBase.Display(false, true, false);
        }
        #endregion

        #region InitDefalutSelectedItemFlag
        /// <summary>
        /// Gets or sets a value indicating whether [init defalut selected item flag].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [init defalut selected item flag]; otherwise, <c>false</c>.
        /// </value>
        public bool InitDefalutSelectedItemFlag
        {
            // The flag works as a trigger rather than a stored state: its callback never reads the
            // new value.
            get { return (bool)GetValue(InitDefalutSelectedItemFlagProperty); }
            // Any change, whether true to false or false to true, runs
            // InitDefalutSelectedItemFlagCallBack and re-selects the first item.
            set { SetValue(InitDefalutSelectedItemFlagProperty, value); }
        }

        /// <summary>
        /// The init defalut selected item flag property
        /// </summary>
        public static readonly DependencyProperty InitDefalutSelectedItemFlagProperty = DependencyProperty
            .Register("InitDefalutSelectedItemFlag",
            typeof(bool),
            typeof(ComboBoxBase),
            new PropertyMetadata(false, InitDefalutSelectedItemFlagCallBack));

        /// <summary>
        /// call back method for the init defalut selected item flag property
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void InitDefalutSelectedItemFlagCallBack(DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            // The inner combo box is fetched again for each assignment, so the subclass accessor
            // should return the same instance every time.
            ComboBoxBase comboBox = (ComboBoxBase)d;
            // Resetting to -1 first makes the next assignment a real change. If the first item is
            // already selected, setting 0 alone would not raise SelectionChanged.
            comboBox.GetComboBoxControl().SelectedIndex = -1;
            // Selecting index 0 raises SelectionChanged on the inner control. When the handler
            // below is attached, this updates SelectedItem, runs the real-time command and raises
            // SelectionChangedEvent as if the user had picked the first item.
            comboBox.GetComboBoxControl().SelectedIndex = 0;
        }

        #endregion

        #region Selected Item
        /// <summary>
        /// Gets or sets the selected item.
        /// </summary>
        /// <value>
        /// The selected item.
        /// </value>
        public KeyValuePair<int, string>? SelectedItem
        {
            // The value is null when nothing has been picked or when the last pick was not a
            // key/value pair. Several methods read its Key, including IsNotSetToCamera,
            // IsWhiteBlanceAwc and the preset branch of SetComboBoxDisplayValue.
            get { return (KeyValuePair<int, string>?)GetValue(SelectedItemProperty); }
            // Setting this property only stores the value; it does not change what the inner combo
            // box shows.
            set { SetValue(SelectedItemProperty, value); }
        }

        /// <summary>
        /// No change callback is registered, so this property only records the selection for
        /// bindings and for the methods in this class that read it.
        /// </summary>
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty
            .Register("SelectedItem",
            typeof(KeyValuePair<int, string>?),
            typeof(ComboBoxBase),
            new PropertyMetadata(null));
        #endregion

        #region SelectedComboBoxItem
        /// <summary>
        /// Gets or sets the selected combo box item.
        /// Property for Screen Transition function enable
        /// </summary>
        /// <value>
        /// The selected combo box item.
        /// </value>
        public ComboBoxItem SelectedComboBoxItem
        {
            // The selection handler fills this property instead of SelectedItem when the list
            // holds ComboBoxItem objects.
            get { return (ComboBoxItem)GetValue(SelectedComboBoxItemProperty); }
            // Like SelectedItem, setting this property only stores the value and does not touch
            // the inner control.
            set { SetValue(SelectedComboBoxItemProperty, value); }
        }

        /// <summary>
        /// No change callback is registered, so the value is only read by whatever binds to it.
        /// </summary>
        public static readonly DependencyProperty SelectedComboBoxItemProperty = DependencyProperty
            .Register("SelectedComboBoxItem",
            typeof(ComboBoxItem),
            typeof(ComboBoxBase),
            new PropertyMetadata(null));
        #endregion

        #region SettingVisibility
        /// <summary>
        /// Gets or sets the visibility of the setting image.
        /// </summary>
        public Visibility SettingVisibility
        {
            // SetComboBoxDisplayValue recomputes this on every refresh: Visible only when
            // IsWhiteBlanceAwc is true, otherwise Collapsed.
            get { return (Visibility)GetValue(SettingVisibilityProperty); }
            // Because SetComboBoxDisplayValue overwrites this value on every refresh, a value set
            // from outside lasts only until the next refresh.
            set { SetValue(SettingVisibilityProperty, value); }
        }

        /// <summary>
        /// The setting visibility property
        /// </summary>
        public static readonly DependencyProperty SettingVisibilityProperty = DependencyProperty
            .Register("SettingVisibility",
            typeof(Visibility),
            typeof(ComboBoxBase),
            new PropertyMetadata(Visibility.Collapsed));
        #endregion

        /// <summary>
        /// control値を変更することは MVVM で出来るので、、基本的に変化が無い!
        /// view 側のみの影響であった場合のイベントを上げる場合がある
        /// </summary>
        public event EventHandler<EventArgs> SelectionChangedEvent;

        /// <summary>
        /// IPROコンボボックスの値を変更場合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void comboBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Any exception in the steps below is logged and swallowed. Steps that already ran,
            // such as a new SelectedItem, stay in place even if a later step fails.
            try
            {
                // A change that only removes items, for example when the list is cleared or the
                // selection is reset to -1, has no added item and is ignored completely.
                if (e.AddedItems.Count > 0)
                {
                    // Lists built from a dictionary produce KeyValuePair items; other lists may
                    // produce ComboBoxItem or other objects, which the branches below handle.
                    if (e.AddedItems[0] is KeyValuePair<int, string>)
                    {
                        // The pair is copied out first so that its Key can be checked before
                        // SelectedItem is committed.
                        KeyValuePair<int, string> keyvalue = (KeyValuePair<int, string>)e.AddedItems[0];
                        // A confirmation is needed only when all five conditions hold: the auto
                        // adjust setting, real-time execution, the multi-image rotation limit, a
                        // pick of key 1, and a camera image currently rotated by 90 or 270
                        // degrees.
                        if (CgiReq == CgiReqT.Auto_adjust && IsRealTimeCmdExecute
                            && CameraParamDatas.IsImageRatationLimitByMulti()
                            && keyvalue.Key == 1
                            && CameraDataRes.IsImageRotate90And270(true))
                        {

                            // The message window is owned by the enlarged-thumbnail window and
                            // offers OK and Cancel. OK continues normally; Cancel undoes the pick.
                            if (CommonFunc.ShowMessageWindow(GetEnlargeThumbnailViewModel().EnlargeWindow,
                                                              new List<object>(LanConsts.ImageRotateBy_ViqsSmartCodingChanged),
                                                              MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                            {
                                (sender as ComboBox).SelectionChanged -= new SelectionChangedEventHandler(comboBox_SelectionChanged);
                                (sender as ComboBox).SelectedIndex = 0;/// auto adjust屬性為Enable
                                (sender as ComboBox).SelectionChanged += new SelectionChangedEventHandler(comboBox_SelectionChanged);

                                // After a cancel, SelectedItem keeps its previous value, no
                                // real-time command is sent and SelectionChangedEvent is not
                                // raised. The handler was detached while index 0 was restored so
                                // that the revert does not re-enter this method.
                                return;
                            }

                        }

                        // For a dictionary-backed list this stores the new pair, so
                        // SelectedItem.Value.Key is the option number used by the later checks.
                        SelectedItem = (KeyValuePair<int, string>)e.AddedItems[0];
                    }
                    else if (e.AddedItems[0] is ComboBoxItem)
                    {
                        // SelectedItem is left unchanged here, so it keeps whatever value it had
                        // before.
                        SelectedComboBoxItem = (ComboBoxItem)e.AddedItems[0];
                    }
                    else
                    {
                        // Any other item type clears the selection, so code that reads
                        // SelectedItem.Value.Key sees null instead of a stale pair.
                        SelectedItem = null;
                    }

                    // The ExpandRAMData write happens only on the AI VMD area settings page. It
                    // also requires that the page is loaded and not in the middle of a position
                    // change, and that CgiReq maps to the DirectionSetupT enum.
                    if (!string.IsNullOrEmpty(ViewType)
                        && ViewType.Equals("SettingPage_AI_VMDArea")
                        && CgiReq != default(CgiReqT)
                        && !GetEnlargeThumbnailViewModel().AI_VMDAreaPageViewModel.IsChangingPosition
                        && GetEnlargeThumbnailViewModel().AI_VMDAreaPageViewModel.IsLoadedFlag()
                        && CommonResource.GetSupportEnumTypeByCgiReq(CgiReq).Equals(typeof(DirectionSetupT)))
                    {
                        // The chosen key is cast to DirectionSetupT, and that enum field's
                        // attribute Value string is stored for CgiReq at this control's Position.
                        // For example, a key equal to a DirectionSetupT member's number stores
                        // that member's attribute string.
                        ExpandRAMData.Instance
                            .SetCameraData(CgiReq, CommonResource.GetEnumAttributeByField((DirectionSetupT)SelectedItem.Value.Key).Value, Position);
                    }

                    // Real-time execution runs only when a RealTimeCommand exists. It runs after
                    // SelectedItem or SelectedComboBoxItem has been updated.
                    if (RealTimeCommand != null)
                    {
                        // The false argument is passed to RealTimeExecute, which is defined
                        // outside this class.
                        RealTimeExecute(false);
                    }

                    // Subscribers are notified last, after the stored selection and any real-time
                    // command have been handled.
                    if (SelectionChangedEvent != null)
                    {
                        // The event's sender is the boxed SelectedItem value, or null, not the
                        // control. Handlers must cast it to KeyValuePair<int, string>.
                        SelectionChangedEvent(SelectedItem, new EventArgs());
                    }
                }
            }
            catch (Exception ex)
            {
                // An empty message is passed, so the log holds only the exception itself.
                LogHelper.WriteLog(ex, string.Empty);
            }
        }
        #endregion

        #region TipText
        /// <summary>
        /// Gets or sets the text of the tip.
        /// </summary>
        /// <value>
        /// The text of the tip.
        /// </value>
        public string TipText
        {
            // The value is an empty string until something sets it.
            get { return (string)GetValue(TipTextProperty); }
            // Setting the value runs SetTipText, which copies it into the subclass's tooltip text
            // block.
            set { SetValue(TipTextProperty, value); }
        }

        /// <summary>
        /// The tip text property
        /// </summary>
        public static readonly DependencyProperty TipTextProperty = DependencyProperty
            .Register("TipText",
            typeof(string),
            typeof(ComboBoxBase),
            new PropertyMetadata(string.Empty, SetTipText));

        /// <summary>
        /// call back method for the tip text property
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void SetTipText(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            // The static callback recovers the control from the dependency object before it reads
            // TipText.
            ComboBoxBase comboxBase = (ComboBoxBase)d;
            // Subclasses may return null here when their layout has no tooltip text.
            TextBlock tipTextControl = comboxBase.GetToolTipTextControl();
            // Without a text block the new TipText is only stored and nothing is shown.
            if (tipTextControl != null)
            {
                // The next SetComboBoxDisplayValue call writes the DisplayProcess tooltip into the
                // same text block, so whichever write comes last is what the user sees.
                tipTextControl.Text = comboxBase.TipText;
            }
        }
        #endregion

        #region IsCanUseMouseWheel
        /// <summary>
        /// Gets or sets a value indicating whether this instance is can use mouse wheel.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is can use mouse wheel; otherwise, <c>false</c>.
        /// </value>
        public bool IsCanUseMouseWheel
        {
            // The value defaults to true.
            get { return (bool)GetValue(IsCanUseMouseWheelProperty); }
            // No callback is registered, so changing the value only stores it.
            set { SetValue(IsCanUseMouseWheelProperty, value); }
        }

        /// <summary>
        /// The is can use mouse wheel property
        /// </summary>
        public static readonly DependencyProperty IsCanUseMouseWheelProperty = DependencyProperty
            .Register("IsCanUseMouseWheel",
            typeof(bool),
            typeof(ComboBoxBase),
            new PropertyMetadata(true));
        #endregion       

        #region SelectedFuncId
        /// <summary>
        /// Gets or sets the selected function id.
        /// define for action schedule setting page(On/Off mode(time),schedule from 1 to 6)
        /// </summary>
        /// <value>
        /// The selected function id.
        /// </value>
        public FunctionIDT? SelectedFuncId
        {
            // The value stays null until a page assigns it. The action-schedule branch of
            // ComboBoxDisplayProcess reads SelectedFuncId.Value, so it must be set before that
            // branch can fill the list.
            get { return (FunctionIDT?)GetValue(SelectedFuncIdProperty); }
            // Assigning a value runs ActionScheduleSelectedFuncIdChanged, which may rewrite CgiReq
            // to match the new function's ext app number.
            set { SetValue(SelectedFuncIdProperty, value); }
        }

        /// <summary>
        /// The registered callback repoints CgiReq whenever the selected function changes.
        /// </summary>
        public static readonly DependencyProperty SelectedFuncIdProperty =
            DependencyProperty.Register("SelectedFuncId",
                typeof(FunctionIDT?), typeof(ComboBoxBase),
                new PropertyMetadata(null, new PropertyChangedCallback(ActionScheduleSelectedFuncIdChanged)));

        /// <summary>
        /// Each of the twelve schedule tables maps the nine ext app numbers to one time and
        /// schedule slot. This table is time 1, schedule 1, and every CgiReqT value appears in only
        /// one table.
        /// </summary>
        private static readonly Dictionary<ExtAppNoT, CgiReqT> Time1Sche1 = new Dictionary<ExtAppNoT, CgiReqT>
        {
             {ExtAppNoT.ExtAppNo1,CgiReqT.EXT1_TIME1_SCHE1_MODE},
             {ExtAppNoT.ExtAppNo2,CgiReqT.EXT2_TIME1_SCHE1_MODE},
             {ExtAppNoT.ExtAppNo3,CgiReqT.EXT3_TIME1_SCHE1_MODE},
             {ExtAppNoT.ExtAppNo4,CgiReqT.EXT4_TIME1_SCHE1_MODE},
             {ExtAppNoT.ExtAppNo5,CgiReqT.EXT5_TIME1_SCHE1_MODE},
             {ExtAppNoT.ExtAppNo6,CgiReqT.EXT6_TIME1_SCHE1_MODE},
             {ExtAppNoT.ExtAppNo7,CgiReqT.EXT7_TIME1_SCHE1_MODE},
             {ExtAppNoT.ExtAppNo8,CgiReqT.EXT8_TIME1_SCHE1_MODE},
             {ExtAppNoT.ExtAppNo9,CgiReqT.EXT9_TIME1_SCHE1_MODE}
        };

        /// <summary>
        /// Time 1, schedule 2, for ext apps 1 to 9.
        /// </summary>
        private static readonly Dictionary<ExtAppNoT, CgiReqT> Time1Sche2 = new Dictionary<ExtAppNoT, CgiReqT>
        {
             {ExtAppNoT.ExtAppNo1,CgiReqT.EXT1_TIME1_SCHE2_MODE},
             {ExtAppNoT.ExtAppNo2,CgiReqT.EXT2_TIME1_SCHE2_MODE},
             {ExtAppNoT.ExtAppNo3,CgiReqT.EXT3_TIME1_SCHE2_MODE},
             {ExtAppNoT.ExtAppNo4,CgiReqT.EXT4_TIME1_SCHE2_MODE},
             {ExtAppNoT.ExtAppNo5,CgiReqT.EXT5_TIME1_SCHE2_MODE},
             {ExtAppNoT.ExtAppNo6,CgiReqT.EXT6_TIME1_SCHE2_MODE},
             {ExtAppNoT.ExtAppNo7,CgiReqT.EXT7_TIME1_SCHE2_MODE},
             {ExtAppNoT.ExtAppNo8,CgiReqT.EXT8_TIME1_SCHE2_MODE},
             {ExtAppNoT.ExtAppNo9,CgiReqT.EXT9_TIME1_SCHE2_MODE}
        };

        /// <summary>
        /// Time 1, schedule 3, for ext apps 1 to 9.
        /// </summary>
        private static readonly Dictionary<ExtAppNoT, CgiReqT> Time1Sche3 = new Dictionary<ExtAppNoT, CgiReqT>
        {
             {ExtAppNoT.ExtAppNo1,CgiReqT.EXT1_TIME1_SCHE3_MODE},
             {ExtAppNoT.ExtAppNo2,CgiReqT.EXT2_TIME1_SCHE3_MODE},
             {ExtAppNoT.ExtAppNo3,CgiReqT.EXT3_TIME1_SCHE3_MODE},
             {ExtAppNoT.ExtAppNo4,CgiReqT.EXT4_TIME1_SCHE3_MODE},
             {ExtAppNoT.ExtAppNo5,CgiReqT.EXT5_TIME1_SCHE3_MODE},
             {ExtAppNoT.ExtAppNo6,CgiReqT.EXT6_TIME1_SCHE3_MODE},
             {ExtAppNoT.ExtAppNo7,CgiReqT.EXT7_TIME1_SCHE3_MODE},
             {ExtAppNoT.ExtAppNo8,CgiReqT.EXT8_TIME1_SCHE3_MODE},
             {ExtAppNoT.ExtAppNo9,CgiReqT.EXT9_TIME1_SCHE3_MODE}
        };

        /// <summary>
        /// Time 1, schedule 4, for ext apps 1 to 9.
        /// </summary>
        private static readonly Dictionary<ExtAppNoT, CgiReqT> Time1Sche4 = new Dictionary<ExtAppNoT, CgiReqT>
        {
             {ExtAppNoT.ExtAppNo1,CgiReqT.EXT1_TIME1_SCHE4_MODE},
             {ExtAppNoT.ExtAppNo2,CgiReqT.EXT2_TIME1_SCHE4_MODE},
             {ExtAppNoT.ExtAppNo3,CgiReqT.EXT3_TIME1_SCHE4_MODE},
             {ExtAppNoT.ExtAppNo4,CgiReqT.EXT4_TIME1_SCHE4_MODE},
             {ExtAppNoT.ExtAppNo5,CgiReqT.EXT5_TIME1_SCHE4_MODE},
             {ExtAppNoT.ExtAppNo6,CgiReqT.EXT6_TIME1_SCHE4_MODE},
             {ExtAppNoT.ExtAppNo7,CgiReqT.EXT7_TIME1_SCHE4_MODE},
             {ExtAppNoT.ExtAppNo8,CgiReqT.EXT8_TIME1_SCHE4_MODE},
             {ExtAppNoT.ExtAppNo9,CgiReqT.EXT9_TIME1_SCHE4_MODE}
        };

        /// <summary>
        /// Time 1, schedule 5, for ext apps 1 to 9.
        /// </summary>
        private static readonly Dictionary<ExtAppNoT, CgiReqT> Time1Sche5 = new Dictionary<ExtAppNoT, CgiReqT>
        {
             {ExtAppNoT.ExtAppNo1,CgiReqT.EXT1_TIME1_SCHE5_MODE},
             {ExtAppNoT.ExtAppNo2,CgiReqT.EXT2_TIME1_SCHE5_MODE},
             {ExtAppNoT.ExtAppNo3,CgiReqT.EXT3_TIME1_SCHE5_MODE},
             {ExtAppNoT.ExtAppNo4,CgiReqT.EXT4_TIME1_SCHE5_MODE},
             {ExtAppNoT.ExtAppNo5,CgiReqT.EXT5_TIME1_SCHE5_MODE},
             {ExtAppNoT.ExtAppNo6,CgiReqT.EXT6_TIME1_SCHE5_MODE},
             {ExtAppNoT.ExtAppNo7,CgiReqT.EXT7_TIME1_SCHE5_MODE},
             {ExtAppNoT.ExtAppNo8,CgiReqT.EXT8_TIME1_SCHE5_MODE},
             {ExtAppNoT.ExtAppNo9,CgiReqT.EXT9_TIME1_SCHE5_MODE}
        };

        /// <summary>
        /// Time 1, schedule 6, for ext apps 1 to 9.
        /// </summary>
        private static readonly Dictionary<ExtAppNoT, CgiReqT> Time1Sche6 = new Dictionary<ExtAppNoT, CgiReqT>
        {
             {ExtAppNoT.ExtAppNo1,CgiReqT.EXT1_TIME1_SCHE6_MODE},
             {ExtAppNoT.ExtAppNo2,CgiReqT.EXT2_TIME1_SCHE6_MODE},
             {ExtAppNoT.ExtAppNo3,CgiReqT.EXT3_TIME1_SCHE6_MODE},
             {ExtAppNoT.ExtAppNo4,CgiReqT.EXT4_TIME1_SCHE6_MODE},
             {ExtAppNoT.ExtAppNo5,CgiReqT.EXT5_TIME1_SCHE6_MODE},
             {ExtAppNoT.ExtAppNo6,CgiReqT.EXT6_TIME1_SCHE6_MODE},
             {ExtAppNoT.ExtAppNo7,CgiReqT.EXT7_TIME1_SCHE6_MODE},
             {ExtAppNoT.ExtAppNo8,CgiReqT.EXT8_TIME1_SCHE6_MODE},
             {ExtAppNoT.ExtAppNo9,CgiReqT.EXT9_TIME1_SCHE6_MODE}
        };

        /// <summary>
        /// Time 2, schedule 1, for ext apps 1 to 9. The time 2 tables mirror the six time 1 tables
        /// above.
        /// </summary>
        private static readonly Dictionary<ExtAppNoT, CgiReqT> Time2Sche1 = new Dictionary<ExtAppNoT, CgiReqT>
        {
             {ExtAppNoT.ExtAppNo1,CgiReqT.EXT1_TIME2_SCHE1_MODE},
             {ExtAppNoT.ExtAppNo2,CgiReqT.EXT2_TIME2_SCHE1_MODE},
             {ExtAppNoT.ExtAppNo3,CgiReqT.EXT3_TIME2_SCHE1_MODE},
             {ExtAppNoT.ExtAppNo4,CgiReqT.EXT4_TIME2_SCHE1_MODE},
             {ExtAppNoT.ExtAppNo5,CgiReqT.EXT5_TIME2_SCHE1_MODE},
             {ExtAppNoT.ExtAppNo6,CgiReqT.EXT6_TIME2_SCHE1_MODE},
             {ExtAppNoT.ExtAppNo7,CgiReqT.EXT7_TIME2_SCHE1_MODE},
             {ExtAppNoT.ExtAppNo8,CgiReqT.EXT8_TIME2_SCHE1_MODE},
             {ExtAppNoT.ExtAppNo9,CgiReqT.EXT9_TIME2_SCHE1_MODE}
        };

        /// <summary>
        /// Time 2, schedule 2, for ext apps 1 to 9.
        /// </summary>
        private static readonly Dictionary<ExtAppNoT, CgiReqT> Time2Sche2 = new Dictionary<ExtAppNoT, CgiReqT>
        {
             {ExtAppNoT.ExtAppNo1,CgiReqT.EXT1_TIME2_SCHE2_MODE},
             {ExtAppNoT.ExtAppNo2,CgiReqT.EXT2_TIME2_SCHE2_MODE},
             {ExtAppNoT.ExtAppNo3,CgiReqT.EXT3_TIME2_SCHE2_MODE},
             {ExtAppNoT.ExtAppNo4,CgiReqT.EXT4_TIME2_SCHE2_MODE},
             {ExtAppNoT.ExtAppNo5,CgiReqT.EXT5_TIME2_SCHE2_MODE},
             {ExtAppNoT.ExtAppNo6,CgiReqT.EXT6_TIME2_SCHE2_MODE},
             {ExtAppNoT.ExtAppNo7,CgiReqT.EXT7_TIME2_SCHE2_MODE},
             {ExtAppNoT.ExtAppNo8,CgiReqT.EXT8_TIME2_SCHE2_MODE},
             {ExtAppNoT.ExtAppNo9,CgiReqT.EXT9_TIME2_SCHE2_MODE}
        };

        /// <summary>
        /// Time 2, schedule 3, for ext apps 1 to 9.
        /// </summary>
        private static readonly Dictionary<ExtAppNoT, CgiReqT> Time2Sche3 = new Dictionary<ExtAppNoT, CgiReqT>
        {
             {ExtAppNoT.ExtAppNo1,CgiReqT.EXT1_TIME2_SCHE3_MODE},
             {ExtAppNoT.ExtAppNo2,CgiReqT.EXT2_TIME2_SCHE3_MODE},
             {ExtAppNoT.ExtAppNo3,CgiReqT.EXT3_TIME2_SCHE3_MODE},
             {ExtAppNoT.ExtAppNo4,CgiReqT.EXT4_TIME2_SCHE3_MODE},
             {ExtAppNoT.ExtAppNo5,CgiReqT.EXT5_TIME2_SCHE3_MODE},
             {ExtAppNoT.ExtAppNo6,CgiReqT.EXT6_TIME2_SCHE3_MODE},
             {ExtAppNoT.ExtAppNo7,CgiReqT.EXT7_TIME2_SCHE3_MODE},
             {ExtAppNoT.ExtAppNo8,CgiReqT.EXT8_TIME2_SCHE3_MODE},
             {ExtAppNoT.ExtAppNo9,CgiReqT.EXT9_TIME2_SCHE3_MODE}
        };

        /// <summary>
        /// Time 2, schedule 4, for ext apps 1 to 9.
        /// </summary>
        private static readonly Dictionary<ExtAppNoT, CgiReqT> Time2Sche4 = new Dictionary<ExtAppNoT, CgiReqT>
        {
             {ExtAppNoT.ExtAppNo1,CgiReqT.EXT1_TIME2_SCHE4_MODE},
             {ExtAppNoT.ExtAppNo2,CgiReqT.EXT2_TIME2_SCHE4_MODE},
             {ExtAppNoT.ExtAppNo3,CgiReqT.EXT3_TIME2_SCHE4_MODE},
             {ExtAppNoT.ExtAppNo4,CgiReqT.EXT4_TIME2_SCHE4_MODE},
             {ExtAppNoT.ExtAppNo5,CgiReqT.EXT5_TIME2_SCHE4_MODE},
             {ExtAppNoT.ExtAppNo6,CgiReqT.EXT6_TIME2_SCHE4_MODE},
             {ExtAppNoT.ExtAppNo7,CgiReqT.EXT7_TIME2_SCHE4_MODE},
             {ExtAppNoT.ExtAppNo8,CgiReqT.EXT8_TIME2_SCHE4_MODE},
             {ExtAppNoT.ExtAppNo9,CgiReqT.EXT9_TIME2_SCHE4_MODE}
        };

        /// <summary>
        /// Time 2, schedule 5, for ext apps 1 to 9.
        /// </summary>
        private static readonly Dictionary<ExtAppNoT, CgiReqT> Time2Sche5 = new Dictionary<ExtAppNoT, CgiReqT>
        {
             {ExtAppNoT.ExtAppNo1,CgiReqT.EXT1_TIME2_SCHE5_MODE},
             {ExtAppNoT.ExtAppNo2,CgiReqT.EXT2_TIME2_SCHE5_MODE},
             {ExtAppNoT.ExtAppNo3,CgiReqT.EXT3_TIME2_SCHE5_MODE},
             {ExtAppNoT.ExtAppNo4,CgiReqT.EXT4_TIME2_SCHE5_MODE},
             {ExtAppNoT.ExtAppNo5,CgiReqT.EXT5_TIME2_SCHE5_MODE},
             {ExtAppNoT.ExtAppNo6,CgiReqT.EXT6_TIME2_SCHE5_MODE},
             {ExtAppNoT.ExtAppNo7,CgiReqT.EXT7_TIME2_SCHE5_MODE},
             {ExtAppNoT.ExtAppNo8,CgiReqT.EXT8_TIME2_SCHE5_MODE},
             {ExtAppNoT.ExtAppNo9,CgiReqT.EXT9_TIME2_SCHE5_MODE}
        };

        /// <summary>
        /// Time 2, schedule 6, for ext apps 1 to 9.
        /// </summary>
        private static readonly Dictionary<ExtAppNoT, CgiReqT> Time2Sche6 = new Dictionary<ExtAppNoT, CgiReqT>
        {
             {ExtAppNoT.ExtAppNo1,CgiReqT.EXT1_TIME2_SCHE6_MODE},
             {ExtAppNoT.ExtAppNo2,CgiReqT.EXT2_TIME2_SCHE6_MODE},
             {ExtAppNoT.ExtAppNo3,CgiReqT.EXT3_TIME2_SCHE6_MODE},
             {ExtAppNoT.ExtAppNo4,CgiReqT.EXT4_TIME2_SCHE6_MODE},
             {ExtAppNoT.ExtAppNo5,CgiReqT.EXT5_TIME2_SCHE6_MODE},
             {ExtAppNoT.ExtAppNo6,CgiReqT.EXT6_TIME2_SCHE6_MODE},
             {ExtAppNoT.ExtAppNo7,CgiReqT.EXT7_TIME2_SCHE6_MODE},
             {ExtAppNoT.ExtAppNo8,CgiReqT.EXT8_TIME2_SCHE6_MODE},
             {ExtAppNoT.ExtAppNo9,CgiReqT.EXT9_TIME2_SCHE6_MODE}
        };

        /// <summary>
        /// Pairs each of the 48 notice area-number requests with the matching notice VMD on/off
        /// request. Its keys identify a notice area-number control, in IsNoticeAreaNo, and its
        /// values give the linked switch checked by AlarmProtocolNotifyFun.
        /// </summary>
        private static readonly Dictionary<CgiReqT, CgiReqT> AreaNo2VmdOnOff = new Dictionary<CgiReqT, CgiReqT>
        {
            {CgiReqT.Notice1_areano, CgiReqT.Notice1_vmd_onoff},
            {CgiReqT.Notice2_areano, CgiReqT.Notice2_vmd_onoff},
            {CgiReqT.Notice3_areano, CgiReqT.Notice3_vmd_onoff},
            {CgiReqT.Notice4_areano, CgiReqT.Notice4_vmd_onoff},
            {CgiReqT.Notice5_areano, CgiReqT.Notice5_vmd_onoff},
            {CgiReqT.Notice6_areano, CgiReqT.Notice6_vmd_onoff},
            {CgiReqT.Notice7_areano, CgiReqT.Notice7_vmd_onoff},
            {CgiReqT.Notice8_areano, CgiReqT.Notice8_vmd_onoff},
            {CgiReqT.Notice9_areano, CgiReqT.Notice9_vmd_onoff},
            {CgiReqT.Notice10_areano, CgiReqT.Notice10_vmd_onoff},
            {CgiReqT.Notice11_areano, CgiReqT.Notice11_vmd_onoff},
            {CgiReqT.Notice12_areano, CgiReqT.Notice12_vmd_onoff},
            {CgiReqT.Notice13_areano, CgiReqT.Notice13_vmd_onoff},
            {CgiReqT.Notice14_areano, CgiReqT.Notice14_vmd_onoff},
            {CgiReqT.Notice15_areano, CgiReqT.Notice15_vmd_onoff},
            {CgiReqT.Notice16_areano, CgiReqT.Notice16_vmd_onoff},
            {CgiReqT.Notice17_areano, CgiReqT.Notice17_vmd_onoff},
            {CgiReqT.Notice18_areano, CgiReqT.Notice18_vmd_onoff},
            {CgiReqT.Notice19_areano, CgiReqT.Notice19_vmd_onoff},
            {CgiReqT.Notice20_areano, CgiReqT.Notice20_vmd_onoff},
            {CgiReqT.Notice21_areano, CgiReqT.Notice21_vmd_onoff},
            {CgiReqT.Notice22_areano, CgiReqT.Notice22_vmd_onoff},
            {CgiReqT.Notice23_areano, CgiReqT.Notice23_vmd_onoff},
            {CgiReqT.Notice24_areano, CgiReqT.Notice24_vmd_onoff},
            {CgiReqT.Notice25_areano, CgiReqT.Notice25_vmd_onoff},
            {CgiReqT.Notice26_areano, CgiReqT.Notice26_vmd_onoff},
            {CgiReqT.Notice27_areano, CgiReqT.Notice27_vmd_onoff},
            {CgiReqT.Notice28_areano, CgiReqT.Notice28_vmd_onoff},
            {CgiReqT.Notice29_areano, CgiReqT.Notice29_vmd_onoff},
            {CgiReqT.Notice30_areano, CgiReqT.Notice30_vmd_onoff},
            {CgiReqT.Notice31_areano, CgiReqT.Notice31_vmd_onoff},
            {CgiReqT.Notice32_areano, CgiReqT.Notice32_vmd_onoff},
            {CgiReqT.Notice33_areano, CgiReqT.Notice33_vmd_onoff},
            {CgiReqT.Notice34_areano, CgiReqT.Notice34_vmd_onoff},
            {CgiReqT.Notice35_areano, CgiReqT.Notice35_vmd_onoff},
            {CgiReqT.Notice36_areano, CgiReqT.Notice36_vmd_onoff},
            {CgiReqT.Notice37_areano, CgiReqT.Notice37_vmd_onoff},
            {CgiReqT.Notice38_areano, CgiReqT.Notice38_vmd_onoff},
            {CgiReqT.Notice39_areano, CgiReqT.Notice39_vmd_onoff},
            {CgiReqT.Notice40_areano, CgiReqT.Notice40_vmd_onoff},
            {CgiReqT.Notice41_areano, CgiReqT.Notice41_vmd_onoff},
            {CgiReqT.Notice42_areano, CgiReqT.Notice42_vmd_onoff},
            {CgiReqT.Notice43_areano, CgiReqT.Notice43_vmd_onoff},
            {CgiReqT.Notice44_areano, CgiReqT.Notice44_vmd_onoff},
            {CgiReqT.Notice45_areano, CgiReqT.Notice45_vmd_onoff},
            {CgiReqT.Notice46_areano, CgiReqT.Notice46_vmd_onoff},
            {CgiReqT.Notice47_areano, CgiReqT.Notice47_vmd_onoff},
            {CgiReqT.Notice48_areano, CgiReqT.Notice48_vmd_onoff}
        };

        /// <summary>
        /// Static initializers run in declaration order, so the twelve tables above are already
        /// built when this list collects them. The time 1 tables come first, then the time 2
        /// tables.
        /// </summary>
        private static readonly List<Dictionary<ExtAppNoT, CgiReqT>> TimeSche =
            new List<Dictionary<ExtAppNoT, CgiReqT>>
        {
            Time1Sche1,Time1Sche2,Time1Sche3,Time1Sche4,Time1Sche5,Time1Sche6,
            Time2Sche1,Time2Sche2,Time2Sche3,Time2Sche4,Time2Sche5,Time2Sche6,
        };

        /// <summary>
        /// Moves CgiReq to the same time and schedule slot for the ext app of the newly selected
        /// function.
        /// </summary>
        private static void ActionScheduleSelectedFuncIdChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The static callback recovers the control from the dependency object before it reads
            // SelectedFuncId and CgiReq.
            ComboBoxBase view = (ComboBoxBase)d;
            // Clearing SelectedFuncId back to null leaves CgiReq as it was.
            if (view.SelectedFuncId.HasValue)
            {
                // The loop finds which table, and therefore which time and schedule slot, the
                // current CgiReq belongs to.
                foreach (Dictionary<ExtAppNoT, CgiReqT> dic in TimeSche)
                {
                    // Each table check is a linear scan of nine values. When CgiReq is not a
                    // schedule request, no table matches and nothing changes.
                    if (dic.Values.Contains(view.CgiReq))
                    {
                        // For example, if CgiReq is EXT1_TIME2_SCHE3_MODE and the new function's
                        // GetExtAppNo returns ExtAppNo4, CgiReq becomes EXT4_TIME2_SCHE3_MODE. The
                        // indexer requires the returned number to be one of the nine keys in the
                        // table.
                        view.CgiReq = dic[view.SelectedFuncId.Value.GetExtAppNo()];
                        // Returning at once stops the loop from checking later tables against the
                        // CgiReq it just changed.
                        return;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// When CgiReq is set, all three flags are ignored and the full camera-driven refresh runs.
        /// When CgiReq is default, either the hint or the dictionary items are applied, and the
        /// call does nothing when both flags are false.
        /// </summary>
        public override void Display(bool isHint, bool isItemSource, bool isContent)
        {
            // Failures are logged and swallowed, so a refresh that fails leaves the control
            // showing what it had before.
            try
            {
                // The inner control is fetched before the branch, although only the branch without
                // a CgiReq uses it here.
                System.Windows.Controls.ComboBox combox = GetComboBoxControl();
                // A default CgiReq means the control is not tied to a camera setting and is fed
                // directly by the view model.
                if (CgiReq != default(CgiReqT))
                {
                    // The camera path sets the hint itself, through the title text, so the
                    // HintLanguageId branch below is not used.
                    ComboBoxDisplayProcess();
                }
                else
                {
                    if (isHint)
                    {
                        // The hint text is looked up from HintLanguageId through the language
                        // table.
                        combox.SetValue(HintAssist.HintProperty, CommonFunc.GetLanguageStr(HintLanguageId));
                    }
                    else
                    {
                        // A null dictionary leaves the existing items and selection as they are.
                        if (isItemSource && ComboBoxItemSource != null)
                        {
                            // The dictionary itself becomes the ItemsSource, so each item is a
                            // KeyValuePair<int, string>.
                            combox.ItemsSource = ComboBoxItemSource;
                            // The stored camera value is reset to 0 for every list that comes from
                            // the view model.
                            ValueByCamera = 0;
                            // The selection is then requested by value 0, the same number just
                            // stored.
                            combox.SelectedValue = ValueByCamera;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception is logged; callers get no signal that the refresh failed.
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        /// <summary>
        /// Chooses a DisplayProcess helper for the current CgiReq. Every helper returns the same
        /// five outputs: camera value, item source, title, tooltip and whether the value selects an
        /// item directly. These are then applied in one place by SetComboBoxDisplayValue.
        /// </summary>
        private void ComboBoxDisplayProcess()
        {
            // Any failure in a helper or while applying its outputs is logged, and the control
            // keeps its earlier items.
            try
            {
                #region member define
                // Every branch of the switch assigns these locals through out parameters, so the
                // starting values below are always replaced before use.
                object valueByCamera;//camera值
                IEnumerable dic;//source;
                string titleTxt = string.Empty;//to GetComboBoxControl().SetValue(HintAssist.HintProperty, title_txt);
                string toolTipTxt = string.Empty;//to GetToolTipTextControl().SetValue(TextBlock.TextProperty要, toolTipTxt);
                bool isSelectItem = false;
                #endregion

                // Requests that share a helper are grouped under one set of case labels. Any
                // request not listed falls to GetDefTitleAndSource.
                switch (CgiReq)
                {
                    // Most helpers receive CgiParamModel together with the GetCameraSettingValue
                    // method. The few that do not take it, such as Alc_elc, schedule, alarm preset
                    // and overlay-off, build their output from CgiParamModel alone.
                    case CgiReqT.LED:
                        DisplayProcess.GetComboBoxDisplayForLED(CgiParamModel, GetCameraSettingValue,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    case CgiReqT.PRV_DISP_MODE:
                        DisplayProcess.GetComboBoxDisplayForPrvDispMode(CgiParamModel, GetCameraSettingValue,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    case CgiReqT.Time_display:
                        // The helper is also told whether the Tag marks the off time-display mode.
                        // SetComboBoxDisplayValue, GetDispValue and IsNotSetToCamera check the
                        // same mode.
                        DisplayProcess.GetComboBoxDisplayForTimeDisplay(CgiParamModel, GetCameraSettingValue, IsTimeDisplayOnOff(),
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    case CgiReqT.Overlay:
                        #region 
                        // The overlay check is read once, so the list that is built and the
                        // IsEnabled state always agree.
                        bool expression = IsOverlayEnabled();
                        if (expression)
                        {
                            DisplayProcess.GetDefTitleAndSource(CgiParamModel, GetCameraSettingValue
                                , out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        }
                        else
                        {
                            DisplayProcess.GetComboBoxDisplayForOverlayOff(CgiParamModel,
                                out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        }
                        // When overlay is off the whole control is disabled, and the list comes
                        // from the overlay-off helper instead of the default one.
                        IsEnabled = expression;
                        #endregion
                        break;
                    case CgiReqT.Audio_sens:
                        DisplayProcess.GetComboBoxDisplayForAudioSens(CgiParamModel, GetCameraSettingValue,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;                                            
                    case CgiReqT.Audio_interval726:
                        DisplayProcess.GetComboBoxDisplayForAudioInterval726(CgiParamModel, GetCameraSettingValue,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    case CgiReqT.Black_white:
                        DisplayProcess.GetComboBoxDisplayForBlackWhite(CgiParamModel, GetCameraSettingValue,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    case CgiReqT.Alc_elc:
                        DisplayProcess.GetComboBoxDisplayForAlcElc(CgiParamModel,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    case CgiReqT.Scene_File_Read:
                        DisplayProcess.GetComboBoxDisplayForSceneFile(CgiParamModel, GetCameraSettingValue,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    case CgiReqT.Sd:
                        // The 360-degree flag is true only for an AI 360-degree camera running at
                        // the Resolution4K_9M_12M resolution.
                        bool isAi360Degree = CameraParamDatas.IsAI360DegreeCamera() && CameraParamDatas.GetResolution() == CameraModel7_ResolutionT.Resolution4K_9M_12M;
                        DisplayProcess.GetComboBoxDisplayForSd(CgiParamModel, GetCameraSettingValue, isAi360Degree,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    // The five schedule function requests also receive the view tab id as their
                    // Tag in SetComboBoxDisplayValue.
                    case CgiReqT.SCHEFUNC1:
                    case CgiReqT.SCHEFUNC2:
                    case CgiReqT.SCHEFUNC3:
                    case CgiReqT.SCHEFUNC4:
                    case CgiReqT.SCHEFUNC5:
                        DisplayProcess.GetComboBoxDisplayForSchedule(CgiParamModel,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    // The three alarm input channels and the command alarm channel share one
                    // camera-id helper.
                    case CgiReqT.AIN_CH1:
                    case CgiReqT.AIN_CH2:
                    case CgiReqT.AIN_CH3:
                    case CgiReqT.ACMD_CH:
                        DisplayProcess.GetComboBoxDisplayForAlarmCameraId(CgiParamModel, GetCameraSettingValue,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    #region notice
                    // The 48 COMSRC camera-channel requests and the 48 COMSRC area requests use
                    // the same helper as the Notice area-number requests further down.
                    case CgiReqT.COMSRC_CAMCH1:
                    case CgiReqT.COMSRC_CAMCH2:
                    case CgiReqT.COMSRC_CAMCH3:
                    case CgiReqT.COMSRC_CAMCH4:
                    case CgiReqT.COMSRC_CAMCH5:
                    case CgiReqT.COMSRC_CAMCH6:
                    case CgiReqT.COMSRC_CAMCH7:
                    case CgiReqT.COMSRC_CAMCH8:
                    case CgiReqT.COMSRC_CAMCH9:
                    case CgiReqT.COMSRC_CAMCH10:
                    case CgiReqT.COMSRC_CAMCH11:
                    case CgiReqT.COMSRC_CAMCH12:
                    case CgiReqT.COMSRC_CAMCH13:
                    case CgiReqT.COMSRC_CAMCH14:
                    case CgiReqT.COMSRC_CAMCH15:
                    case CgiReqT.COMSRC_CAMCH16:
                    case CgiReqT.COMSRC_CAMCH17:
                    case CgiReqT.COMSRC_CAMCH18:
                    case CgiReqT.COMSRC_CAMCH19:
                    case CgiReqT.COMSRC_CAMCH20:
                    case CgiReqT.COMSRC_CAMCH21:
                    case CgiReqT.COMSRC_CAMCH22:
                    case CgiReqT.COMSRC_CAMCH23:
                    case CgiReqT.COMSRC_CAMCH24:
                    case CgiReqT.COMSRC_CAMCH25:
                    case CgiReqT.COMSRC_CAMCH26:
                    case CgiReqT.COMSRC_CAMCH27:
                    case CgiReqT.COMSRC_CAMCH28:
                    case CgiReqT.COMSRC_CAMCH29:
                    case CgiReqT.COMSRC_CAMCH30:
                    case CgiReqT.COMSRC_CAMCH31:
                    case CgiReqT.COMSRC_CAMCH32:
                    case CgiReqT.COMSRC_CAMCH33:
                    case CgiReqT.COMSRC_CAMCH34:
                    case CgiReqT.COMSRC_CAMCH35:
                    case CgiReqT.COMSRC_CAMCH36:
                    case CgiReqT.COMSRC_CAMCH37:
                    case CgiReqT.COMSRC_CAMCH38:
                    case CgiReqT.COMSRC_CAMCH39:
                    case CgiReqT.COMSRC_CAMCH40:
                    case CgiReqT.COMSRC_CAMCH41:
                    case CgiReqT.COMSRC_CAMCH42:
                    case CgiReqT.COMSRC_CAMCH43:
                    case CgiReqT.COMSRC_CAMCH44:
                    case CgiReqT.COMSRC_CAMCH45:
                    case CgiReqT.COMSRC_CAMCH46:
                    case CgiReqT.COMSRC_CAMCH47:
                    case CgiReqT.COMSRC_CAMCH48:
                    case CgiReqT.COMSRC_AREA1:
                    case CgiReqT.COMSRC_AREA2:
                    case CgiReqT.COMSRC_AREA3:
                    case CgiReqT.COMSRC_AREA4:
                    case CgiReqT.COMSRC_AREA5:
                    case CgiReqT.COMSRC_AREA6:
                    case CgiReqT.COMSRC_AREA7:
                    case CgiReqT.COMSRC_AREA8:
                    case CgiReqT.COMSRC_AREA9:
                    case CgiReqT.COMSRC_AREA10:
                    case CgiReqT.COMSRC_AREA11:
                    case CgiReqT.COMSRC_AREA12:
                    case CgiReqT.COMSRC_AREA13:
                    case CgiReqT.COMSRC_AREA14:
                    case CgiReqT.COMSRC_AREA15:
                    case CgiReqT.COMSRC_AREA16:
                    case CgiReqT.COMSRC_AREA17:
                    case CgiReqT.COMSRC_AREA18:
                    case CgiReqT.COMSRC_AREA19:
                    case CgiReqT.COMSRC_AREA20:
                    case CgiReqT.COMSRC_AREA21:
                    case CgiReqT.COMSRC_AREA22:
                    case CgiReqT.COMSRC_AREA23:
                    case CgiReqT.COMSRC_AREA24:
                    case CgiReqT.COMSRC_AREA25:
                    case CgiReqT.COMSRC_AREA26:
                    case CgiReqT.COMSRC_AREA27:
                    case CgiReqT.COMSRC_AREA28:
                    case CgiReqT.COMSRC_AREA29:
                    case CgiReqT.COMSRC_AREA30:
                    case CgiReqT.COMSRC_AREA31:
                    case CgiReqT.COMSRC_AREA32:
                    case CgiReqT.COMSRC_AREA33:
                    case CgiReqT.COMSRC_AREA34:
                    case CgiReqT.COMSRC_AREA35:
                    case CgiReqT.COMSRC_AREA36:
                    case CgiReqT.COMSRC_AREA37:
                    case CgiReqT.COMSRC_AREA38:
                    case CgiReqT.COMSRC_AREA39:
                    case CgiReqT.COMSRC_AREA40:
                    case CgiReqT.COMSRC_AREA41:
                    case CgiReqT.COMSRC_AREA42:
                    case CgiReqT.COMSRC_AREA43:
                    case CgiReqT.COMSRC_AREA44:
                    case CgiReqT.COMSRC_AREA45:
                    case CgiReqT.COMSRC_AREA46:
                    case CgiReqT.COMSRC_AREA47:
                    case CgiReqT.COMSRC_AREA48:
                        DisplayProcess.GetComboBoxDisplayForNoticeAreano(CgiParamModel, GetCameraSettingValue,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    // The 48 COMSRC preset requests share the registered-position helper.
                    case CgiReqT.COMSRC_PRE1:
                    case CgiReqT.COMSRC_PRE2:
                    case CgiReqT.COMSRC_PRE3:
                    case CgiReqT.COMSRC_PRE4:
                    case CgiReqT.COMSRC_PRE5:
                    case CgiReqT.COMSRC_PRE6:
                    case CgiReqT.COMSRC_PRE7:
                    case CgiReqT.COMSRC_PRE8:
                    case CgiReqT.COMSRC_PRE9:
                    case CgiReqT.COMSRC_PRE10:
                    case CgiReqT.COMSRC_PRE11:
                    case CgiReqT.COMSRC_PRE12:
                    case CgiReqT.COMSRC_PRE13:
                    case CgiReqT.COMSRC_PRE14:
                    case CgiReqT.COMSRC_PRE15:
                    case CgiReqT.COMSRC_PRE16:
                    case CgiReqT.COMSRC_PRE17:
                    case CgiReqT.COMSRC_PRE18:
                    case CgiReqT.COMSRC_PRE19:
                    case CgiReqT.COMSRC_PRE20:
                    case CgiReqT.COMSRC_PRE21:
                    case CgiReqT.COMSRC_PRE22:
                    case CgiReqT.COMSRC_PRE23:
                    case CgiReqT.COMSRC_PRE24:
                    case CgiReqT.COMSRC_PRE25:
                    case CgiReqT.COMSRC_PRE26:
                    case CgiReqT.COMSRC_PRE27:
                    case CgiReqT.COMSRC_PRE28:
                    case CgiReqT.COMSRC_PRE29:
                    case CgiReqT.COMSRC_PRE30:
                    case CgiReqT.COMSRC_PRE31:
                    case CgiReqT.COMSRC_PRE32:
                    case CgiReqT.COMSRC_PRE33:
                    case CgiReqT.COMSRC_PRE34:
                    case CgiReqT.COMSRC_PRE35:
                    case CgiReqT.COMSRC_PRE36:
                    case CgiReqT.COMSRC_PRE37:
                    case CgiReqT.COMSRC_PRE38:
                    case CgiReqT.COMSRC_PRE39:
                    case CgiReqT.COMSRC_PRE40:
                    case CgiReqT.COMSRC_PRE41:
                    case CgiReqT.COMSRC_PRE42:
                    case CgiReqT.COMSRC_PRE43:
                    case CgiReqT.COMSRC_PRE44:
                    case CgiReqT.COMSRC_PRE45:
                    case CgiReqT.COMSRC_PRE46:
                    case CgiReqT.COMSRC_PRE47:
                    case CgiReqT.COMSRC_PRE48:
                        DisplayProcess.GetComboBoxDisplayForRegisteredPosition(CgiParamModel, GetCameraSettingValue,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    // These six alarm requests share the preset helper. Alarm_SCD_Pre is not among
                    // them and falls to the default helper, even though IsAlarmCombox counts it as
                    // an alarm request.
                    case CgiReqT.Alarm_Terminal_One:
                    case CgiReqT.Alarm_Terminal_Two:
                    case CgiReqT.Alarm_Terminal_Three:
                    case CgiReqT.Alarm_VMD_Pre:
                    case CgiReqT.Alarm_Audio_Pre:
                    case CgiReqT.Alarm_CMD_Pre:
                        DisplayProcess.GetComboBoxDisplayForAlarmPreset(CgiParamModel,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    // Only these 48 Notice area-number requests are keys of AreaNo2VmdOnOff. They
                    // are the controls that SetComboBoxDisplayValue selects by "Value" and that
                    // IsSpecialCheck checks against their VMD switch.
                    case CgiReqT.Notice1_areano:
                    case CgiReqT.Notice2_areano:
                    case CgiReqT.Notice3_areano:
                    case CgiReqT.Notice4_areano:
                    case CgiReqT.Notice5_areano:
                    case CgiReqT.Notice6_areano:
                    case CgiReqT.Notice7_areano:
                    case CgiReqT.Notice8_areano:
                    case CgiReqT.Notice9_areano:
                    case CgiReqT.Notice10_areano:
                    case CgiReqT.Notice11_areano:
                    case CgiReqT.Notice12_areano:
                    case CgiReqT.Notice13_areano:
                    case CgiReqT.Notice14_areano:
                    case CgiReqT.Notice15_areano:
                    case CgiReqT.Notice16_areano:
                    case CgiReqT.Notice17_areano:
                    case CgiReqT.Notice18_areano:
                    case CgiReqT.Notice19_areano:
                    case CgiReqT.Notice20_areano:
                    case CgiReqT.Notice21_areano:
                    case CgiReqT.Notice22_areano:
                    case CgiReqT.Notice23_areano:
                    case CgiReqT.Notice24_areano:
                    case CgiReqT.Notice25_areano:
                    case CgiReqT.Notice26_areano:
                    case CgiReqT.Notice27_areano:
                    case CgiReqT.Notice28_areano:
                    case CgiReqT.Notice29_areano:
                    case CgiReqT.Notice30_areano:
                    case CgiReqT.Notice31_areano:
                    case CgiReqT.Notice32_areano:
                    case CgiReqT.Notice33_areano:
                    case CgiReqT.Notice34_areano:
                    case CgiReqT.Notice35_areano:
                    case CgiReqT.Notice36_areano:
                    case CgiReqT.Notice37_areano:
                    case CgiReqT.Notice38_areano:
                    case CgiReqT.Notice39_areano:
                    case CgiReqT.Notice40_areano:
                    case CgiReqT.Notice41_areano:
                    case CgiReqT.Notice42_areano:
                    case CgiReqT.Notice43_areano:
                    case CgiReqT.Notice44_areano:
                    case CgiReqT.Notice45_areano:
                    case CgiReqT.Notice46_areano:
                    case CgiReqT.Notice47_areano:
                    case CgiReqT.Notice48_areano:
                        DisplayProcess.GetComboBoxDisplayForNoticeAreano(CgiParamModel, GetCameraSettingValue,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    // The 48 Notice original VMD camera-id requests share the notice camera-id
                    // helper.
                    case CgiReqT.Notice1_orgvmdcamID:
                    case CgiReqT.Notice2_orgvmdcamID:
                    case CgiReqT.Notice3_orgvmdcamID:
                    case CgiReqT.Notice4_orgvmdcamID:
                    case CgiReqT.Notice5_orgvmdcamID:
                    case CgiReqT.Notice6_orgvmdcamID:
                    case CgiReqT.Notice7_orgvmdcamID:
                    case CgiReqT.Notice8_orgvmdcamID:
                    case CgiReqT.Notice9_orgvmdcamID:
                    case CgiReqT.Notice10_orgvmdcamID:
                    case CgiReqT.Notice11_orgvmdcamID:
                    case CgiReqT.Notice12_orgvmdcamID:
                    case CgiReqT.Notice13_orgvmdcamID:
                    case CgiReqT.Notice14_orgvmdcamID:
                    case CgiReqT.Notice15_orgvmdcamID:
                    case CgiReqT.Notice16_orgvmdcamID:
                    case CgiReqT.Notice17_orgvmdcamID:
                    case CgiReqT.Notice18_orgvmdcamID:
                    case CgiReqT.Notice19_orgvmdcamID:
                    case CgiReqT.Notice20_orgvmdcamID:
                    case CgiReqT.Notice21_orgvmdcamID:
                    case CgiReqT.Notice22_orgvmdcamID:
                    case CgiReqT.Notice23_orgvmdcamID:
                    case CgiReqT.Notice24_orgvmdcamID:
                    case CgiReqT.Notice25_orgvmdcamID:
                    case CgiReqT.Notice26_orgvmdcamID:
                    case CgiReqT.Notice27_orgvmdcamID:
                    case CgiReqT.Notice28_orgvmdcamID:
                    case CgiReqT.Notice29_orgvmdcamID:
                    case CgiReqT.Notice30_orgvmdcamID:
                    case CgiReqT.Notice31_orgvmdcamID:
                    case CgiReqT.Notice32_orgvmdcamID:
                    case CgiReqT.Notice33_orgvmdcamID:
                    case CgiReqT.Notice34_orgvmdcamID:
                    case CgiReqT.Notice35_orgvmdcamID:
                    case CgiReqT.Notice36_orgvmdcamID:
                    case CgiReqT.Notice37_orgvmdcamID:
                    case CgiReqT.Notice38_orgvmdcamID:
                    case CgiReqT.Notice39_orgvmdcamID:
                    case CgiReqT.Notice40_orgvmdcamID:
                    case CgiReqT.Notice41_orgvmdcamID:
                    case CgiReqT.Notice42_orgvmdcamID:
                    case CgiReqT.Notice43_orgvmdcamID:
                    case CgiReqT.Notice44_orgvmdcamID:
                    case CgiReqT.Notice45_orgvmdcamID:
                    case CgiReqT.Notice46_orgvmdcamID:
                    case CgiReqT.Notice47_orgvmdcamID:
                    case CgiReqT.Notice48_orgvmdcamID:
                        DisplayProcess.GetComboBoxDisplayForNoticeCameraId(CgiParamModel, GetCameraSettingValue,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    #endregion
                    #region Action
                    // All 108 action-schedule mode requests (9 ext apps × 2 times × 6 schedules)
                    // use one helper with the selected function. If SelectedFuncId is null,
                    // reading .Value throws InvalidOperationException, which the catch below logs,
                    // and the list is not refreshed.
                    case CgiReqT.EXT1_TIME1_SCHE1_MODE:
                    case CgiReqT.EXT1_TIME2_SCHE1_MODE:
                    case CgiReqT.EXT2_TIME1_SCHE1_MODE:
                    case CgiReqT.EXT2_TIME2_SCHE1_MODE:
                    case CgiReqT.EXT3_TIME1_SCHE1_MODE:
                    case CgiReqT.EXT3_TIME2_SCHE1_MODE:
                    case CgiReqT.EXT4_TIME1_SCHE1_MODE:
                    case CgiReqT.EXT4_TIME2_SCHE1_MODE:
                    case CgiReqT.EXT5_TIME1_SCHE1_MODE:
                    case CgiReqT.EXT5_TIME2_SCHE1_MODE:
                    case CgiReqT.EXT6_TIME1_SCHE1_MODE:
                    case CgiReqT.EXT6_TIME2_SCHE1_MODE:
                    case CgiReqT.EXT7_TIME1_SCHE1_MODE:
                    case CgiReqT.EXT7_TIME2_SCHE1_MODE:
                    case CgiReqT.EXT8_TIME1_SCHE1_MODE:
                    case CgiReqT.EXT8_TIME2_SCHE1_MODE:
                    case CgiReqT.EXT9_TIME1_SCHE1_MODE:
                    case CgiReqT.EXT9_TIME2_SCHE1_MODE:
                    case CgiReqT.EXT1_TIME1_SCHE2_MODE:
                    case CgiReqT.EXT1_TIME1_SCHE3_MODE:
                    case CgiReqT.EXT1_TIME1_SCHE4_MODE:
                    case CgiReqT.EXT1_TIME1_SCHE5_MODE:
                    case CgiReqT.EXT1_TIME1_SCHE6_MODE:
                    case CgiReqT.EXT1_TIME2_SCHE2_MODE:
                    case CgiReqT.EXT1_TIME2_SCHE3_MODE:
                    case CgiReqT.EXT1_TIME2_SCHE4_MODE:
                    case CgiReqT.EXT1_TIME2_SCHE5_MODE:
                    case CgiReqT.EXT1_TIME2_SCHE6_MODE:
                    case CgiReqT.EXT2_TIME1_SCHE2_MODE:
                    case CgiReqT.EXT2_TIME1_SCHE3_MODE:
                    case CgiReqT.EXT2_TIME1_SCHE4_MODE:
                    case CgiReqT.EXT2_TIME1_SCHE5_MODE:
                    case CgiReqT.EXT2_TIME1_SCHE6_MODE:
                    case CgiReqT.EXT2_TIME2_SCHE2_MODE:
                    case CgiReqT.EXT2_TIME2_SCHE3_MODE:
                    case CgiReqT.EXT2_TIME2_SCHE4_MODE:
                    case CgiReqT.EXT2_TIME2_SCHE5_MODE:
                    case CgiReqT.EXT2_TIME2_SCHE6_MODE:
                    case CgiReqT.EXT3_TIME1_SCHE2_MODE:
                    case CgiReqT.EXT3_TIME1_SCHE3_MODE:
                    case CgiReqT.EXT3_TIME1_SCHE4_MODE:
                    case CgiReqT.EXT3_TIME1_SCHE5_MODE:
                    case CgiReqT.EXT3_TIME1_SCHE6_MODE:
                    case CgiReqT.EXT3_TIME2_SCHE2_MODE:
                    case CgiReqT.EXT3_TIME2_SCHE3_MODE:
                    case CgiReqT.EXT3_TIME2_SCHE4_MODE:
                    case CgiReqT.EXT3_TIME2_SCHE5_MODE:
                    case CgiReqT.EXT3_TIME2_SCHE6_MODE:
                    case CgiReqT.EXT4_TIME1_SCHE2_MODE:
                    case CgiReqT.EXT4_TIME1_SCHE3_MODE:
                    case CgiReqT.EXT4_TIME1_SCHE4_MODE:
                    case CgiReqT.EXT4_TIME1_SCHE5_MODE:
                    case CgiReqT.EXT4_TIME1_SCHE6_MODE:
                    case CgiReqT.EXT4_TIME2_SCHE2_MODE:
                    case CgiReqT.EXT4_TIME2_SCHE3_MODE:
                    case CgiReqT.EXT4_TIME2_SCHE4_MODE:
                    case CgiReqT.EXT4_TIME2_SCHE5_MODE:
                    case CgiReqT.EXT4_TIME2_SCHE6_MODE:
                    case CgiReqT.EXT5_TIME1_SCHE2_MODE:
                    case CgiReqT.EXT5_TIME1_SCHE3_MODE:
                    case CgiReqT.EXT5_TIME1_SCHE4_MODE:
                    case CgiReqT.EXT5_TIME1_SCHE5_MODE:
                    case CgiReqT.EXT5_TIME1_SCHE6_MODE:
                    case CgiReqT.EXT5_TIME2_SCHE2_MODE:
                    case CgiReqT.EXT5_TIME2_SCHE3_MODE:
                    case CgiReqT.EXT5_TIME2_SCHE4_MODE:
                    case CgiReqT.EXT5_TIME2_SCHE5_MODE:
                    case CgiReqT.EXT5_TIME2_SCHE6_MODE:
                    case CgiReqT.EXT6_TIME1_SCHE2_MODE:
                    case CgiReqT.EXT6_TIME1_SCHE3_MODE:
                    case CgiReqT.EXT6_TIME1_SCHE4_MODE:
                    case CgiReqT.EXT6_TIME1_SCHE5_MODE:
                    case CgiReqT.EXT6_TIME1_SCHE6_MODE:
                    case CgiReqT.EXT6_TIME2_SCHE2_MODE:
                    case CgiReqT.EXT6_TIME2_SCHE3_MODE:
                    case CgiReqT.EXT6_TIME2_SCHE4_MODE:
                    case CgiReqT.EXT6_TIME2_SCHE5_MODE:
                    case CgiReqT.EXT6_TIME2_SCHE6_MODE:
                    case CgiReqT.EXT7_TIME1_SCHE2_MODE:
                    case CgiReqT.EXT7_TIME1_SCHE3_MODE:
                    case CgiReqT.EXT7_TIME1_SCHE4_MODE:
                    case CgiReqT.EXT7_TIME1_SCHE5_MODE:
                    case CgiReqT.EXT7_TIME1_SCHE6_MODE:
                    case CgiReqT.EXT7_TIME2_SCHE2_MODE:
                    case CgiReqT.EXT7_TIME2_SCHE3_MODE:
                    case CgiReqT.EXT7_TIME2_SCHE4_MODE:
                    case CgiReqT.EXT7_TIME2_SCHE5_MODE:
                    case CgiReqT.EXT7_TIME2_SCHE6_MODE:
                    case CgiReqT.EXT8_TIME1_SCHE2_MODE:
                    case CgiReqT.EXT8_TIME1_SCHE3_MODE:
                    case CgiReqT.EXT8_TIME1_SCHE4_MODE:
                    case CgiReqT.EXT8_TIME1_SCHE5_MODE:
                    case CgiReqT.EXT8_TIME1_SCHE6_MODE:
                    case CgiReqT.EXT8_TIME2_SCHE2_MODE:
                    case CgiReqT.EXT8_TIME2_SCHE3_MODE:
                    case CgiReqT.EXT8_TIME2_SCHE4_MODE:
                    case CgiReqT.EXT8_TIME2_SCHE5_MODE:
                    case CgiReqT.EXT8_TIME2_SCHE6_MODE:
                    case CgiReqT.EXT9_TIME1_SCHE2_MODE:
                    case CgiReqT.EXT9_TIME1_SCHE3_MODE:
                    case CgiReqT.EXT9_TIME1_SCHE4_MODE:
                    case CgiReqT.EXT9_TIME1_SCHE5_MODE:
                    case CgiReqT.EXT9_TIME1_SCHE6_MODE:
                    case CgiReqT.EXT9_TIME2_SCHE2_MODE:
                    case CgiReqT.EXT9_TIME2_SCHE3_MODE:
                    case CgiReqT.EXT9_TIME2_SCHE4_MODE:
                    case CgiReqT.EXT9_TIME2_SCHE5_MODE:
                    case CgiReqT.EXT9_TIME2_SCHE6_MODE:
                        DisplayProcess.GetComboBoxDisplayForExtActionSchedule(CgiParamModel, GetCameraSettingValue, SelectedFuncId.Value,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;

                    // The install-id list is built from the current SelectedItem instead of a
                    // camera reading, so what it shows depends on what was picked before.
                    case CgiReqT.installid:
                        DisplayProcess.GetComboBoxDisplayForExtSchedule(CgiParamModel, SelectedItem
                            , out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;

                    #endregion
                    // Both the plain and the adam_cgi forms of the eight detection-figure
                    // direction requests pass the control's Position to the helper.
                    case CgiReqT.Det_fig1_direction:
                    case CgiReqT.Det_fig2_direction:
                    case CgiReqT.Det_fig3_direction:
                    case CgiReqT.Det_fig4_direction:
                    case CgiReqT.Det_fig5_direction:
                    case CgiReqT.Det_fig6_direction:
                    case CgiReqT.Det_fig7_direction:
                    case CgiReqT.Det_fig8_direction:
                    case CgiReqT.adam_cgi_Det_fig1_direction:
                    case CgiReqT.adam_cgi_Det_fig2_direction:
                    case CgiReqT.adam_cgi_Det_fig3_direction:
                    case CgiReqT.adam_cgi_Det_fig4_direction:
                    case CgiReqT.adam_cgi_Det_fig5_direction:
                    case CgiReqT.adam_cgi_Det_fig6_direction:
                    case CgiReqT.adam_cgi_Det_fig7_direction:
                    case CgiReqT.adam_cgi_Det_fig8_direction:
                        DisplayProcess.GetDetFigDirection(CgiParamModel
                            , out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem,Position);
                        break;

                    // The 360-degree line forms of the same eight figures, plain and adam_cgi, use
                    // a helper that takes no Position.
                    case CgiReqT.Det_fig1_line_360Degree:
                    case CgiReqT.Det_fig2_line_360Degree:
                    case CgiReqT.Det_fig3_line_360Degree:
                    case CgiReqT.Det_fig4_line_360Degree:
                    case CgiReqT.Det_fig5_line_360Degree:
                    case CgiReqT.Det_fig6_line_360Degree:
                    case CgiReqT.Det_fig7_line_360Degree:
                    case CgiReqT.Det_fig8_line_360Degree:
                    case CgiReqT.adam_cgi_Det_fig1_line_360Degree:
                    case CgiReqT.adam_cgi_Det_fig2_line_360Degree:
                    case CgiReqT.adam_cgi_Det_fig3_line_360Degree:
                    case CgiReqT.adam_cgi_Det_fig4_line_360Degree:
                    case CgiReqT.adam_cgi_Det_fig5_line_360Degree:
                    case CgiReqT.adam_cgi_Det_fig6_line_360Degree:
                    case CgiReqT.adam_cgi_Det_fig7_line_360Degree:
                    case CgiReqT.adam_cgi_Det_fig8_line_360Degree:
                        DisplayProcess.GetDetFigDirection360Degree(CgiParamModel
                            , out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;

                    // The 3D size maximum and minimum, in both their plain and AI VMD detail
                    // forms, pass Position like the direction requests.
                    case CgiReqT.ivmd3d_size_max:
                    case CgiReqT.ivmd3d_size_min:
                    case CgiReqT.AI_VMDDetail_ivmd3d_size_max:
                    case CgiReqT.AI_VMDDetail_ivmd3d_size_min:
                        DisplayProcess.GetIvmd3dSize(CgiParamModel
                            , out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem,Position);
                        break;
                    // The common-set and AI VMD count MQTT and interval requests share the
                    // detail-setting helper.
                    case CgiReqT.CommonSet_Mqtt_interval:
                    case CgiReqT.CommonSet_interval1:
                    case CgiReqT.CommonSet_interval2:
                    case CgiReqT.CommonSet_interval3:
                    case CgiReqT.CommonSet_interval4:
                    case CgiReqT.AI_VMD_Count_Mqtt_interval:
                    case CgiReqT.AI_VMD_Count_interval1:
                    case CgiReqT.AI_VMD_Count_interval2:
                    case CgiReqT.AI_VMD_Count_interval3:
                    case CgiReqT.AI_VMD_Count_interval4:
                        DisplayProcess.GetComboBoxDisplayForDetailSetting(CgiParamModel, GetCameraSettingValue
                            , out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    // The mode switch list also depends on the control's Position.
                    case CgiReqT.mode_switch:
                        DisplayProcess.GetModeSwitch(CgiParamModel
                            , out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem, Position);
                        break;
                    // The remaining single-request cases below each have their own helper that
                    // reads the camera value through GetCameraSettingValue.
                    case CgiReqT.bs_interval_face:
                        DisplayProcess.GetComboBoxDisplayForExtBsIntervalFace(CgiParamModel, GetCameraSettingValue,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    case CgiReqT.CameraHeight:
                        DisplayProcess.GetComboBoxDisplayForCameraHeight(CgiParamModel, GetCameraSettingValue,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    case CgiReqT.CommonSet_rec_heatmap_jpeg_switch:
                        DisplayProcess.GetComboBoxDisplayForRecHeatmapJpegSwitch(CgiParamModel, GetCameraSettingValue,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    case CgiReqT.interval1:
                    case CgiReqT.interval2:
                    case CgiReqT.interval3:
                    case CgiReqT.interval4:
                        DisplayProcess.GetComboBoxDisplayForHttpInterval(CgiParamModel, GetCameraSettingValue,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    case CgiReqT.Occupancy_Detection_Mqtt_interval:
                        DisplayProcess.GetComboBoxDisplayForMqttInterval(CgiParamModel, GetCameraSettingValue,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    case CgiReqT.alarm_notification_timing_360Degree:
                        DisplayProcess.GetComboBoxDisplayForAlarmNotificationTiming360(CgiParamModel, GetCameraSettingValue,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    case CgiReqT.preset:
                        DisplayProcess.GetComboBoxDisplayForPosition(CgiParamModel, GetCameraSettingValue,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    case CgiReqT.StatusChangeDet_Learn_Model:
                        DisplayProcess.GetComboBoxDisplayForStatusLearnMoel(CgiParamModel, GetCameraSettingValue,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    case CgiReqT.StatusChangeDet_Bw_Mode:
                        DisplayProcess.GetComboBoxDisplayForBwModel(CgiParamModel, GetCameraSettingValue,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    case CgiReqT.opticalzoom_scale:
                        DisplayProcess.GetComboBoxDisplayForOpticalZoom(CgiParamModel, GetCameraSettingValue,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    case CgiReqT.hp:
                        DisplayProcess.GetComboBoxDisplayForHomePosition(CgiParamModel, GetCameraSettingValue,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    case CgiReqT.upsidedown:
                        DisplayProcess.GetComboBoxDisplayFoUpsideDown(CgiParamModel, GetCameraSettingValue,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    case CgiReqT.PTZDPMODE:
                        DisplayProcess.GetComboBoxDisplayForPtzDPMode(CgiParamModel, GetCameraSettingValue,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    case CgiReqT.prvgrd_target:
                        DisplayProcess.GetComboBoxDisplayForTarget(CgiParamModel, GetCameraSettingValue,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    // The info-interval requests for occupancy detection, line count and
                    // 360-degree, each with its expanded form, plus the AI VMD count interval,
                    // share one helper.
                    case CgiReqT.Occupancy_Detection_info_interval:
                    case CgiReqT.Occupancy_Detection_info_interval_Expanded:
                    case CgiReqT.Info_interval_LineCount:
                    case CgiReqT.Info_interval_LineCount_Expanded:
                    case CgiReqT.Info_interval_360Degree:
                    case CgiReqT.Info_interval_360Degree_Expanded:
                    case CgiReqT.Info_interval_AI_VMD_Count:
                        DisplayProcess.GetInfoIntervalTitleAndSource(CgiParamModel, GetCameraSettingValue,
                            out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                    // Any request not listed above falls to the generic title-and-source helper.
                    default:
                        DisplayProcess.GetDefTitleAndSource(CgiParamModel, GetCameraSettingValue
                            , out valueByCamera, out dic, out titleTxt, out toolTipTxt, out isSelectItem);
                        break;
                }
                // The outputs are applied only after the switch, so a helper that throws leaves
                // the control untouched.
                SetComboBoxDisplayValue(titleTxt, toolTipTxt, isSelectItem, dic, valueByCamera);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }

        }

        /// <summary>
        /// Applies a helper's outputs in a fixed order: tooltip, title, items, then the normalised
        /// camera value, then the load callback, and finally the selection. Some requests adjust
        /// the selection value just before it is applied.
        /// </summary>
        private void SetComboBoxDisplayValue(string titleTxt,
            string toolTipTxt,
            bool isSelectItem,
            IEnumerable dic,
            object valueByCamera)
        {
            // A failure at any step is logged. Steps that already ran, such as new items, stay
            // applied.
            try
            {
                // The tooltip is written only when the subclass provides a text block; otherwise
                // it is dropped.
                TextBlock tbxTipTxt = GetToolTipTextControl();
                if (tbxTipTxt != null)
                {
                    // This overwrites any text that TipText put there earlier.
                    tbxTipTxt.SetValue(TextBlock.TextProperty, toolTipTxt);
                }
                System.Windows.Controls.ComboBox combox = GetComboBoxControl();
                // The title is shown as the MaterialDesign hint of the combo box.
                combox.SetValue(HintAssist.HintProperty, titleTxt);
                // The items are replaced before any selection is applied, so the selection below
                // is matched against the new items.
                combox.SetValue(ItemsControl.ItemsSourceProperty, dic);
                // A missing value, an empty string and the literal "Not support" are all treated
                // as "0", which the next step turns into a number.
                if (valueByCamera == null || string.IsNullOrEmpty(valueByCamera.ToString()) || valueByCamera.ToString().Equals("Not support"))
                {
                    // Later steps call valueByCamera.ToString(), which depends on the value not
                    // being null.
                    valueByCamera = "0";
                }

                // Only strings are converted. Values that are already numbers or objects pass
                // through unchanged, and a string such as "3" is converted with ToInt before being
                // stored and selected.
                if (valueByCamera is string)
                {
                    valueByCamera = ((string)valueByCamera).ToInt();
                }

                // The camera value is stored before the callback runs, so the callback reads the
                // new value rather than the previous one.
                ValueByCamera = valueByCamera;

                // Subscribers are told the items are loaded once items and ValueByCamera are set,
                // before the selection below is applied.
                if (ItemSourceLoadComplatedCommand != null)
                {
                    ItemSourceLoadComplatedCommand();
                }

                // In this mode the camera value is itself one of the items. Clearing
                // SelectedValuePath and DisplayMemberPath makes items display and compare as
                // themselves, and clearing SelectedItem first forces the new selection to be
                // applied.
                if (isSelectItem)
                {
                    combox.SetValue(Selector.SelectedItemProperty, null);
                    combox.SetValue(Selector.SelectedValuePathProperty, null);
                    combox.SetValue(ItemsControl.DisplayMemberPathProperty, null);
                    combox.SetValue(Selector.SelectedItemProperty, valueByCamera);
                }
                else
                {
                    // Notice area-number lists are selected through each item's Value property.
                    // Camera value 0 is replaced by "1", so a camera reporting 0 shows the first
                    // area instead of an empty selection.
                    if (IsNoticeAreaNo())
                    {
                        combox.SetValue(System.Windows.Controls.Primitives.Selector.SelectedValuePathProperty,
                            @"Value");
                        if (valueByCamera.ToString().Equals("0"))
                        {
                            valueByCamera = "1";
                        }
                    }

                    // The five schedule function lists carry the view tab id in their Tag.
                    if (IsScheduleComboBox())
                    {
                        combox.SetValue(FrameworkElement.TagProperty, ViewTabId);
                    }
                    //camera value display processing
                    if (CgiReq == CgiReqT.Time_display)
                    {
                        // The time-display value is remapped for the mode the Tag selects; see
                        // GetTimeDisplayValueByCamera.
                        valueByCamera = GetTimeDisplayValueByCamera(valueByCamera);
                    }
                    else if (CgiReq == CgiReqT.preposiid_display || CgiReq == CgiReqT.stoptime || CgiReq == CgiReqT.afmode)
                    {
                        // For these three requests the camera value is ignored. The number in the
                        // SelectedIndex property is used as the value to select.
                        valueByCamera = SelectedIndex;
                    }
                    else if (CgiReq == CgiReqT.preset)
                    {
                        // For presets the previous pick's key is kept, and 1 is used when nothing
                        // has been picked.
                        valueByCamera = SelectedItem != null ? SelectedItem.Value.Key : 1;
                    }
                    else if (CgiReq == CgiReqT.setdata_Auth_method)
                    {
                        // This request always shows value 1, whatever the camera reports.
                        valueByCamera = 1;
                    }
                    // Clearing to null first makes the next assignment a real change, so the
                    // selection is applied again even when the value equals the previous one.
                    combox.SetValue(Selector.SelectedValueProperty, null);
                    combox.SetValue(Selector.SelectedValueProperty, valueByCamera);
                }

                //define for Scene file window setting img
                SettingVisibility = IsWhiteBlanceAwc() ? Visibility.Visible : Visibility.Collapsed;
            }
            catch (Exception ex)
            {
                // Only the exception is logged; the caller is not told that applying the outputs
                // failed.
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        /// <summary>
        /// True only for the five SCHEFUNC requests. These are the requests that receive the tab
        /// Tag and may get the -256 offset in GetCameraValueStr.
        /// </summary>
        private bool IsScheduleComboBox()
        {
            return CgiReq == CgiReqT.SCHEFUNC1 || CgiReq == CgiReqT.SCHEFUNC2 || CgiReq == CgiReqT.SCHEFUNC3
                || CgiReq == CgiReqT.SCHEFUNC4 || CgiReq == CgiReqT.SCHEFUNC5;
        }

        /// <summary>
        /// True for seven alarm requests, including Alarm_SCD_Pre. GetCameraValueStr uses it to
        /// decide when the -256 offset applies.
        /// </summary>
        private bool IsAlarmCombox()
        {
            return CgiReq == CgiReqT.Alarm_Terminal_One || CgiReq == CgiReqT.Alarm_Terminal_Two
                || CgiReq == CgiReqT.Alarm_Terminal_Three || CgiReq == CgiReqT.Alarm_VMD_Pre
                || CgiReq == CgiReqT.Alarm_SCD_Pre || CgiReq == CgiReqT.Alarm_Audio_Pre || CgiReq == CgiReqT.Alarm_CMD_Pre;
        }

        /// <summary>
        /// In the off mode the list has two states: 0 stays 0 and any other number becomes 1, so 3
        /// is shown as 1. In the other mode 0 becomes 2 and other numbers are kept, so 0 is shown
        /// as 2 and 3 stays 3. Values that are not ints are returned unchanged.
        /// </summary>
        private object GetTimeDisplayValueByCamera(object value)
        {
            object valueByCamera = value;
            if (valueByCamera is Int32)
            {
                if (IsTimeDisplayOnOff())
                {
                    valueByCamera = (int)valueByCamera == 0 ? 0 : 1;
                }
                else
                {
                    valueByCamera = (int)valueByCamera == 0 ? 2 : (int)valueByCamera;
                }
            }
            return valueByCamera;
        }

        /// <summary>
        /// True only when the Tag's string parses as a TimeDispT and the parsed member is off. A
        /// null Tag or an unparsable string gives false. Enum.TryParse also accepts the member's
        /// number written as a string.
        /// </summary>
        private bool IsTimeDisplayOnOff()
        {
            TimeDispT eTimeDisplay;
            return Tag != null
                 && Enum.TryParse(Tag.ToString(), out eTimeDisplay)
                 && eTimeDisplay == TimeDispT.off;
        }

        /// <summary>
        /// In the off time-display mode, a selection of 1 stands for "whatever non-zero value the
        /// camera had". Returning ValueByCamera keeps that number; for example, a camera value of 3
        /// shown as 1 is returned as 3. In every other case the raw SelectedValue is returned.
        /// </summary>
        public override object GetDispValue()
        {
            // Equals(1) is true only when SelectedValue is a boxed int equal to 1; a string "1"
            // does not match.
            if (CgiReq == CgiReqT.Time_display && IsTimeDisplayOnOff() && GetComboBoxControl().SelectedValue != null
                && GetComboBoxControl().SelectedValue.Equals(1))
            {
                return ValueByCamera;
            }

            return GetComboBoxControl().SelectedValue;
        }

        /// <summary>
        /// Only the time-display request can be withheld from the camera. In the off mode it is
        /// withheld when the picked key is 1; in the other mode it is withheld when the control is
        /// disabled. Every other request returns false.
        /// </summary>
        public override bool IsNotSetToCamera()
        {
            bool result = false;
            if (CgiReq == CgiReqT.Time_display)
            {
                if (IsTimeDisplayOnOff())
                {
                    result = SelectedItem != null && SelectedItem.Value.Key == 1;
                }
                else
                {
                    result = !IsEnabled;
                }
            }
            return result;
        }

        /// <summary>
        /// When the items are ComboBoxItem objects, only Alc_elc produces a value and every other
        /// request returns an empty string. The isReset argument does not change the result.
        /// </summary>
        public override string GetStringToCameraValue(
            bool isReset)
        {
            string result = string.Empty;
            try
            {
                // The inner combo box is read once, and its ItemsSource type decides which branch
                // builds the result.
                System.Windows.Controls.ComboBox cbx = GetComboBoxControl();
                // A list of ComboBoxItem objects carries enum-backed item models, so it needs its
                // own conversion instead of SelectedValue.
                if (cbx.ItemsSource is ObservableCollection<ComboBoxItem>)
                {
                    if (CgiReq == CgiReqT.Alc_elc)
                    {
                        // The Alc_elc conversion reads the selected item's model instead of
                        // SelectedValue.
                        result = GetStringToCameraValueForAlcElc(cbx);
                    }
                }
                else
                {
                    // These two requests remap the selected number before it is translated; every
                    // other request translates SelectedValue directly.
                    switch (CgiReq)
                    {
                        case CgiReqT.SMART_FACE:
                            result = GetStringToCameraValueForSmartFace(cbx);
                            break;
                        case CgiReqT.PTZDPMODE:
                            result = GetStringToCameraValueForPtzMode(cbx);
                            break;
                        default:
                            // With no selection the result stays an empty string, and the camera's
                            // current string for this request is written to the log.
                            object valueByCamera = cbx.SelectedValue;
                            if (valueByCamera != null)
                            {
                                // A null result is possible here when GetCameraValueStr treats the
                                // value as a valid null.
                                result = GetCameraValueStr(CgiReq, valueByCamera);
                            }
                            else
                            {
                                LogHelper.WriteLogInfo(string.Format("Error!!! Error!!! Error!!! CgiReq={0}, Value={1}", CgiReq, CgiParamMgr.GetStrValue(CgiReq)));
                                LogHelper.WriteLogInfo(string.Format("Error!!! Error!!! Error!!! CgiReq={0}, Value={1}", CgiReq, CgiParamMgr.GetStrValue(CgiReq)));
                                LogHelper.WriteLogInfo(string.Format("Error!!! Error!!! Error!!! CgiReq={0}, Value={1}", CgiReq, CgiParamMgr.GetStrValue(CgiReq)));
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception leaves the result at whatever was assigned before the failure,
                // usually an empty string.
                LogHelper.WriteLog(ex, string.Empty);
            }
            return result;
        }

        /// <summary>
        /// option of a setting's enum list whose number is the selected value; null when the
        /// list or the value has none
        /// </summary>
        private static EnumAttribute GetEnumAttribute(CgiReqT cgiReq, Dictionary<int, EnumAttribute> enumAttributeDic, object value)
        {
            // The value is converted through ToString and int.TryParse, so a boxed 2 and the
            // string "2" both look up key 2. A value that is not numeric returns null rather than
            // throwing.
            if (enumAttributeDic == null || value == null || !int.TryParse(value.ToString(), out int key))
            {
                return null;
            }
            return enumAttributeDic.TryGetValue(key, out EnumAttribute attribute) ? attribute : null;
        }

        /// <summary>
        /// Returns an empty string when the request has no entry in UpdateResultLabelDic, and null
        /// when CheckCameraValueIsNull accepts the value. Otherwise it returns the mapped enum
        /// attribute string, the number offset by -256, or the plain value text.
        /// </summary>
        public string GetCameraValueStr(CgiReqT index, object value)
        {
            string cameraValue = string.Empty;

            try
            {
                // The H264BWC requests are looked up under their Sel forms, while the null check
                // just below still uses the original request.
                CgiReqT eCgiReq = ChangeToCommitCgiReq(index);
                Tuple<int, Dictionary<int, EnumAttribute>> result;
                // Without an entry in the label table, the value is not converted and the result
                // stays an empty string.
                if (CommonResource.UpdateResultLabelDic.TryGetValue(eCgiReq, out result))
                {
                    if (CommonFunc.CheckCameraValueIsNull(index, value))
                    {
                        // NULL是个有效值，不需要取。直接返回
                        cameraValue = null;
                        return cameraValue;
                    }

                    // The attribute lookup uses the second item of the table entry, a map from
                    // option number to enum attribute.
                    EnumAttribute attribute = GetEnumAttribute(eCgiReq, result.Item2, value);
                    // A matching attribute takes priority over every other rule below.
                    if (result.Item2 != null && attribute != null)
                    {
                        // The camera receives the attribute's Value string instead of the number
                        // shown in the list.
                        cameraValue = attribute.Value;
                    }
                    else if ((IsScheduleComboBox() && CameraParamDatas.IsNextPTZCamera()) || (IsAlarmCombox() && CameraParamDatas.IsNextPTCamera()))
                    {
                        // Schedule lists on a next PTZ camera and alarm lists on a next PT camera
                        // hold numbers offset by 256. For example, 260 is sent as "4", and a value
                        // that is not numeric is sent as its text.
                        int tempValue;
                        if (int.TryParse(value.ToString(), out tempValue))
                        {
                            cameraValue = (tempValue - 256).ToString();
                        }
                        else
                        {
                            cameraValue = value.ToString();
                        }
                    }
                    else
                    {
                        // Every other case sends the value's plain text, so a boxed 5 becomes "5".
                        cameraValue = value.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception is logged and the result keeps whatever was assigned before the
                // failure.
                LogHelper.WriteLog(ex, string.Empty);
            }
            return cameraValue;
        }

        /// <summary>
        /// The four H264BWC requests map to their Sel counterparts for the label-table lookup. Any
        /// other request is returned unchanged.
        /// </summary>
        private CgiReqT ChangeToCommitCgiReq(CgiReqT oldCgiReq)
        {
            CgiReqT result;
            switch (oldCgiReq)
            {
                case CgiReqT.H264BWC:
                    result = CgiReqT.SelH264BWC;
                    break;
                case CgiReqT.H264BWC_2:
                    result = CgiReqT.SelH264BWC_2;
                    break;
                case CgiReqT.H264BWC_3:
                    result = CgiReqT.SelH264BWC_3;
                    break;
                case CgiReqT.H264BWC_4:
                    result = CgiReqT.SelH264BWC_4;
                    break;
                default:
                    result = oldCgiReq;
                    break;
            }
            return result;
        }

        /// <summary>
        /// The selected item must be a ComboBoxItem whose content is a ComboBoxItemModel. An
        /// AlcElcT field gives that enum's attribute Value, an AlcT field gives the ALCELC_Alc
        /// constant, and anything else gives an empty string. A selected item that is not a
        /// ComboBoxItem makes the cast throw, which is logged.
        /// </summary>
        private string GetStringToCameraValueForAlcElc(System.Windows.Controls.ComboBox cbx)
        {
            string result = string.Empty;

            try
            {
                if (cbx.SelectedItem != null
                        && ((ComboBoxItem)cbx.SelectedItem).Content is ComboBoxItemModel)
                {
                    ComboBoxItemModel comboboxitem = ((ComboBoxItem)cbx.SelectedItem).Content as ComboBoxItemModel;
                    if (comboboxitem.EnumFiled is AlcElcT)
                    {
                        result = CommonResource.GetEnumAttributeByField((AlcElcT)comboboxitem.EnumFiled).Value;
                    }
                    else if (comboboxitem.EnumFiled is AlcT)
                    { 
                        result = CommonResource.ALCELC_Alc;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
            return result;
        }

        /// <summary>
        /// Converts a selected CameraTitlePosT item model into its enum attribute Value. It returns
        /// an empty string when nothing is selected or the content is not a ComboBoxItemModel.
        /// </summary>
        private string GetStringToCameraValueForDisplayPlace(System.Windows.Controls.ComboBox cbx)
        {
            string result = string.Empty;

            try
            {
                if (cbx.SelectedItem != null
                        && ((ComboBoxItem)cbx.SelectedItem).Content is ComboBoxItemModel)
                {
                    result = CommonResource.GetEnumAttributeByField(
                        (CameraTitlePosT)(((ComboBoxItem)cbx.SelectedItem).Content as ComboBoxItemModel).EnumFiled).Value;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
            return result;
        }

        /// <summary>
        /// Converts a selected ImageRotationT item model into its enum attribute Value. It returns
        /// an empty string when nothing is selected or the content is not a ComboBoxItemModel.
        /// </summary>
        private string GetStringToCameraValueForImgRotate(System.Windows.Controls.ComboBox cbx)
        {
            string result = string.Empty;
            try
            {
                if (cbx.SelectedItem != null
                        && ((ComboBoxItem)cbx.SelectedItem).Content is ComboBoxItemModel)
                {
                    result = CommonResource.GetEnumAttributeByField((ImageRotationT)(((ComboBoxItem)cbx.SelectedItem).Content as ComboBoxItemModel).EnumFiled).Value;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
            return result;
        }

        /// <summary>
        /// The combined list is split for SMART_FACE: selection 2 becomes 1 and any other selection
        /// becomes 0, and the result goes through GetCameraValueStr. With no selection, the Equals
        /// call throws, the exception is logged, and an empty string is returned.
        /// </summary>
        private string GetStringToCameraValueForSmartFace(System.Windows.Controls.ComboBox cbx)
        {
            string result = string.Empty;
            try
            {
                object debugRemoveCameraValue = cbx.SelectedValue;
                debugRemoveCameraValue = debugRemoveCameraValue.Equals(2) ? 1 : 0;
                result = GetCameraValueStr(CgiReq, debugRemoveCameraValue);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
            return result;
        }

        /// <summary>
        /// For PTZDPMODE, selection 0 stays 0 and any other selection becomes 1.
        /// AddOtherCgiParamForDirection derives DIRECTION from the same selection.
        /// </summary>
        private string GetStringToCameraValueForPtzMode(System.Windows.Controls.ComboBox cbx)
        {
            string result = string.Empty;
            try
            {
                object cameraValue = cbx.SelectedValue;
                cameraValue = cameraValue.Equals(0) ? 0 : 1;
                result = GetCameraValueStr(CgiReq, cameraValue);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
            return result;
        }

        /// <summary>
        /// Both the overlay list choice and the enabled state in ComboBoxDisplayProcess come from
        /// this shared check.
        /// </summary>
        private bool IsOverlayEnabled()
        {
            return CommonFunc.IsOverlayEnabled();
        }

        /// <summary>
        /// Passes for every control except notice area-number lists, which pass only while their
        /// linked VMD on/off setting is "1".
        /// </summary>
        public override bool IsSpecialCheck()
        {
            bool result = true;
            if (IsNoticeAreaNo())
            {
                result = AlarmProtocolNotifyFun();
            }

            return result;
        }

        /// <summary>
        /// The matching VMD on/off parameter is read from its pending SetValue when one exists,
        /// otherwise from the camera's current string. For example, for Notice5_areano, a pending
        /// SetValue of 0 gives false, while no pending value and a camera value of "1" gives true.
        /// </summary>
        private bool AlarmProtocolNotifyFun()
        {
            bool result = true;
            if (AreaNo2VmdOnOff.ContainsKey(CgiReq))
            {
                // The linked request comes from the AreaNo2VmdOnOff table, so every notice area
                // number has exactly one switch to check.
                CgiParamModel anotherCgiParam = CgiParamMgr.GetCgiParamModel(AreaNo2VmdOnOff[CgiReq]);

                if (anotherCgiParam.SetValue == null)
                {
                    // Without a pending edit, the camera's current value for the switch decides
                    // the result.
                    result = CgiParamMgr.GetStrValue(anotherCgiParam.CgiReq).Equals("1");
                }
                else
                {
                    // A pending edit of the switch takes priority over the camera's current value.
                    result = anotherCgiParam.SetValue.ToString().Equals("1");
                }
            }

            return result;
        }

        /// <summary>
        /// True only for the 48 Notice area-number requests that are keys of the table.
        /// </summary>
        private bool IsNoticeAreaNo()
        {
            return AreaNo2VmdOnOff.ContainsKey(CgiReq);
        }

        /// <summary>
        /// True only for the white balance request when the picked key is 0. It drives
        /// SettingVisibility.
        /// </summary>
        public bool IsWhiteBlanceAwc()
        {
            bool result = false;
            if (CgiReq == CgiReqT.Whitebalance)
            {
                if (SelectedItem != null)
                {
                    result = SelectedItem.Value.Key == 0;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns an empty list for every request except SMART_FACE, PTZDPMODE and ImagePattern,
        /// which each add one linked parameter that must be committed along with this one.
        /// </summary>
        public override List<CgiParamModel> GetOtherCgiParam()
        {
            List<CgiParamModel> result = null;
            try
            {
                // The list is created before the switch, so callers get a list even when a helper
                // throws partway through.
                result = new List<CgiParamModel>();
                switch (CgiReq)
                {
                    case CgiReqT.SMART_FACE:
                        AddOtherCgiParamForViqs(result);
                        break;
                    case CgiReqT.PTZDPMODE:
                        AddOtherCgiParamForDirection(result);
                        break;
                    case CgiReqT.ImagePattern:
                        AddOtherCgiParamForLayout(result);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }

            return result;
        }

        /// <summary>
        /// The Layout parameter is always added. A new SetValue is written only when
        /// EqualsCheck(false) is false. An int selection is cast to ImagePatternT and converted
        /// with GetLayOutSetValueStr; any other selection falls back to the camera's current layout
        /// string.
        /// </summary>
        private void AddOtherCgiParamForLayout(List<CgiParamModel> otherList)
        {
            CgiParamModel cgiParam = CgiParamMgr.GetCgiParamModel(CgiReqT.Layout);
            if (!EqualsCheck(false))
            {
                object eImagePatternT = GetComboBoxControl().SelectedValue;
                string value;
                if (eImagePatternT is int)
                {
                    value = ((ImagePatternT)(int)eImagePatternT).GetLayOutSetValueStr();
                }
                else
                {
                    value = CgiParamMgr.GetStrValue(CgiReqT.Layout);
                }
                cgiParam.SetValue = value;
            }
            otherList.Add(cgiParam);
        }

        /// <summary>
        /// The DIRECTION parameter is always added. When EqualsCheck(false) is false, selection 2
        /// sets it to 1 and any other selection sets it to 0. With PTZDPMODE this gives 0→(0,0),
        /// 1→(1,0), 2→(1,1).
        /// </summary>
        private void AddOtherCgiParamForDirection(List<CgiParamModel> otherList)
        {
            CgiParamModel cgiParam = CgiParamMgr.GetCgiParamModel(CgiReqT.DIRECTION);
            if (!EqualsCheck(false))
            {
                object selvalue = GetComboBoxControl().SelectedValue;
                cgiParam.SetValue = selvalue.Equals(2) ? 1 : 0;
            }
            otherList.Add(cgiParam);
        }

        /// <summary>
        /// The SMART_VIQS parameter is always added. When EqualsCheck(false) is false, selection 0
        /// sets it to 0 and any other selection sets it to 1. With SMART_FACE this gives 0→(0,0),
        /// 1→(0,1), 2→(1,1).
        /// </summary>
        private void AddOtherCgiParamForViqs(List<CgiParamModel> otherList)
        {
            CgiParamModel cgiParam = CgiParamMgr.GetCgiParamModel(CgiReqT.SMART_VIQS);
            if (!EqualsCheck(false))
            {
                object selvalue = GetComboBoxControl().SelectedValue;
                cgiParam.SetValue = selvalue.Equals(0) ? 0 : 1;
            }
            otherList.Add(cgiParam);
        }

        /// <summary>
        /// Focus moves to the inner combo box the subclass supplies, not to this wrapper control.
        /// </summary>
        public override void SetFocus()
        {
            GetComboBoxControl().Focus();
        }
    }
}
