// The image list of the on-site learning window (OnsiteLearn_LearningExeWindow.xaml places it).
// Nothing in the code sets or reads a member of it: a blank placeholder control.
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Control
{
    public class OnsiteImageListControl : UserControl
    {
    }
}
