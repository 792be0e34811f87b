/*
 * Plain property holders with no logic. ActionScheduleInfo carries a start and end time as
 * separate hour and minute integers plus a mode string. ActionScheduleGraphInfo carries WPF layout
 * values, text fields and a brush for one displayed entry.
 */
using System.Windows;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandControl
{
    public class ActionScheduleInfo
    {
        public int StartHour { get; set; }

        public int StartMinute { get; set; }

        public int EndHour { get; set; }

        public int EndMinute { get; set; }

        public string  Mode{ get; set; } 
    }

    public class ActionScheduleGraphInfo
    {
        public GridLength Column1Width { get; set; }

        public GridLength Column2Width { get; set; }

        public GridLength Column3Width { get; set; }

        public Visibility Visibility { get; set; }

        public string Name { get; set; }

        public string Time { get; set; }

        public string Type { get; set; }

        public string Label { get; set; }

        public SolidColorBrush Color { get; set; }
    }
}
