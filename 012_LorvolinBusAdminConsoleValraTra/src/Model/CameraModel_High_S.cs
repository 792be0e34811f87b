/*
 * Camera model whose zoom, audio monitor and inner-box answers come from the decoded suffix,
 * resolution, environment and form.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Model
{
    public class CameraModel_High_S : CameraModel
    {
        public CameraModel_High_S(string strCameraModel) : base(strCameraModel)
        {
        }
        public override ZoomTypeT GetZoomType()
        {
            // The V suffix flag selects ZoomFocusAdjust; without it the zoom is EXOpticalZoom.
            return Suffix.HasFlag(CameraModelEnd_SuffixT.V) ? ZoomTypeT.ZoomFocusAdjust : ZoomTypeT.EXOpticalZoom;
        }

        public override bool IsAudioMonitorExists()
        {
            return (this.Resolution != CameraModel7_ResolutionT.Resolution4K_9M_12M && this.Resolution != CameraModel7_ResolutionT.Resolution6K_24M);
        }

        public override bool IsInnerBox()
        {
            // Requires both an inner environment and the box form.
            return IsInner() && IsBox();
        }

    }
}
