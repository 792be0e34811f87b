/*
 * Camera model whose audio monitor and inner-box answers depend on the decoded resolution and
 * environment.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Model
{
    public class CameraModel_AI_X : CameraModel
    {
        public CameraModel_AI_X(string strCameraModel) : base(strCameraModel)
        {
        }

        public override bool IsAudioMonitorExists()
        {
            // Every resolution except Resolution4K_9M_12M reports an audio monitor.
            return this.Resolution != CameraModel7_ResolutionT.Resolution4K_9M_12M;
        }

        public override bool IsInnerBox()
        {
            return IsInner();
        }

    }
}
