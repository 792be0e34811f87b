/*
 * Chooses the CameraModel subclass for a camera type and passes the model string to its
 * constructor, which does all the parsing. Each listed camera type maps to exactly one subclass,
 * and callers receive it through the base type so that the virtual capability queries resolve per
 * camera type.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Model
{
    public static class CameraModel_Factory
    {
        public static CameraModel Create(CameraTypeT cameraType, string strCameraModel)
        {
            CameraModel camType;

            switch(cameraType)
            {
                case CameraTypeT.Next_S_Camera:
                    camType = new CameraModel_Next_S(strCameraModel);
                    break;
                case CameraTypeT.AI_X_Camera:
                    camType = new CameraModel_AI_X(strCameraModel);
                    break;
                case CameraTypeT.AI_360Degree_Camera:
                    camType = new CameraModel_360Degree(strCameraModel);
                    break;
                case CameraTypeT.CalvoVel_Camera:
                    camType = new CameraModel_CalvoVel_AI(strCameraModel);
                    break;
                case CameraTypeT.Next_Multi_Camera:
                    camType = new CameraModel_Next_Multi(strCameraModel);
                    break;
                case CameraTypeT.High_S_Camera:
                    camType = new CameraModel_High_S(strCameraModel);
                    break;
                case CameraTypeT.All_Camera:
                // All_Camera and any unlisted type fall back to the 360-degree model, so a call
                // that returns always yields an object.
                default:
                    camType = new CameraModel_360Degree(strCameraModel);
                    break;
            }

            return camType;
        }
    }
}
