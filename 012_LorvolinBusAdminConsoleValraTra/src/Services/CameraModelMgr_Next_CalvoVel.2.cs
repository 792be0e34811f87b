/*
 * Camera model manager subclass that only forwards its model string to CameraModelMgr's
 * constructor.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
    public class CameraModelMgr_Next_CalvoVel : CameraModelMgr
    {
        public CameraModelMgr_Next_CalvoVel(string strCameraModel) : base(strCameraModel)
        { }
    }
}
