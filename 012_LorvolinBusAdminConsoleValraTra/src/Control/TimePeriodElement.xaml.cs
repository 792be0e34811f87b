/*
 * Shows and edits one schedule time window for a WPF settings page, either a start-to-end time or
 * an all-day switch, loading its values from camera CGI parameters and turning them back into CGI
 * parameters for writing. Display reads five consecutive entries from ScheduleTabCgiReqDic for the
 * current CgiReq, offset by five per app number taken from SelectedFuncId, caches them in
 * ValueByCameraDic and pushes them into TimeScheduleModel and the pickers. EqualsCheckMulti and
 * GetOtherCgiParam later compare the pickers with that cache and build one CgiParamModel per hour
 * or minute entry, so Display must run first for any entry to get a value. The toggle click, the
 * two picker handlers and the TimeScheduleModel callback keep model and controls in step.
 * ProcessByScheFunc and the SelectMode callback enable, disable or hide the row in the action
 * schedule view.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using System.Windows.Controls.Primitives;
using MaterialDesignThemes.Wpf;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// TimePeriodElement.xaml の相互作用ロジック
    /// </summary>
    public partial class TimePeriodElement : ElementBase
    {
        /// <summary>
        /// Position of the all-day slot within each five-entry group of ScheduleTabCgiReqDic. The
        /// equality check skips it and ValueProcess leaves it unpadded. Its value 0 is also the
        /// zero that the action schedule view compares each time part against.
        /// </summary>
        private const int ChkModeIndex = 0;

        /// <summary>
        /// Highest in-group position that still belongs to the start time: 1 is start hour and 2 is
        /// start minute, so positions 3 and 4 select the end picker.
        /// </summary>
        private const int TimeMinIndex = 2;

        /// <summary>
        /// Pads an integer to at least two digits, e.g. 7 becomes "07" and 15 stays "15", so cached
        /// camera values and picker values compare as equal strings.
        /// </summary>
        private const string STR_TIME_FORMAT = "{0:00}";


        /// <summary>
        /// Its Key is compared with FormTypeT.active_time both in the change callback and when
        /// TimePeriodDisplayProcess derives the all-day state.
        /// </summary>
        public KeyValuePair<int, string>? SelectMode
        {
            get { return (KeyValuePair<int, string>?)base.GetValue(SelectModeProperty); }
            set { base.SetValue(SelectModeProperty, value); }
        }

        /// <summary>
        /// Defaults to null, which counts as no mode and keeps the row visible in the action
        /// schedule view.
        /// </summary>
        public static readonly DependencyProperty SelectModeProperty =
          DependencyProperty.Register("SelectMode", typeof(KeyValuePair<int, string>?), typeof(TimePeriodElement), new PropertyMetadata(null,SelectModeChangedCallBack));

        /// <summary>
        /// このDependency Propertyが変更された時の処理
        /// </summary>
        private static void SelectModeChangedCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Only the action schedule view reacts: the row is collapsed while the active_time
            // mode is selected and shown for any other mode or when no mode is set. In other views
            // a change leaves Visibility as it was.
            TimePeriodElement value = (TimePeriodElement)d;
            if (value.ViewType.Equals("SettingPage_Action_Schedule"))
            {
                if (value.SelectMode.HasValue)
                {
                    if (value.SelectMode.Value.Key.Equals((int)FormTypeT.active_time))
                    {
                        value.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        value.Visibility = Visibility.Visible;
                    }
                }
                else
                {
                    value.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// スケジュール持つボタンID
        /// </summary>
        public FunctionIDT? SelectedFuncId
        {
            // MyExtensions.GetExtAppNo of this value, times five, is the start of this button's
            // group in a schedule array; e.g. app number 2 selects entries 10 to 14.
            get { return (FunctionIDT?)base.GetValue(SelectedFuncIdProperty); }
            set { base.SetValue(SelectedFuncIdProperty, value); }
        }

        /// <summary>
        /// スケジュール持つボタンID
        /// </summary>
        public static readonly DependencyProperty SelectedFuncIdProperty =
           DependencyProperty.Register("SelectedFuncId", typeof(FunctionIDT?), typeof(TimePeriodElement),new PropertyMetadata(null,null));

        /// <summary>
        /// カメラからの設定値辞書
        /// </summary>
        private Dictionary<CgiReqT, string> ValueByCameraDic { get; set; }

        /// <summary>
        /// Holds the start, end and all-day state. The controls write into it through the toggle
        /// click and the picker handlers, and assigning a model pushes its values into the controls
        /// through SetScheduleModel. Display, EqualsCheckMulti and the picker handlers do nothing
        /// with it while it is null; toggleBtn_Click expects it to be set.
        /// </summary>
        public ScheduleModel TimeScheduleModel
        {
            get { return (ScheduleModel)base.GetValue(TimeScheduleModelProperty); }
            set { base.SetValue(TimeScheduleModelProperty, value); }
        }
        /// <summary>
        /// The callback fires only when a different model instance is assigned; changing properties
        /// on the same model does not update the controls.
        /// </summary>
        public static readonly DependencyProperty TimeScheduleModelProperty =
           DependencyProperty.Register("TimeScheduleModel", typeof(ScheduleModel), typeof(TimePeriodElement),
               new PropertyMetadata(null,SetScheduleModel));

        /// <summary>
        /// このDependency Propertyが変更された時の処理
        /// </summary>
        private static void SetScheduleModel(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Copies the new model into the controls and sets the same layout as
            // SetTimePickerVisibility, except that the pickers keep the model's times instead of
            // being reset to midnight when all-day is on. A null model leaves the controls as they
            // were.
            TimePeriodElement value = (TimePeriodElement)d;
            if (value.TimeScheduleModel != null)
            {
                value.timeControlFrom.SelectedTime = value.TimeScheduleModel.StartTime;
                value.timeControlTo.SelectedTime = value.TimeScheduleModel.EndTime;
                value.toggleBtn.IsChecked = value.TimeScheduleModel.IsAllDay;
                // IsChecked is bool?, so Equals(true) is false for both false and null.
                if (value.toggleBtn.IsChecked.Equals(true))
                {
                    value.toggleButtonTitle.SetValue(VisibilityProperty, Visibility.Visible);
                    value.timeControlFrom.SetValue(VisibilityProperty, Visibility.Collapsed);
                    value.timeControlTo.SetValue(VisibilityProperty, Visibility.Collapsed);
                    value.txtConnection.SetValue(VisibilityProperty, Visibility.Collapsed);
                }
                else
                {
                    value.toggleButtonTitle.SetValue(VisibilityProperty, Visibility.Collapsed);
                    value.timeControlFrom.SetValue(VisibilityProperty, Visibility.Visible);
                    value.timeControlTo.SetValue(VisibilityProperty, Visibility.Visible);
                    value.txtConnection.SetValue(VisibilityProperty, Visibility.Visible);
                }
            }
        }

        /// <summary>
        /// 終日スイッチ変更イベント
        /// </summary>
        private void toggleBtn_Click(object sender, RoutedEventArgs e)
        {
            // The sender is cast to ToggleButton, so this handler must only be attached to toggle
            // buttons. An indeterminate (null) state counts as off. When the toggle is now on,
            // SetTimePickerVisibility also resets both pickers to midnight.
            ToggleButton toggleButton = (ToggleButton)sender;
            TimeScheduleModel.IsAllDay = toggleButton.IsChecked.Equals(true) ? true : false;
            SetTimePickerVisibility();
        }

        /// <summary>
        /// Shows the all-day title and hides both pickers and the connecting text while the toggle
        /// is on, and does the reverse while it is off or null. Turning all-day on also sets both
        /// pickers to midnight, so GetOtherCgiParam would then produce 0 for every hour and minute.
        /// </summary>
        private void SetTimePickerVisibility()
        {
            if (toggleBtn.IsChecked == true)
            {
                // DateTime.Parse of "0:0" yields today's date at 00:00; later code reads only the
                // hour and minute.
                timeControlFrom.SelectedTime = DateTime.Parse("0:0");
                timeControlTo.SelectedTime = DateTime.Parse("0:0");
                toggleButtonTitle.SetValue(VisibilityProperty, Visibility.Visible);
                timeControlFrom.SetValue(VisibilityProperty, Visibility.Collapsed);
                timeControlTo.SetValue(VisibilityProperty, Visibility.Collapsed);
                txtConnection.SetValue(VisibilityProperty, Visibility.Collapsed);
            }
            else
            {
                toggleButtonTitle.SetValue(VisibilityProperty, Visibility.Collapsed);
                timeControlFrom.SetValue(VisibilityProperty, Visibility.Visible);
                timeControlTo.SetValue(VisibilityProperty, Visibility.Visible);
                txtConnection.SetValue(VisibilityProperty, Visibility.Visible);
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TimePeriodElement()
        {
            // Must run first, because every following line touches controls created from the XAML.
            InitializeComponent();
            // The cache exists from construction, so EqualsCheckMulti and GetOtherCgiParam can run
            // before any display; they then find nothing cached, report no change and set no
            // values.
            ValueByCameraDic = new Dictionary<CgiReqT, string>();
            // エラー用のコントロールをセット
            this.ErrGrid = errMsgGrid;
            this.ErrText = txtError;
            this.TipMsg = null;
            toggleButtonTitle.SetValue(VisibilityProperty, Visibility.Collapsed);
            // The pickers start empty and get values only once a model is assigned or Display
            // runs.
            timeControlFrom.SelectedTime = null;
            timeControlTo.SelectedTime = null;
            // Base widths and horizontal margins are multiplied by the same screen scaling ratio;
            // e.g. a ratio of 1.5 makes each picker 112.5 wide and the toggle's left margin 15.
            timeControlFrom.Width = 75 * CommonFunc.CalculationWidthScalingRatio();
            timeControlTo.Width = 75 * CommonFunc.CalculationWidthScalingRatio();
            toggleBtn.Margin = new Thickness(10 * CommonFunc.CalculationWidthScalingRatio(), 0, 0, 10);
            toggleButtonTitle.Margin = new Thickness(20 * CommonFunc.CalculationWidthScalingRatio(), 0, 10 * CommonFunc.CalculationWidthScalingRatio(), 12);
            timeControlFrom.Margin = new Thickness(20 * CommonFunc.CalculationWidthScalingRatio(), 0, 10 * CommonFunc.CalculationWidthScalingRatio(), 5);
            txtConnection.Margin = new Thickness(0, 0, 0, 10);
            timeControlTo.Margin = new Thickness(10 * CommonFunc.CalculationWidthScalingRatio(), 0, 0, 5);
            // The error area starts hidden. Its text is loaded once here by id through
            // CommonFunc.GetLanguageStr.
            errMsgGrid.SetValue(VisibilityProperty, Visibility.Collapsed);
            txtError.SetValue(TextBlock.TextProperty, CommonFunc.GetLanguageStr(60534));
        }

        /// <summary>
        /// スケジュール対応するCGIリクエストの配列辞書
        /// </summary>
        private static readonly Dictionary<CgiReqT, CgiReqT[]> ScheduleTabCgiReqDic = new Dictionary<CgiReqT, CgiReqT[]>()
        {
            { CgiReqT.SCHE1_24H, new CgiReqT[]{ CgiReqT.SCHE1_24H, CgiReqT.SCHE1_START_H, CgiReqT.SCHE1_START_M, CgiReqT.SCHE1_END_H, CgiReqT.SCHE1_END_M } },
            { CgiReqT.SCHE2_24H, new CgiReqT[]{ CgiReqT.SCHE2_24H, CgiReqT.SCHE2_START_H, CgiReqT.SCHE2_START_M, CgiReqT.SCHE2_END_H, CgiReqT.SCHE2_END_M } },
            { CgiReqT.SCHE3_24H, new CgiReqT[]{ CgiReqT.SCHE3_24H, CgiReqT.SCHE3_START_H, CgiReqT.SCHE3_START_M, CgiReqT.SCHE3_END_H, CgiReqT.SCHE3_END_M } },
            { CgiReqT.SCHE4_24H, new CgiReqT[]{ CgiReqT.SCHE4_24H, CgiReqT.SCHE4_START_H, CgiReqT.SCHE4_START_M, CgiReqT.SCHE4_END_H, CgiReqT.SCHE4_END_M } },
            { CgiReqT.SCHE5_24H, new CgiReqT[]{ CgiReqT.SCHE5_24H, CgiReqT.SCHE5_START_H, CgiReqT.SCHE5_START_M, CgiReqT.SCHE5_END_H, CgiReqT.SCHE5_END_M } },

            { CgiReqT.EXT1_TIME1_SCHE1_START_H, new CgiReqT[]{ default(CgiReqT), CgiReqT.EXT1_TIME1_SCHE1_START_H, CgiReqT.EXT1_TIME1_SCHE1_START_M, CgiReqT.EXT1_TIME1_SCHE1_END_H, CgiReqT.EXT1_TIME1_SCHE1_END_M, default(CgiReqT), CgiReqT.EXT2_TIME1_SCHE1_START_H, CgiReqT.EXT2_TIME1_SCHE1_START_M, CgiReqT.EXT2_TIME1_SCHE1_END_H, CgiReqT.EXT2_TIME1_SCHE1_END_M, default(CgiReqT), CgiReqT.EXT3_TIME1_SCHE1_START_H, CgiReqT.EXT3_TIME1_SCHE1_START_M, CgiReqT.EXT3_TIME1_SCHE1_END_H, CgiReqT.EXT3_TIME1_SCHE1_END_M, default(CgiReqT), CgiReqT.EXT4_TIME1_SCHE1_START_H, CgiReqT.EXT4_TIME1_SCHE1_START_M, CgiReqT.EXT4_TIME1_SCHE1_END_H, CgiReqT.EXT4_TIME1_SCHE1_END_M, default(CgiReqT), CgiReqT.EXT5_TIME1_SCHE1_START_H, CgiReqT.EXT5_TIME1_SCHE1_START_M, CgiReqT.EXT5_TIME1_SCHE1_END_H, CgiReqT.EXT5_TIME1_SCHE1_END_M, default(CgiReqT), CgiReqT.EXT6_TIME1_SCHE1_START_H, CgiReqT.EXT6_TIME1_SCHE1_START_M, CgiReqT.EXT6_TIME1_SCHE1_END_H, CgiReqT.EXT6_TIME1_SCHE1_END_M, default(CgiReqT), CgiReqT.EXT7_TIME1_SCHE1_START_H, CgiReqT.EXT7_TIME1_SCHE1_START_M, CgiReqT.EXT7_TIME1_SCHE1_END_H, CgiReqT.EXT7_TIME1_SCHE1_END_M, default(CgiReqT), CgiReqT.EXT8_TIME1_SCHE1_START_H, CgiReqT.EXT8_TIME1_SCHE1_START_M, CgiReqT.EXT8_TIME1_SCHE1_END_H, CgiReqT.EXT8_TIME1_SCHE1_END_M, default(CgiReqT), CgiReqT.EXT9_TIME1_SCHE1_START_H, CgiReqT.EXT9_TIME1_SCHE1_START_M, CgiReqT.EXT9_TIME1_SCHE1_END_H, CgiReqT.EXT9_TIME1_SCHE1_END_M } },
            { CgiReqT.EXT1_TIME1_SCHE2_START_H, new CgiReqT[]{ default(CgiReqT), CgiReqT.EXT1_TIME1_SCHE2_START_H, CgiReqT.EXT1_TIME1_SCHE2_START_M, CgiReqT.EXT1_TIME1_SCHE2_END_H, CgiReqT.EXT1_TIME1_SCHE2_END_M, default(CgiReqT), CgiReqT.EXT2_TIME1_SCHE2_START_H, CgiReqT.EXT2_TIME1_SCHE2_START_M, CgiReqT.EXT2_TIME1_SCHE2_END_H, CgiReqT.EXT2_TIME1_SCHE2_END_M, default(CgiReqT), CgiReqT.EXT3_TIME1_SCHE2_START_H, CgiReqT.EXT3_TIME1_SCHE2_START_M, CgiReqT.EXT3_TIME1_SCHE2_END_H, CgiReqT.EXT3_TIME1_SCHE2_END_M, default(CgiReqT), CgiReqT.EXT4_TIME1_SCHE2_START_H, CgiReqT.EXT4_TIME1_SCHE2_START_M, CgiReqT.EXT4_TIME1_SCHE2_END_H, CgiReqT.EXT4_TIME1_SCHE2_END_M, default(CgiReqT), CgiReqT.EXT5_TIME1_SCHE2_START_H, CgiReqT.EXT5_TIME1_SCHE2_START_M, CgiReqT.EXT5_TIME1_SCHE2_END_H, CgiReqT.EXT5_TIME1_SCHE2_END_M, default(CgiReqT), CgiReqT.EXT6_TIME1_SCHE2_START_H, CgiReqT.EXT6_TIME1_SCHE2_START_M, CgiReqT.EXT6_TIME1_SCHE2_END_H, CgiReqT.EXT6_TIME1_SCHE2_END_M, default(CgiReqT), CgiReqT.EXT7_TIME1_SCHE2_START_H, CgiReqT.EXT7_TIME1_SCHE2_START_M, CgiReqT.EXT7_TIME1_SCHE2_END_H, CgiReqT.EXT7_TIME1_SCHE2_END_M, default(CgiReqT), CgiReqT.EXT8_TIME1_SCHE2_START_H, CgiReqT.EXT8_TIME1_SCHE2_START_M, CgiReqT.EXT8_TIME1_SCHE2_END_H, CgiReqT.EXT8_TIME1_SCHE2_END_M, default(CgiReqT), CgiReqT.EXT9_TIME1_SCHE2_START_H, CgiReqT.EXT9_TIME1_SCHE2_START_M, CgiReqT.EXT9_TIME1_SCHE2_END_H, CgiReqT.EXT9_TIME1_SCHE2_END_M } },
            { CgiReqT.EXT1_TIME1_SCHE3_START_H, new CgiReqT[]{ default(CgiReqT), CgiReqT.EXT1_TIME1_SCHE3_START_H, CgiReqT.EXT1_TIME1_SCHE3_START_M, CgiReqT.EXT1_TIME1_SCHE3_END_H, CgiReqT.EXT1_TIME1_SCHE3_END_M, default(CgiReqT), CgiReqT.EXT2_TIME1_SCHE3_START_H, CgiReqT.EXT2_TIME1_SCHE3_START_M, CgiReqT.EXT2_TIME1_SCHE3_END_H, CgiReqT.EXT2_TIME1_SCHE3_END_M, default(CgiReqT), CgiReqT.EXT3_TIME1_SCHE3_START_H, CgiReqT.EXT3_TIME1_SCHE3_START_M, CgiReqT.EXT3_TIME1_SCHE3_END_H, CgiReqT.EXT3_TIME1_SCHE3_END_M, default(CgiReqT), CgiReqT.EXT4_TIME1_SCHE3_START_H, CgiReqT.EXT4_TIME1_SCHE3_START_M, CgiReqT.EXT4_TIME1_SCHE3_END_H, CgiReqT.EXT4_TIME1_SCHE3_END_M, default(CgiReqT), CgiReqT.EXT5_TIME1_SCHE3_START_H, CgiReqT.EXT5_TIME1_SCHE3_START_M, CgiReqT.EXT5_TIME1_SCHE3_END_H, CgiReqT.EXT5_TIME1_SCHE3_END_M, default(CgiReqT), CgiReqT.EXT6_TIME1_SCHE3_START_H, CgiReqT.EXT6_TIME1_SCHE3_START_M, CgiReqT.EXT6_TIME1_SCHE3_END_H, CgiReqT.EXT6_TIME1_SCHE3_END_M, default(CgiReqT), CgiReqT.EXT7_TIME1_SCHE3_START_H, CgiReqT.EXT7_TIME1_SCHE3_START_M, CgiReqT.EXT7_TIME1_SCHE3_END_H, CgiReqT.EXT7_TIME1_SCHE3_END_M, default(CgiReqT), CgiReqT.EXT8_TIME1_SCHE3_START_H, CgiReqT.EXT8_TIME1_SCHE3_START_M, CgiReqT.EXT8_TIME1_SCHE3_END_H, CgiReqT.EXT8_TIME1_SCHE3_END_M, default(CgiReqT), CgiReqT.EXT9_TIME1_SCHE3_START_H, CgiReqT.EXT9_TIME1_SCHE3_START_M, CgiReqT.EXT9_TIME1_SCHE3_END_H, CgiReqT.EXT9_TIME1_SCHE3_END_M } },
            { CgiReqT.EXT1_TIME1_SCHE4_START_H, new CgiReqT[]{ default(CgiReqT), CgiReqT.EXT1_TIME1_SCHE4_START_H, CgiReqT.EXT1_TIME1_SCHE4_START_M, CgiReqT.EXT1_TIME1_SCHE4_END_H, CgiReqT.EXT1_TIME1_SCHE4_END_M, default(CgiReqT), CgiReqT.EXT2_TIME1_SCHE4_START_H, CgiReqT.EXT2_TIME1_SCHE4_START_M, CgiReqT.EXT2_TIME1_SCHE4_END_H, CgiReqT.EXT2_TIME1_SCHE4_END_M, default(CgiReqT), CgiReqT.EXT3_TIME1_SCHE4_START_H, CgiReqT.EXT3_TIME1_SCHE4_START_M, CgiReqT.EXT3_TIME1_SCHE4_END_H, CgiReqT.EXT3_TIME1_SCHE4_END_M, default(CgiReqT), CgiReqT.EXT4_TIME1_SCHE4_START_H, CgiReqT.EXT4_TIME1_SCHE4_START_M, CgiReqT.EXT4_TIME1_SCHE4_END_H, CgiReqT.EXT4_TIME1_SCHE4_END_M, default(CgiReqT), CgiReqT.EXT5_TIME1_SCHE4_START_H, CgiReqT.EXT5_TIME1_SCHE4_START_M, CgiReqT.EXT5_TIME1_SCHE4_END_H, CgiReqT.EXT5_TIME1_SCHE4_END_M, default(CgiReqT), CgiReqT.EXT6_TIME1_SCHE4_START_H, CgiReqT.EXT6_TIME1_SCHE4_START_M, CgiReqT.EXT6_TIME1_SCHE4_END_H, CgiReqT.EXT6_TIME1_SCHE4_END_M, default(CgiReqT), CgiReqT.EXT7_TIME1_SCHE4_START_H, CgiReqT.EXT7_TIME1_SCHE4_START_M, CgiReqT.EXT7_TIME1_SCHE4_END_H, CgiReqT.EXT7_TIME1_SCHE4_END_M, default(CgiReqT), CgiReqT.EXT8_TIME1_SCHE4_START_H, CgiReqT.EXT8_TIME1_SCHE4_START_M, CgiReqT.EXT8_TIME1_SCHE4_END_H, CgiReqT.EXT8_TIME1_SCHE4_END_M, default(CgiReqT), CgiReqT.EXT9_TIME1_SCHE4_START_H, CgiReqT.EXT9_TIME1_SCHE4_START_M, CgiReqT.EXT9_TIME1_SCHE4_END_H, CgiReqT.EXT9_TIME1_SCHE4_END_M } },
            { CgiReqT.EXT1_TIME1_SCHE5_START_H, new CgiReqT[]{ default(CgiReqT), CgiReqT.EXT1_TIME1_SCHE5_START_H, CgiReqT.EXT1_TIME1_SCHE5_START_M, CgiReqT.EXT1_TIME1_SCHE5_END_H, CgiReqT.EXT1_TIME1_SCHE5_END_M, default(CgiReqT), CgiReqT.EXT2_TIME1_SCHE5_START_H, CgiReqT.EXT2_TIME1_SCHE5_START_M, CgiReqT.EXT2_TIME1_SCHE5_END_H, CgiReqT.EXT2_TIME1_SCHE5_END_M, default(CgiReqT), CgiReqT.EXT3_TIME1_SCHE5_START_H, CgiReqT.EXT3_TIME1_SCHE5_START_M, CgiReqT.EXT3_TIME1_SCHE5_END_H, CgiReqT.EXT3_TIME1_SCHE5_END_M, default(CgiReqT), CgiReqT.EXT4_TIME1_SCHE5_START_H, CgiReqT.EXT4_TIME1_SCHE5_START_M, CgiReqT.EXT4_TIME1_SCHE5_END_H, CgiReqT.EXT4_TIME1_SCHE5_END_M, default(CgiReqT), CgiReqT.EXT5_TIME1_SCHE5_START_H, CgiReqT.EXT5_TIME1_SCHE5_START_M, CgiReqT.EXT5_TIME1_SCHE5_END_H, CgiReqT.EXT5_TIME1_SCHE5_END_M, default(CgiReqT), CgiReqT.EXT6_TIME1_SCHE5_START_H, CgiReqT.EXT6_TIME1_SCHE5_START_M, CgiReqT.EXT6_TIME1_SCHE5_END_H, CgiReqT.EXT6_TIME1_SCHE5_END_M, default(CgiReqT), CgiReqT.EXT7_TIME1_SCHE5_START_H, CgiReqT.EXT7_TIME1_SCHE5_START_M, CgiReqT.EXT7_TIME1_SCHE5_END_H, CgiReqT.EXT7_TIME1_SCHE5_END_M, default(CgiReqT), CgiReqT.EXT8_TIME1_SCHE5_START_H, CgiReqT.EXT8_TIME1_SCHE5_START_M, CgiReqT.EXT8_TIME1_SCHE5_END_H, CgiReqT.EXT8_TIME1_SCHE5_END_M, default(CgiReqT), CgiReqT.EXT9_TIME1_SCHE5_START_H, CgiReqT.EXT9_TIME1_SCHE5_START_M, CgiReqT.EXT9_TIME1_SCHE5_END_H, CgiReqT.EXT9_TIME1_SCHE5_END_M } },
            { CgiReqT.EXT1_TIME1_SCHE6_START_H, new CgiReqT[]{ default(CgiReqT), CgiReqT.EXT1_TIME1_SCHE6_START_H, CgiReqT.EXT1_TIME1_SCHE6_START_M, CgiReqT.EXT1_TIME1_SCHE6_END_H, CgiReqT.EXT1_TIME1_SCHE6_END_M, default(CgiReqT), CgiReqT.EXT2_TIME1_SCHE6_START_H, CgiReqT.EXT2_TIME1_SCHE6_START_M, CgiReqT.EXT2_TIME1_SCHE6_END_H, CgiReqT.EXT2_TIME1_SCHE6_END_M, default(CgiReqT), CgiReqT.EXT3_TIME1_SCHE6_START_H, CgiReqT.EXT3_TIME1_SCHE6_START_M, CgiReqT.EXT3_TIME1_SCHE6_END_H, CgiReqT.EXT3_TIME1_SCHE6_END_M, default(CgiReqT), CgiReqT.EXT4_TIME1_SCHE6_START_H, CgiReqT.EXT4_TIME1_SCHE6_START_M, CgiReqT.EXT4_TIME1_SCHE6_END_H, CgiReqT.EXT4_TIME1_SCHE6_END_M, default(CgiReqT), CgiReqT.EXT5_TIME1_SCHE6_START_H, CgiReqT.EXT5_TIME1_SCHE6_START_M, CgiReqT.EXT5_TIME1_SCHE6_END_H, CgiReqT.EXT5_TIME1_SCHE6_END_M, default(CgiReqT), CgiReqT.EXT6_TIME1_SCHE6_START_H, CgiReqT.EXT6_TIME1_SCHE6_START_M, CgiReqT.EXT6_TIME1_SCHE6_END_H, CgiReqT.EXT6_TIME1_SCHE6_END_M, default(CgiReqT), CgiReqT.EXT7_TIME1_SCHE6_START_H, CgiReqT.EXT7_TIME1_SCHE6_START_M, CgiReqT.EXT7_TIME1_SCHE6_END_H, CgiReqT.EXT7_TIME1_SCHE6_END_M, default(CgiReqT), CgiReqT.EXT8_TIME1_SCHE6_START_H, CgiReqT.EXT8_TIME1_SCHE6_START_M, CgiReqT.EXT8_TIME1_SCHE6_END_H, CgiReqT.EXT8_TIME1_SCHE6_END_M, default(CgiReqT), CgiReqT.EXT9_TIME1_SCHE6_START_H, CgiReqT.EXT9_TIME1_SCHE6_START_M, CgiReqT.EXT9_TIME1_SCHE6_END_H, CgiReqT.EXT9_TIME1_SCHE6_END_M } },
            { CgiReqT.EXT1_TIME2_SCHE1_START_H, new CgiReqT[]{ default(CgiReqT), CgiReqT.EXT1_TIME2_SCHE1_START_H, CgiReqT.EXT1_TIME2_SCHE1_START_M, CgiReqT.EXT1_TIME2_SCHE1_END_H, CgiReqT.EXT1_TIME2_SCHE1_END_M, default(CgiReqT), CgiReqT.EXT2_TIME2_SCHE1_START_H, CgiReqT.EXT2_TIME2_SCHE1_START_M, CgiReqT.EXT2_TIME2_SCHE1_END_H, CgiReqT.EXT2_TIME2_SCHE1_END_M, default(CgiReqT), CgiReqT.EXT3_TIME2_SCHE1_START_H, CgiReqT.EXT3_TIME2_SCHE1_START_M, CgiReqT.EXT3_TIME2_SCHE1_END_H, CgiReqT.EXT3_TIME2_SCHE1_END_M, default(CgiReqT), CgiReqT.EXT4_TIME2_SCHE1_START_H, CgiReqT.EXT4_TIME2_SCHE1_START_M, CgiReqT.EXT4_TIME2_SCHE1_END_H, CgiReqT.EXT4_TIME2_SCHE1_END_M, default(CgiReqT), CgiReqT.EXT5_TIME2_SCHE1_START_H, CgiReqT.EXT5_TIME2_SCHE1_START_M, CgiReqT.EXT5_TIME2_SCHE1_END_H, CgiReqT.EXT5_TIME2_SCHE1_END_M, default(CgiReqT), CgiReqT.EXT6_TIME2_SCHE1_START_H, CgiReqT.EXT6_TIME2_SCHE1_START_M, CgiReqT.EXT6_TIME2_SCHE1_END_H, CgiReqT.EXT6_TIME2_SCHE1_END_M, default(CgiReqT), CgiReqT.EXT7_TIME2_SCHE1_START_H, CgiReqT.EXT7_TIME2_SCHE1_START_M, CgiReqT.EXT7_TIME2_SCHE1_END_H, CgiReqT.EXT7_TIME2_SCHE1_END_M, default(CgiReqT), CgiReqT.EXT8_TIME2_SCHE1_START_H, CgiReqT.EXT8_TIME2_SCHE1_START_M, CgiReqT.EXT8_TIME2_SCHE1_END_H, CgiReqT.EXT8_TIME2_SCHE1_END_M, default(CgiReqT), CgiReqT.EXT9_TIME2_SCHE1_START_H, CgiReqT.EXT9_TIME2_SCHE1_START_M, CgiReqT.EXT9_TIME2_SCHE1_END_H, CgiReqT.EXT9_TIME2_SCHE1_END_M } },
            { CgiReqT.EXT1_TIME2_SCHE2_START_H, new CgiReqT[]{ default(CgiReqT), CgiReqT.EXT1_TIME2_SCHE2_START_H, CgiReqT.EXT1_TIME2_SCHE2_START_M, CgiReqT.EXT1_TIME2_SCHE2_END_H, CgiReqT.EXT1_TIME2_SCHE2_END_M, default(CgiReqT), CgiReqT.EXT2_TIME2_SCHE2_START_H, CgiReqT.EXT2_TIME2_SCHE2_START_M, CgiReqT.EXT2_TIME2_SCHE2_END_H, CgiReqT.EXT2_TIME2_SCHE2_END_M, default(CgiReqT), CgiReqT.EXT3_TIME2_SCHE2_START_H, CgiReqT.EXT3_TIME2_SCHE2_START_M, CgiReqT.EXT3_TIME2_SCHE2_END_H, CgiReqT.EXT3_TIME2_SCHE2_END_M, default(CgiReqT), CgiReqT.EXT4_TIME2_SCHE2_START_H, CgiReqT.EXT4_TIME2_SCHE2_START_M, CgiReqT.EXT4_TIME2_SCHE2_END_H, CgiReqT.EXT4_TIME2_SCHE2_END_M, default(CgiReqT), CgiReqT.EXT5_TIME2_SCHE2_START_H, CgiReqT.EXT5_TIME2_SCHE2_START_M, CgiReqT.EXT5_TIME2_SCHE2_END_H, CgiReqT.EXT5_TIME2_SCHE2_END_M, default(CgiReqT), CgiReqT.EXT6_TIME2_SCHE2_START_H, CgiReqT.EXT6_TIME2_SCHE2_START_M, CgiReqT.EXT6_TIME2_SCHE2_END_H, CgiReqT.EXT6_TIME2_SCHE2_END_M, default(CgiReqT), CgiReqT.EXT7_TIME2_SCHE2_START_H, CgiReqT.EXT7_TIME2_SCHE2_START_M, CgiReqT.EXT7_TIME2_SCHE2_END_H, CgiReqT.EXT7_TIME2_SCHE2_END_M, default(CgiReqT), CgiReqT.EXT8_TIME2_SCHE2_START_H, CgiReqT.EXT8_TIME2_SCHE2_START_M, CgiReqT.EXT8_TIME2_SCHE2_END_H, CgiReqT.EXT8_TIME2_SCHE2_END_M, default(CgiReqT), CgiReqT.EXT9_TIME2_SCHE2_START_H, CgiReqT.EXT9_TIME2_SCHE2_START_M, CgiReqT.EXT9_TIME2_SCHE2_END_H, CgiReqT.EXT9_TIME2_SCHE2_END_M } },
            { CgiReqT.EXT1_TIME2_SCHE3_START_H, new CgiReqT[]{ default(CgiReqT), CgiReqT.EXT1_TIME2_SCHE3_START_H, CgiReqT.EXT1_TIME2_SCHE3_START_M, CgiReqT.EXT1_TIME2_SCHE3_END_H, CgiReqT.EXT1_TIME2_SCHE3_END_M, default(CgiReqT), CgiReqT.EXT2_TIME2_SCHE3_START_H, CgiReqT.EXT2_TIME2_SCHE3_START_M, CgiReqT.EXT2_TIME2_SCHE3_END_H, CgiReqT.EXT2_TIME2_SCHE3_END_M, default(CgiReqT), CgiReqT.EXT3_TIME2_SCHE3_START_H, CgiReqT.EXT3_TIME2_SCHE3_START_M, CgiReqT.EXT3_TIME2_SCHE3_END_H, CgiReqT.EXT3_TIME2_SCHE3_END_M, default(CgiReqT), CgiReqT.EXT4_TIME2_SCHE3_START_H, CgiReqT.EXT4_TIME2_SCHE3_START_M, CgiReqT.EXT4_TIME2_SCHE3_END_H, CgiReqT.EXT4_TIME2_SCHE3_END_M, default(CgiReqT), CgiReqT.EXT5_TIME2_SCHE3_START_H, CgiReqT.EXT5_TIME2_SCHE3_START_M, CgiReqT.EXT5_TIME2_SCHE3_END_H, CgiReqT.EXT5_TIME2_SCHE3_END_M, default(CgiReqT), CgiReqT.EXT6_TIME2_SCHE3_START_H, CgiReqT.EXT6_TIME2_SCHE3_START_M, CgiReqT.EXT6_TIME2_SCHE3_END_H, CgiReqT.EXT6_TIME2_SCHE3_END_M, default(CgiReqT), CgiReqT.EXT7_TIME2_SCHE3_START_H, CgiReqT.EXT7_TIME2_SCHE3_START_M, CgiReqT.EXT7_TIME2_SCHE3_END_H, CgiReqT.EXT7_TIME2_SCHE3_END_M, default(CgiReqT), CgiReqT.EXT8_TIME2_SCHE3_START_H, CgiReqT.EXT8_TIME2_SCHE3_START_M, CgiReqT.EXT8_TIME2_SCHE3_END_H, CgiReqT.EXT8_TIME2_SCHE3_END_M, default(CgiReqT), CgiReqT.EXT9_TIME2_SCHE3_START_H, CgiReqT.EXT9_TIME2_SCHE3_START_M, CgiReqT.EXT9_TIME2_SCHE3_END_H, CgiReqT.EXT9_TIME2_SCHE3_END_M } },
            { CgiReqT.EXT1_TIME2_SCHE4_START_H, new CgiReqT[]{ default(CgiReqT), CgiReqT.EXT1_TIME2_SCHE4_START_H, CgiReqT.EXT1_TIME2_SCHE4_START_M, CgiReqT.EXT1_TIME2_SCHE4_END_H, CgiReqT.EXT1_TIME2_SCHE4_END_M, default(CgiReqT), CgiReqT.EXT2_TIME2_SCHE4_START_H, CgiReqT.EXT2_TIME2_SCHE4_START_M, CgiReqT.EXT2_TIME2_SCHE4_END_H, CgiReqT.EXT2_TIME2_SCHE4_END_M, default(CgiReqT), CgiReqT.EXT3_TIME2_SCHE4_START_H, CgiReqT.EXT3_TIME2_SCHE4_START_M, CgiReqT.EXT3_TIME2_SCHE4_END_H, CgiReqT.EXT3_TIME2_SCHE4_END_M, default(CgiReqT), CgiReqT.EXT4_TIME2_SCHE4_START_H, CgiReqT.EXT4_TIME2_SCHE4_START_M, CgiReqT.EXT4_TIME2_SCHE4_END_H, CgiReqT.EXT4_TIME2_SCHE4_END_M, default(CgiReqT), CgiReqT.EXT5_TIME2_SCHE4_START_H, CgiReqT.EXT5_TIME2_SCHE4_START_M, CgiReqT.EXT5_TIME2_SCHE4_END_H, CgiReqT.EXT5_TIME2_SCHE4_END_M, default(CgiReqT), CgiReqT.EXT6_TIME2_SCHE4_START_H, CgiReqT.EXT6_TIME2_SCHE4_START_M, CgiReqT.EXT6_TIME2_SCHE4_END_H, CgiReqT.EXT6_TIME2_SCHE4_END_M, default(CgiReqT), CgiReqT.EXT7_TIME2_SCHE4_START_H, CgiReqT.EXT7_TIME2_SCHE4_START_M, CgiReqT.EXT7_TIME2_SCHE4_END_H, CgiReqT.EXT7_TIME2_SCHE4_END_M, default(CgiReqT), CgiReqT.EXT8_TIME2_SCHE4_START_H, CgiReqT.EXT8_TIME2_SCHE4_START_M, CgiReqT.EXT8_TIME2_SCHE4_END_H, CgiReqT.EXT8_TIME2_SCHE4_END_M, default(CgiReqT), CgiReqT.EXT9_TIME2_SCHE4_START_H, CgiReqT.EXT9_TIME2_SCHE4_START_M, CgiReqT.EXT9_TIME2_SCHE4_END_H, CgiReqT.EXT9_TIME2_SCHE4_END_M } },
            { CgiReqT.EXT1_TIME2_SCHE5_START_H, new CgiReqT[]{ default(CgiReqT), CgiReqT.EXT1_TIME2_SCHE5_START_H, CgiReqT.EXT1_TIME2_SCHE5_START_M, CgiReqT.EXT1_TIME2_SCHE5_END_H, CgiReqT.EXT1_TIME2_SCHE5_END_M, default(CgiReqT), CgiReqT.EXT2_TIME2_SCHE5_START_H, CgiReqT.EXT2_TIME2_SCHE5_START_M, CgiReqT.EXT2_TIME2_SCHE5_END_H, CgiReqT.EXT2_TIME2_SCHE5_END_M, default(CgiReqT), CgiReqT.EXT3_TIME2_SCHE5_START_H, CgiReqT.EXT3_TIME2_SCHE5_START_M, CgiReqT.EXT3_TIME2_SCHE5_END_H, CgiReqT.EXT3_TIME2_SCHE5_END_M, default(CgiReqT), CgiReqT.EXT4_TIME2_SCHE5_START_H, CgiReqT.EXT4_TIME2_SCHE5_START_M, CgiReqT.EXT4_TIME2_SCHE5_END_H, CgiReqT.EXT4_TIME2_SCHE5_END_M, default(CgiReqT), CgiReqT.EXT5_TIME2_SCHE5_START_H, CgiReqT.EXT5_TIME2_SCHE5_START_M, CgiReqT.EXT5_TIME2_SCHE5_END_H, CgiReqT.EXT5_TIME2_SCHE5_END_M, default(CgiReqT), CgiReqT.EXT6_TIME2_SCHE5_START_H, CgiReqT.EXT6_TIME2_SCHE5_START_M, CgiReqT.EXT6_TIME2_SCHE5_END_H, CgiReqT.EXT6_TIME2_SCHE5_END_M, default(CgiReqT), CgiReqT.EXT7_TIME2_SCHE5_START_H, CgiReqT.EXT7_TIME2_SCHE5_START_M, CgiReqT.EXT7_TIME2_SCHE5_END_H, CgiReqT.EXT7_TIME2_SCHE5_END_M, default(CgiReqT), CgiReqT.EXT8_TIME2_SCHE5_START_H, CgiReqT.EXT8_TIME2_SCHE5_START_M, CgiReqT.EXT8_TIME2_SCHE5_END_H, CgiReqT.EXT8_TIME2_SCHE5_END_M, default(CgiReqT), CgiReqT.EXT9_TIME2_SCHE5_START_H, CgiReqT.EXT9_TIME2_SCHE5_START_M, CgiReqT.EXT9_TIME2_SCHE5_END_H, CgiReqT.EXT9_TIME2_SCHE5_END_M } },
            { CgiReqT.EXT1_TIME2_SCHE6_START_H, new CgiReqT[]{ default(CgiReqT), CgiReqT.EXT1_TIME2_SCHE6_START_H, CgiReqT.EXT1_TIME2_SCHE6_START_M, CgiReqT.EXT1_TIME2_SCHE6_END_H, CgiReqT.EXT1_TIME2_SCHE6_END_M, default(CgiReqT), CgiReqT.EXT2_TIME2_SCHE6_START_H, CgiReqT.EXT2_TIME2_SCHE6_START_M, CgiReqT.EXT2_TIME2_SCHE6_END_H, CgiReqT.EXT2_TIME2_SCHE6_END_M, default(CgiReqT), CgiReqT.EXT3_TIME2_SCHE6_START_H, CgiReqT.EXT3_TIME2_SCHE6_START_M, CgiReqT.EXT3_TIME2_SCHE6_END_H, CgiReqT.EXT3_TIME2_SCHE6_END_M, default(CgiReqT), CgiReqT.EXT4_TIME2_SCHE6_START_H, CgiReqT.EXT4_TIME2_SCHE6_START_M, CgiReqT.EXT4_TIME2_SCHE6_END_H, CgiReqT.EXT4_TIME2_SCHE6_END_M, default(CgiReqT), CgiReqT.EXT5_TIME2_SCHE6_START_H, CgiReqT.EXT5_TIME2_SCHE6_START_M, CgiReqT.EXT5_TIME2_SCHE6_END_H, CgiReqT.EXT5_TIME2_SCHE6_END_M, default(CgiReqT), CgiReqT.EXT6_TIME2_SCHE6_START_H, CgiReqT.EXT6_TIME2_SCHE6_START_M, CgiReqT.EXT6_TIME2_SCHE6_END_H, CgiReqT.EXT6_TIME2_SCHE6_END_M, default(CgiReqT), CgiReqT.EXT7_TIME2_SCHE6_START_H, CgiReqT.EXT7_TIME2_SCHE6_START_M, CgiReqT.EXT7_TIME2_SCHE6_END_H, CgiReqT.EXT7_TIME2_SCHE6_END_M, default(CgiReqT), CgiReqT.EXT8_TIME2_SCHE6_START_H, CgiReqT.EXT8_TIME2_SCHE6_START_M, CgiReqT.EXT8_TIME2_SCHE6_END_H, CgiReqT.EXT8_TIME2_SCHE6_END_M, default(CgiReqT), CgiReqT.EXT9_TIME2_SCHE6_START_H, CgiReqT.EXT9_TIME2_SCHE6_START_M, CgiReqT.EXT9_TIME2_SCHE6_END_H, CgiReqT.EXT9_TIME2_SCHE6_END_M } },
        };

        /// <summary>
        /// タブ選択時のイベント
        /// </summary>
        private void TimePeriod_Loaded(object sender, RoutedEventArgs e)
        {
            toggleButtonTitle.SetValue(System.Windows.Controls.TextBlock.TextProperty, CommonFunc.GetLanguageStr(63919));
        }

        /// <summary>
        /// 画面表示用処理
        /// </summary>
        /// <param name="isLanguage">多言語切り替えタイミング表示かを判定するフラグ</param>
        /// <param name="isChecked">終日チェックを判定するフラグ</param>
        public override void Display(bool isLanguage, bool isChecked, bool isContent)
        {
            // All three flags are ignored; every call reloads the values from CgiParamMgr and
            // resets the controls.
            TimePeriodDisplayProcess();
        }

        /// <summary>
        /// 時間帯表示処理
        /// </summary>
        private void TimePeriodDisplayProcess()
        {
            // Any exception is logged and swallowed. One example is a FormatException from
            // DateTime.Parse: when hour and minute are both empty, the joined string is just ":".
            // TimeScheduleModel and the controls are then left as far as they had been updated.
            try
            {
                // With no request or no model there is nothing to read or fill, and the cache
                // keeps its previous contents because the return comes before Clear.
                if (CgiReq == CgiReqT.NONE || TimeScheduleModel == null)
                {
                    return;
                }

                // 値辞書初期化処理
                ValueByCameraDic.Clear();
                // The Sche24H_2 value stands for all day on the read side. GetDispValue maps the
                // toggle the same way when writing.
                string strAllDayTime = CommonResource.GetEnumAttributeByField(Sche24HT.Sche24H_2).Value;

                // Always 0 here; it is the value each time part is compared with below.
                int index = ChkModeIndex;

                // ScheduleTabCgiReqDic maps each key to groups of five requests: all-day slot,
                // start hour, start minute, end hour, end minute. SCHE keys have one group whose
                // first entry is their 24H request. EXT keys have nine groups whose first entry is
                // default(CgiReqT). cgiTabInc is the start of the group to read; e.g. app number 3
                // gives 15, and the reads below take entries 15 to 19.
                int cgiTabInc = 0;
                // 24H
                if (this.SelectedFuncId != null)
                {
                    cgiTabInc = (int)MyExtensions.GetExtAppNo(this.SelectedFuncId.Value) * 5;
                }
                // Each ValueProcess call reads the entry at cgiTabInc and advances it by one.
                // These five calls must therefore stay in this order: all-day slot, start hour,
                // start minute, end hour, end minute.
                string selectValue = ValueProcess(ref cgiTabInc);
                // 開始時間
                string startHour = this.ValueProcess(ref cgiTabInc);
                string startMin = this.ValueProcess(ref cgiTabInc);

                // 終了時間
                string endHour = this.ValueProcess(ref cgiTabInc);
                string endMin = this.ValueProcess(ref cgiTabInc);
                // Outside the action schedule view, the all-day state is the first entry's text
                // compared with the Sche24H_2 value. In this view it is derived instead: any mode
                // other than active_time with all four parts at 0 (00:00 to 00:00) counts as all
                // day. Any other case, including a null mode, gives Sche24H_1.
                if (ViewType.Equals("SettingPage_Action_Schedule"))
                {
                    if (this.SelectMode != null
                        && !this.SelectMode.Value.Key.Equals((int)FormTypeT.active_time)
                        && startHour.ToTypeDef(0).Equals(index)
                        && startMin.ToTypeDef(0).Equals(index)
                        && endHour.ToTypeDef(0).Equals(index)
                        && endMin.ToTypeDef(0).Equals(index))
                    {
                        // 0:0 ～ 0:0の場合はアクティブ時間が終日になる
                        selectValue = strAllDayTime;
                    }
                    else
                    {
                        selectValue = CommonResource.GetEnumAttributeByField(Sche24HT.Sche24H_1).Value;
                    }
                }

                // 終日
                TimeScheduleModel.IsAllDay = selectValue.Equals(strAllDayTime);
                // The parts are joined as "HH:MM"; e.g. "07" and "30" give today's date at 07:30.
                // IsAllDay is already set on the model when this runs, so a parse failure leaves
                // IsAllDay updated but the times as before.
                TimeScheduleModel.StartTime = DateTime.Parse(startHour + ":" + startMin);
                TimeScheduleModel.EndTime = DateTime.Parse(endHour + ":" + endMin);
                // 終日
                toggleBtn.IsChecked = TimeScheduleModel.IsAllDay;
                // 開始時間
                timeControlFrom.SelectedTime = TimeScheduleModel.StartTime;
                // 終了時間
                timeControlTo.SelectedTime = DateTime.Parse(endHour + ":" + endMin);
                // In the action schedule view this is always one of the two texts GetDispValue can
                // return; elsewhere it is the camera's own first-entry value.
                ValueByCamera = selectValue;
                // Runs last, so when the result is all day the pickers end up showing midnight
                // rather than the parsed times.
                SetTimePickerVisibility();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// カメラからの設定値辞書に保存して、表示用の値を取得する
        /// </summary>
        /// <param name="checkModeIndex"></param>
        /// <returns></returns>
        private string ValueProcess(ref int checkModeIndex)
        {
            // Reads one entry of the current group and advances the caller's position. An entry
            // equal to CgiReqT.NONE is not read and yields an empty string. Every other entry is
            // read from CgiParamMgr, cached under its request and returned. A CgiReq missing from
            // the dictionary, or a position past the array end, throws; TimePeriodDisplayProcess
            // catches and logs it.
            CgiReqT scheduleCgiReq = ScheduleTabCgiReqDic[CgiReq][checkModeIndex];
            string valueString = string.Empty;

            // タブなしは※設定時は制御しない
            if (scheduleCgiReq != CgiReqT.NONE)
            {
                // 値を取得する
                valueString = CgiParamMgr.GetStrValue(scheduleCgiReq);

                // Only absolute position 0 is kept exactly as read; every other position is padded
                // by CheckSafeValue, e.g. "5" becomes "05".
                if (!checkModeIndex.Equals(ChkModeIndex))
                {
                    // 表示用に編集
                    valueString = this.CheckSafeValue(valueString);
                }

                // Dictionary.Add throws on a request that is already cached, so a request may
                // appear only once among the five entries read per display. The cache is cleared
                // at the start of every display, so repeated displays do not collide.
                ValueByCameraDic.Add(scheduleCgiReq, valueString);
            }
            // タブがない場合はシカトしていい
            checkModeIndex++;

            return valueString;
        }

        /// <summary>
        /// カメラからの値を表示用に変換する
        /// </summary>
        /// <param name="cameraValue">カメラからの設定値</param>
        /// <returns>表示用文字列</returns>
        private string CheckSafeValue(string cameraValue)
        {
            // ToTypeDef<int> turns the camera text into an int before padding, e.g. "7" gives
            // "07". EqualsCheckByCgiReq formats picker values the same way, so both sides match.
            return string.Format(STR_TIME_FORMAT, cameraValue.ToTypeDef<int>());
        }

        /// <summary>
        /// コントロール値を返却する
        /// </summary>
        /// <returns>Comboの選択値</returns>
        public override object GetDispValue()
        {
            // Checked maps to Sche24H_2 and unchecked to Sche24H_1.
            return CommonResource.GetEnumAttributeByField(toggleBtn.IsChecked == true ? Sche24HT.Sche24H_2 : Sche24HT.Sche24H_1).Value;
        }
        /// <summary>
        /// cgiReqがスケジュールタブリスト以外のCgiReqTならTrueを返します
        /// </summary>
        /// <returns></returns>
        public override bool EqualsCheckMulti()
        {
            // Returns true when the pickers match the cached camera time values, meaning no time
            // part has changed. With no request or model, or for a request outside the schedule
            // dictionary, there is nothing to compare and the answer is true.
            bool result = true;

            if (CgiReq == CgiReqT.NONE || TimeScheduleModel == null)
            {
                return result;
            }

            if (ScheduleTabCgiReqDic.ContainsKey(CgiReq))
            {
                // タブリストに該当する場合
                // タブ値はチェックしない
                CgiReqT[] alcgiArray = this.GetCgiArray();
                // Position 0 is the all-day slot and is skipped; the loop stops at the first time
                // part that differs from the cache.
                for (int i = 0; i < alcgiArray.Length; i++)
                {
                    if (!ChkModeIndex.Equals(i))
                    {
                        result = result && this.EqualsCheckByCgiReq(i, alcgiArray);

                        if (!result)
                        {
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 時間チェック用CGIリクエストリストを取得
        /// </summary>
        /// <returns>時間チェック用CGIリクエストリスト</returns>
        private CgiReqT[] GetCgiArray()
        {
            CgiReqT[] alcgiArray = new CgiReqT[5];
            // With a non-negative function id, the group at app number times five is copied into a
            // new five-entry array, so callers can index it from 0; e.g. app number 1 copies
            // entries 5 to 9. Array.Copy throws if that group lies past the end of the key's
            // array.
            if (this.SelectedFuncId != null && (int)this.SelectedFuncId.Value >= 0)
            {
                // ボタンのスケジュール番号を取り出して、24時間から算出を始める
                Array.Copy(ScheduleTabCgiReqDic[CgiReq], (int)MyExtensions.GetExtAppNo(this.SelectedFuncId.Value) * 5, alcgiArray, 0, 5);
            }
            else
            {
                // Without a usable function id, the dictionary's own array is returned, not a
                // copy, so callers must not write into it. For an EXT key this is the whole
                // nine-group array.
                alcgiArray = ScheduleTabCgiReqDic[CgiReq];
            }
            return alcgiArray;
        }

        /// <summary>
        /// cgiReqがスケジュールタブリスト内の時間のCGIリクエストならカメラからの値と等しいかを判定
        /// </summary>
        /// <param name="index">判定するCGIリクエストの位置</param>
        /// <param name="cgiReqArray">時間チェック用CGIリクエストリスト</param>
        /// <returns>終日スイッチまたは、時間がtrueを返す</returns>
        private bool EqualsCheckByCgiReq(int index, CgiReqT[] cgiReqArray)
        {
            // Returns true when the entry at index is out of range or not cached, or when the
            // picker part formatted with STR_TIME_FORMAT equals the cached text. Positions 1 and 2
            // read the start picker and 3 and 4 the end picker; even positions read minutes and
            // odd ones hours. Example: a cached start minute "05" and a start picker at 10:05 give
            // "05", so the result is true.
            string value = string.Empty;
            // 終日チェック&24h
            if (index < cgiReqArray.Length && ValueByCameraDic.ContainsKey(cgiReqArray[index]))
            {
                // 時間帯チェック
                bool isStart = index <= TimeMinIndex;
                // 分かどうかに判定
                bool isMin = ((index % 2) == 0);
                if (ValueByCameraDic.ContainsKey(cgiReqArray[index]))
                {
                    TimePicker timePicker = (isStart) ? this.timeControlFrom : this.timeControlTo;
                    // 表示すべきスケジュール分単位と、画面の分単位を比較し一致しない場合はcgiを制御する
                    string str = string.Format(STR_TIME_FORMAT, isMin ? Convert.ToDateTime(timePicker.SelectedTime).Minute : Convert.ToDateTime(timePicker.SelectedTime).Hour);
                    if (!ValueByCameraDic[cgiReqArray[index]].Equals(str))
                    {
                        value = str;
                    }
                }
            }
            return string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// カメラへのセット用文字列を取得する
        /// </summary>
        /// <returns>カメラへのセット用文字列</returns>
        public override string GetStringToCameraValue(bool isReset)
        {
            // isReset is ignored; the value sent is the all-day text from GetDispValue.
            return GetDispValue().ToString();
        }

        /// <summary>
        /// 時間帯のカメラへのセット用CGIパラメータを取得する
        /// </summary>
        /// <returns>カメラへのセット用CGIパラメータリスト</returns>
        public override List<CgiParamModel> GetOtherCgiParam()
        {
            // Builds one parameter per hour or minute entry of the selected group. It does so only
            // when a tab id is set or in the action schedule view, and only for requests in the
            // schedule dictionary; otherwise the list is empty. Errors are logged and the list
            // built so far is returned.
            List<CgiParamModel> cgiParamList = null;
            try
            {
                cgiParamList = new List<CgiParamModel>();
                if (this.ViewTabId != null || ViewType.Equals("SettingPage_Action_Schedule"))
                {
                    if (ScheduleTabCgiReqDic.ContainsKey(CgiReq))
                    {
                        CgiReqT[] alcgiArray = ScheduleTabCgiReqDic[CgiReq];
                        // タブ番号があればそのCGIリクエストまでの
                        // 24時間から算出を始める
                        int cgiTabInc = 0;
                        // The group offset applies only in the action schedule view; elsewhere the
                        // first group is used even when SelectedFuncId is set.
                        if (ViewType.Equals("SettingPage_Action_Schedule") && this.SelectedFuncId != null)
                        {
                            // Offsets are multiples of five, so the parity of the first time
                            // position alternates: offset 0 starts at 1 (odd), offset 5 at 6
                            // (even). numberFirstTab stores that parity, so the hour/minute test
                            // in the loop holds for every group.
                            cgiTabInc = (int)MyExtensions.GetExtAppNo(this.SelectedFuncId.Value) * 5;
                        }
                        // スケジュールの前1の番号を分で取るメソッド用、偶数:10分、奇数:1分
                        int numberFirstTab = (cgiTabInc + 1) % 2;
                        //保存チェック
                        bool isEqualsCheck = EqualsCheckMulti();
                        // 時間帯値処理
                        for (int i = cgiTabInc + 1; i < cgiTabInc + 5; i++)
                        {
                            // 開始フラグ
                            bool isStart = i < TimeMinIndex + cgiTabInc + 1;
                            // 分かどうかに判定
                            bool isMin = !(i % 2 == numberFirstTab);
                            // Positions offset+1 and offset+2 use the start picker and offset+3
                            // and offset+4 the end picker. A position with the same parity as
                            // offset+1 is an hour, the other a minute. Example with offset 5: 6 is
                            // start hour, 7 start minute, 8 end hour, 9 end minute.
                            // EqualsCheckMulti is evaluated once, before the loop.
                            string strTime = this.GetStrToCameraValueByTimeFlag(alcgiArray[i], isStart, isMin, isEqualsCheck);
                            // A parameter model is added for every position, but its SetValue
                            // changes only when a value was produced; otherwise it keeps whatever
                            // it already held.
                            CgiParamModel cgiParamModel = CgiParamMgr.GetCgiParamModel(alcgiArray[i]);
                            if (!string.IsNullOrEmpty(strTime))
                            {
                                cgiParamModel.SetValue = strTime;
                            }
                            cgiParamList.Add(cgiParamModel);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            return cgiParamList;

        }
        /// <summary>
        /// アクションスケジュールタブか
        /// </summary>
        /// <returns></returns>
        public override bool IsActionScheduleTime()
        {
            // Reports whether this is the action schedule view, the same ViewType test this class
            // uses elsewhere.
            return ViewType.Equals("SettingPage_Action_Schedule");
        }
        /// <summary>
        /// カメラへのセット用文字列を取得する
        /// </summary>
        /// <param name="cgiReq">リクエストCGI</param>
        /// <param name="isStartTimeFlag">リクエストがスケジュール開始の時間かのフラグ
        /// （true:開始:false:終了）</param>
        /// <param name="isMinTimeFlag">リクエストが00～10のスケジュール分の場合のフラグ
        /// （ホントは0～9だが、だめです）</param>
        /// <returns>カメラへのセット用文字列</returns>
        private string GetStrToCameraValueByTimeFlag(CgiReqT cgiReq, bool isStartTimeFlag, bool isMinTimeFlag, bool isEqualsCheck)
        {
            // Returns the picker's hour or minute as plain digits without padding, e.g. 7 for
            // 07:30, or an empty string when the last display did not cache the request. In a
            // GotoPage flow where EqualsCheckMulti found no change, it also returns empty, so the
            // parameter keeps its current value.
            string value = string.Empty;
            if (ValueByCameraDic.ContainsKey(cgiReq))
            {
                TimePicker timePicker = isStartTimeFlag ? this.timeControlFrom : this.timeControlTo;
                //実際に変更があったものだけが設定値として取得されます
                string str = isMinTimeFlag ? Convert.ToDateTime(timePicker.SelectedTime).Minute.ToString() : Convert.ToDateTime(timePicker.SelectedTime).Hour.ToString();
                //スケジュールもGotoPageの場合、一時解除で次ページのスケジュール設定値が一致しないため、変更なしと判定させるための処理
                if (!(IsGotoPage && isEqualsCheck))
                {
                    value = str; //set
                }
            }
            return value;
        }

        /// <summary>
        /// フォーカスファイヤーイベント処理
        /// </summary>
        /// <param name="scheFunc">アクションスケジュールの機能値</param>
        public override void ProcessByScheFunc(ScheFuncT scheFunc)
        {
            // ScheFunc_0 and all_alarm hide and lock the row at 00:00. ScheFunc_5 and ScheFunc_6
            // leave only the start picker editable and fix the end at 00:00. Every other function
            // unlocks and shows the row.
            switch (scheFunc)
            {
                case ScheFuncT.ScheFunc_0:
                case ScheFuncT.all_alarm:
                    SetOffTimePeriod();
                    break;

                case ScheFuncT.ScheFunc_5:
                case ScheFuncT.ScheFunc_6:
                    SetResetTimePeriod();
                    break;
                default:
                    SetDefaultTimePeriod();
                    break;
            }
        }

        /// <summary>
        /// 対象ボタンをオフにする処理。
        /// </summary>
        private void SetOffTimePeriod()
        {
            // Setting IsChecked in code does not raise the toggle's Click event, so
            // toggleBtn_Click does not run and TimeScheduleModel.IsAllDay is not changed here.
            toggleBtn.IsChecked = false;
            toggleBtn.IsEnabled = false;
            timeControlFrom.SelectedTime = DateTime.Parse("0:0");
            timeControlTo.SelectedTime = DateTime.Parse("0:0");
            timeControlFrom.IsEnabled = false;
            timeControlTo.IsEnabled = false;
            this.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// 対象ボタンをリセットにする処理。
        /// </summary>
        private void SetResetTimePeriod()
        {
            // Only the start time stays editable: the end is fixed at midnight and disabled.
            // SetTimePickerVisibility sees the toggle off and shows both pickers.
            toggleBtn.IsChecked = false;
            toggleBtn.IsEnabled = false;
            timeControlTo.SelectedTime = DateTime.Parse("0:0");
            timeControlFrom.IsEnabled = true;
            timeControlTo.IsEnabled = false;
            SetTimePickerVisibility();
            this.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// 対象ボタンの初期値処理。
        /// </summary>
        private void SetDefaultTimePeriod()
        {
            // Re-enables the controls and shows the row, but does not restore the toggle state or
            // the times set by the other two branches.
            toggleBtn.IsEnabled = true;
            timeControlFrom.IsEnabled = true;
            timeControlTo.IsEnabled = true;
            this.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Copies the sender picker's time into TimeScheduleModel.StartTime. A cleared picker is
        /// first set back to midnight, so the model receives a time rather than null. Without a
        /// model the change is not recorded.
        /// </summary>
        private void timeControlTo_SelectedStartTimeChanged(object sender, RoutedPropertyChangedEventArgs<DateTime?> e)
        {
            TimePicker timePicker = (TimePicker)sender;
            if (TimeScheduleModel != null)
            {
                if (!timePicker.SelectedTime.HasValue)
                {
                    timePicker.SelectedTime = DateTime.Parse("0:0");
                }
                TimeScheduleModel.StartTime = timePicker.SelectedTime;
            }
        }

        /// <summary>
        /// Works like the start handler, but writes TimeScheduleModel.EndTime.
        /// </summary>
        private void timeControlTo_SelectedEndTimeChanged(object sender, RoutedPropertyChangedEventArgs<DateTime?> e)
        {
            TimePicker timePicker = (TimePicker)sender;
            if (TimeScheduleModel != null)
            {
                if (!timePicker.SelectedTime.HasValue)
                {
                    timePicker.SelectedTime = DateTime.Parse("0:0");
                }
                TimeScheduleModel.EndTime = timePicker.SelectedTime;
            }
        }
    }
}
