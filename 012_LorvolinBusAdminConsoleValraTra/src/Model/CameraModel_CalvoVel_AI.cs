/*
 * Camera model that adds nothing; every base capability answer is used unchanged.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Model
{
    public class CameraModel_CalvoVel_AI : CameraModel
    {
        public CameraModel_CalvoVel_AI(string strCameraModel) : base(strCameraModel)
        {
        }
    }
}
