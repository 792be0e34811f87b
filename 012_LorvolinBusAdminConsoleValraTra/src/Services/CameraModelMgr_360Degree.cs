/*
 * Describes the 360-degree camera model. It reports audio monitoring as supported and caps
 * extension apps at ExtAppNo3. For the 4K/9M/12M resolution it limits zoom to back focus only;
 * every other resolution defers to the base class.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
    public class CameraModelMgr_360Degree : CameraModelMgr
    {
        public CameraModelMgr_360Degree(string strCameraModel) : base(strCameraModel)
        {
        }

        public override bool IsAudioMonitorSupport()
        {
            return true;
        }

        public override ZoomTypeT GetZoomType()
        {
            // Resolution is inherited from the base manager, so this check depends on whatever the
            // base constructor derived from the model string.
            if (this.Resolution == CameraModel7_ResolutionT.Resolution4K_9M_12M)
            {
                return ZoomTypeT.OnlyBackFocus;
            }
            else
            {
                return base.GetZoomType();
            }
        }

        public override ExtAppNoT GetMaxExtAppNo()
        {
            return ExtAppNoT.ExtAppNo3;
        }
    }
}
