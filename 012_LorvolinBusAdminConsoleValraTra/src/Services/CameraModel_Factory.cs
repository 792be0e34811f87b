/*
 * Maps a camera type to the manager subclass holding that family's model rules, passing the raw
 * model string to its constructor. Callers receive the base CameraModelMgr type, so later queries
 * reach family-specific overrides through virtual dispatch. Each call builds a new instance;
 * nothing is cached or shared between calls.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
    public static class CameraModel_Factory
    {
        public static CameraModelMgr Create(CameraTypeT cameraType, string strCameraModel)
        {
            // Declared without an initializer; every branch, including default, assigns it before
            // the return.
            CameraModelMgr cameraModel;
            switch (cameraType)
            { 
                case CameraTypeT.Next_S_Camera:
                    cameraModel = new CameraModelMgr_Next_S(strCameraModel);
                    break;
                case CameraTypeT.AI_X_Camera:
                    cameraModel = new CameraModelMgr_AI_X(strCameraModel);
                    break;
                // The 360-degree manager is also what the default branch builds.
                case CameraTypeT.AI_360Degree_Camera:
                    cameraModel = new CameraModelMgr_360Degree(strCameraModel);
                    break;
                case CameraTypeT.CalvoVel_Camera:
                    cameraModel = new CameraModelMgr_Next_CalvoVel(strCameraModel);
                    break;
                case CameraTypeT.Next_Multi_Camera:
                    cameraModel = new CameraModelMgr_Next_Multi(strCameraModel);
                    break;
                case CameraTypeT.High_S_Camera:
                    cameraModel = new CameraModelMgr_High_S(strCameraModel);
                    break;
                case CameraTypeT.Next_PTZ_Camera:
                    cameraModel = new CameraModelMgr_Next_PTZ(strCameraModel);
                    break;
                case CameraTypeT.Middle_Low_U_Camera:
                    cameraModel = new CameraModelMgr_Middle_Low_U(strCameraModel);
                    break;
                // A combined Multi/PTZ camera has two separate types, one per side, each mapped to
                // its own manager.
                case CameraTypeT.MultiPTZ_Multi_Camera:
                    cameraModel = new CameraModelMgr_MultiPTZ_Multi(strCameraModel);
                    break;
                case CameraTypeT.MultiPTZ_PTZ_Camera:
                    cameraModel = new CameraModelMgr_MultiPTZ_PTZ(strCameraModel);
                    break;
                case CameraTypeT.TwoEyes_Multi_Camera:
                    cameraModel = new CameraModelMgr_TwoEyes_Multi(strCameraModel);
                    break;
                case CameraTypeT.Next_Compact_Camera:
                    cameraModel = new CameraModelMgr_Next_Compact(strCameraModel);
                    break;
                case CameraTypeT.Next_X_Camera:
                    cameraModel = new CameraModelMgr_Next_X(strCameraModel);
                    break;
                // All_Camera and any enum value without its own case, including out-of-range
                // casts, fall back to the 360-degree manager instead of throwing.
                case CameraTypeT.All_Camera:
                default:
                    cameraModel = new CameraModelMgr_360Degree(strCameraModel);
                    break;
            }
            return cameraModel;
        }
    }
}
