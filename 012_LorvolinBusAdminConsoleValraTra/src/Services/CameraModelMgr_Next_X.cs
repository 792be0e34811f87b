/*
 * Next_X rules match High_S for zoom type and the inner-box check. Audio monitoring is excluded
 * only at the 4K/9M/12M resolution, and up to nine extension apps are allowed.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
    public class CameraModelMgr_Next_X : CameraModelMgr
    {
        public CameraModelMgr_Next_X(string strCameraModel) : base(strCameraModel)
        {
        }

        public override ZoomTypeT GetZoomType()
        {
            // Any suffix with the V flag set gets focus adjustment; all others get optical zoom.
            if (Suffix.HasFlag(CameraModelEnd_SuffixT.V))
            {
                return ZoomTypeT.ZoomFocusAdjust;
            }

            return ZoomTypeT.EXOpticalZoom;
        }

        public override bool IsAudioMonitorSupport()
        {
            return Resolution != CameraModel7_ResolutionT.Resolution4K_9M_12M;
        }

        public override bool IsInnerBox()
        {
            return IsInner() && IsBox();
        }

        public override ExtAppNoT GetMaxExtAppNo()
        {
            return ExtAppNoT.ExtAppNo9;
        }
    }
}
