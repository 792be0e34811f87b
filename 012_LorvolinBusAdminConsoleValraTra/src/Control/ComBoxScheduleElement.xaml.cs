/*
 * Shows a schedule-table choice in a combo box, keeps the chosen index in the SelectedIndex
 * dependency property, tints the card behind it by that index and turns it into the string sent to
 * the camera. Display reads the current camera value, parses it and sets SelectedIndex; the
 * property callback moves the combo, whose SelectionChanged handler repaints the background and
 * runs SelectionChangedCommand. GetAdamUseFlag, decided by Tag or the global camera type, chooses
 * whether the camera string is the bare index or an ExtDayT attribute value, and
 * IsActionSchedule360Degree uses the same switch.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MaterialDesignThemes.Wpf;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    public partial class ComBoxScheduleElement : ElementBase
    {
        /// <summary>
        /// Defaults to 0; SetSelectedIndex pushes each changed value into the inner combo box, so
        /// bindings and code both move the visible selection.
        /// </summary>
        public static readonly DependencyProperty SelectedIndexProperty = DependencyProperty.Register("SelectedIndex", typeof(int), typeof(ComBoxScheduleElement), new PropertyMetadata(0, new PropertyChangedCallback(SetSelectedIndex)));

        public static readonly DependencyProperty SelectionChangedCommandProperty = DependencyProperty.Register("SelectionChangedCommand", typeof(ICommand), typeof(ComBoxScheduleElement), new PropertyMetadata(null));

        public ComBoxScheduleElement()
        {
            InitializeComponent();
            this.TipMsg = null;
            this.cmb_Item1.Content = CommonFunc.GetLanguageStr((int)LanguageTextIDT.STR_SCHEDULE_TABLE_COLOR);
            this.cmb_Item2.Content = CommonFunc.GetLanguageStr((int)LanguageTextIDT.STR_SCHEDULE_TABLE_BW_INVERSION360);
        }
        private void ElementBase_Loaded(object sender, RoutedEventArgs e)
        {
            // The change callback does not fire for a value equal to the default 0, and the
            // background is otherwise painted only from the combo's selection event, so both are
            // synced here once loaded.
            cmb.SelectedIndex = SelectedIndex;
            this.SetBackground(SelectedIndex);
        }

        public int SelectedIndex
        {
            get { return (int)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }
        private static void SetSelectedIndex(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (ComBoxScheduleElement)d;
            // Writing cmb.SelectedIndex raises cmb_SelectionChanged, which writes SelectedIndex
            // back; the comparison skips the write when the combo already shows this index.
            if (control.SelectedIndex != control.cmb.SelectedIndex)
            {
                control.cmb.SelectedIndex = control.SelectedIndex;
            }
        }

        public ICommand SelectionChangedCommand
        {
            get { return (ICommand)GetValue(SelectionChangedCommandProperty); }
            set { SetValue(SelectionChangedCommandProperty, value); }
        }

        public override void Display(bool isLanguage, bool isItemSource, bool isContent)
        {
            if (CgiReq != CgiReqT.NONE)
            {
                ComBoxScheduleElementDisplayProcess();
            }
        }

        private void ComBoxScheduleElementDisplayProcess()
        {
            ValueByCamera = GetCameraSettingValue(CgiReq).ToString();
            // Non-numeric text falls back to index 0; a number outside 0..2, such as 5, leaves
            // SelectedIndex unchanged, while "1" selects the second item and the table-2 color.
            if (!int.TryParse((string)ValueByCamera, out int index))
            {
                index = 0;
            }
            if (index > -1 && index < 3)
            {
                SelectedIndex = index;
            }
        }

        private void cmb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var cmb = (ComboBox)sender;
            SelectedIndex = cmb.SelectedIndex;
            SetBackground(SelectedIndex);

            if (SelectionChangedCommand != null)
            {
                // The command receives the combo's new index, for example 2 for the third item.
                SelectionChangedCommand.Execute(cmb.SelectedIndex);
            }
        }

        public override object GetDispValue()
        {
            return this.cmb.SelectedIndex;
        }

        public override string GetStringToCameraValue(bool isReset)
        {
            string result;
            if (GetAdamUseFlag())
            {
                result = cmb.SelectedIndex.ToString();
            }
            else
            {
                // The index is cast to ExtDayT and that member's attribute Value is sent instead
                // of the number, so index 1 sends whatever string (ExtDayT)1 carries.
                result = CommonResource.GetEnumAttributeByField((ExtDayT)cmb.SelectedIndex).Value;
            }

            return result;
        }
        public override bool IsActionSchedule360Degree()
        {
            if (GetAdamUseFlag())
            {
                // In this branch the camera string is the combo index itself, so the check passes
                // only while one of the first three items is selected.
                int index = GetStringToCameraValue(false).ToTypeDef(0);
                return 0 <= index && index <= 2;
            }
            else
            {
                return base.IsSpecialCheck();
            }
        }

        /// <summary>
        /// Checking the ADAM or AI 360 degree camera
        /// </summary>
        /// <returns></returns>
        private bool GetAdamUseFlag()
        {
            bool result = false;
            var tag = Tag;
            if (tag is FunctionIDT functionIdT)
            {
                // A Tag holding a FunctionIDT decides for this element; any other Tag defers to
                // the global camera check.
                result = functionIdT.IsActionScheduleAdam();
            }
            else
            {
                result = CameraParamDatas.IsAI360DegreeCamera();
            }
            return result;
        }
        private void SetBackground(int selectIndex)
        {
            // Index 0 and any unmatched index, including -1 for no selection, use the table-1
            // brush; the resource must exist and be a Brush or the cast throws.
            switch (selectIndex)
            {
                case 0:
                    this.mainCard.Background = (System.Windows.Media.Brush)Application.Current.Resources["ActionScheduleTable1Color"];
                    break;
                case 1:
                    this.mainCard.Background = (System.Windows.Media.Brush)Application.Current.Resources["ActionScheduleTable2Color"];
                    break;
                case 2:
                    this.mainCard.Background = (System.Windows.Media.Brush)Application.Current.Resources["ActionScheduleOffColor"];
                    break;
                default:
                    this.mainCard.Background = (System.Windows.Media.Brush)Application.Current.Resources["ActionScheduleTable1Color"];
                    break;
            }

        }
    }
}
