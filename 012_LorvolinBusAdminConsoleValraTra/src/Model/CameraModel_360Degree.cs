/*
 * Camera model with no overrides; every capability query keeps the base class answer.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Model
{
    public class CameraModel_360Degree : CameraModel
    {
        public CameraModel_360Degree(string strCameraModel) : base(strCameraModel)
        {
        }
    }
}
