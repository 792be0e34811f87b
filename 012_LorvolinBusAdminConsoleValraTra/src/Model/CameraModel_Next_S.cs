/*
 * Camera model that relies entirely on the base class parsing and default capability answers.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Model
{
    public class CameraModel_Next_S : CameraModel
    {
        public CameraModel_Next_S(string strCameraModel) : base(strCameraModel)
        {
        }
    }
}
