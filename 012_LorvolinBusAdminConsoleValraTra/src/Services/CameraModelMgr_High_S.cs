/*
 * Applies High_S camera rules on top of the shared model manager. The zoom type depends on the V
 * suffix flag, and audio monitoring excludes two high-resolution classes. Up to three extension
 * apps are allowed.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
    public class CameraModelMgr_High_S : CameraModelMgr
    {
        public CameraModelMgr_High_S(string strCameraModel) : base(strCameraModel)
        {
        }

        public override ZoomTypeT GetZoomType()
        {
            // HasFlag also matches when V is combined with other suffix flags; such models get
            // focus adjustment instead of optical zoom.
            if (Suffix.HasFlag(CameraModelEnd_SuffixT.V))
            {
                return ZoomTypeT.ZoomFocusAdjust;
            }

            return ZoomTypeT.EXOpticalZoom;
        }

        public override bool IsAudioMonitorSupport()
        {
            // Both the 4K/9M/12M and 6K/24M resolutions lose audio monitoring; every other
            // resolution keeps it.
            return Resolution != CameraModel7_ResolutionT.Resolution4K_9M_12M
                   && Resolution != CameraModel7_ResolutionT.Resolution6K_24M;
        }

        public override bool IsInnerBox()
        {
            return IsInner() && IsBox();
        }

        public override ExtAppNoT GetMaxExtAppNo()
        {
            return ExtAppNoT.ExtAppNo3;
        }
    }
}
