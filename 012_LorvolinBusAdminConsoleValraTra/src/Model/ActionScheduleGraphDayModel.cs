// One row (day) of ActionSchedulePageViewModel.ScheduleList (issue 10). No code or XAML reads a
// member of it, so it holds none; MakeScheduleList is what would fill the rows.
namespace Lorvolin.Bus.AdminConsole.ValraTra.Model
{
    public class ActionScheduleGraphDayModel
    {
    }
}
