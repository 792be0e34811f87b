using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandControl;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    /// <summary>
    /// The schedule page's own helpers that its other parts call: the slot table update, the
    /// delete-button state, the selected application and the load after a selection.
    /// </summary>
    public partial class ActionSchedulePageViewModel : BaseViewModel
    {
        /// <summary>
        /// Writes one camera value into the slot table of the time table it belongs to
        /// (Color_White = TIME1 = m_ScheduleDrawInfos1, Color_Blue = TIME2 = m_ScheduleDrawInfos2).
        /// </summary>
        private void ChangeScheduleDrawInfos(DrawColorT color, ActionScheduleDataNoT scheduleNo, ScheduleInfoT info, string value, CgiReqT cgiReq)
        {
            ActionScheduleInfo drawInfo = (color == DrawColorT.Color_White ? m_ScheduleDrawInfos1 : m_ScheduleDrawInfos2)[scheduleNo];
            switch (info)
            {
                case ScheduleInfoT.Mode:
                    drawInfo.Mode = value;
                    break;
                case ScheduleInfoT.StartHour:
                    drawInfo.StartHour = value.ToInt();
                    break;
                case ScheduleInfoT.StartMinute:
                    drawInfo.StartMinute = value.ToInt();
                    break;
                case ScheduleInfoT.EndHour:
                    drawInfo.EndHour = value.ToInt();
                    break;
                case ScheduleInfoT.EndMinute:
                    drawInfo.EndMinute = value.ToInt();
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the seven day rows of the graph (Monday first). A day uses the white table
        /// (ExtMon.. = 0), the blue table (1) or none; the six periods of its table are drawn when
        /// that table is the one of the shown tab (TabColor), in the tab's colour, each as the
        /// three columns before / during / after the period on the 24-hour line.
        /// </summary>
        private void MakeScheduleList()
        {
            var list = new System.Collections.ObjectModel.ObservableCollection<ActionScheduleGraphDayModel>();
            var days = new[]
            {
                Tuple.Create(DayOfWeek.Monday, ExtMon), Tuple.Create(DayOfWeek.Tuesday, ExtTue),
                Tuple.Create(DayOfWeek.Wednesday, ExtWed), Tuple.Create(DayOfWeek.Thursday, ExtThu),
                Tuple.Create(DayOfWeek.Friday, ExtFri), Tuple.Create(DayOfWeek.Saturday, ExtSat),
                Tuple.Create(DayOfWeek.Sunday, ExtSun),
            };
            int tabTable = TabColor == DrawColorT.Color_White ? 0 : 1;
            int bgr = (int)TabColor;
            var brush = new SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)(bgr & 0xFF), (byte)((bgr >> 8) & 0xFF), (byte)((bgr >> 16) & 0xFF)));
            foreach (var day in days)
            {
                var row = new ActionScheduleGraphDayModel { Day = day.Item1 };
                if (day.Item2 == tabTable)
                {
                    foreach (var slot in (tabTable == 0 ? m_ScheduleDrawInfos1 : m_ScheduleDrawInfos2))
                    {
                        int start = slot.Value.StartHour * 60 + slot.Value.StartMinute;
                        int end = slot.Value.EndHour * 60 + slot.Value.EndMinute;
                        row.GraphInfos.Add(new ActionScheduleGraphInfo
                        {
                            Column1Width = new GridLength(start, GridUnitType.Star),
                            Column2Width = new GridLength(Math.Max(end - start, 0), GridUnitType.Star),
                            Column3Width = new GridLength(24 * 60 - Math.Max(end, start), GridUnitType.Star),
                            Visibility = end > start ? Visibility.Visible : Visibility.Collapsed,
                            Name = ((int)slot.Key).ToString(),
                            Time = $"{slot.Value.StartHour:00}:{slot.Value.StartMinute:00}-{slot.Value.EndHour:00}:{slot.Value.EndMinute:00}",
                            Type = slot.Value.Mode,
                            Color = brush,
                        });
                    }
                }
                list.Add(row);
            }
            ScheduleList = list;
        }

        /// <summary>
        /// The delete button follows the six delete flags of the white table.
        /// </summary>
        private void WhiteTableDeleteFlagChanged()
        {
            IsEnableDeleteButton = DeleteWhite1 || DeleteWhite2 || DeleteWhite3 || DeleteWhite4 || DeleteWhite5 || DeleteWhite6;
        }

        /// <summary>
        /// The delete button follows the six delete flags of the blue table.
        /// </summary>
        private void BlueTableDeleteFlagChanged()
        {
            IsEnableDeleteButton = DeleteBlue1 || DeleteBlue2 || DeleteBlue3 || DeleteBlue4 || DeleteBlue5 || DeleteBlue6;
        }

        /// <summary>
        /// The application slot of the selected function (slot 1 while none is selected), as
        /// CameraInfo.ExpandInitCameraAdamData picks it.
        /// </summary>
        private ExtAppNoT GetExtAppIndex()
        {
            if (SelectedFunctionId == null)
            {
                return ExtAppNoT.ExtAppNo1;
            }
            return CameraInfoModelMgr.Instance.GetCameraModelInfo().GetExtAppIndexByFuncId(SelectedFunctionId.Value, true);
        }

        private FunctionIDT GetSelectedFuncId()
        {
            return SelectedFunctionId.Value;
        }

        /// <summary>
        /// Loads the selected function's settings (an add-on application's through its sub-page).
        /// </summary>
        private void GetSelectItemDataDoWork(object sender, DoWorkEventArgs e)
        {
            if (m_ActionScheduleAdamPageViewModel != null)
            {
                e.Result = m_ActionScheduleAdamPageViewModel.GetSelectItemData();
            }
        }

        /// <summary>
        /// Shows the loaded week days and time tables.
        /// </summary>
        private void GetSelectItemDataCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            UpdateWeekdata();
            UpdateScheduleDrawInfos();
        }
    }
}
