/*
 * Gives a mask area a camera type that can be read and set.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    public interface IMaskArea
    {
        CameraTypeT CameraType { get; set; }
    }
}
