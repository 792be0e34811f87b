/*
 * Applies AI_X camera rules on top of the shared model manager: audio monitoring is supported
 * except at the 4K/9M/12M resolution class, and up to three extension apps are allowed.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
    public class CameraModelMgr_AI_X : CameraModelMgr
    {
        public CameraModelMgr_AI_X(string strCameraModel) : base(strCameraModel)
        { }

        public override bool IsAudioMonitorSupport()
        {
            return Resolution != CameraModel7_ResolutionT.Resolution4K_9M_12M;
        }

        public override bool IsInnerBox()
        {
            // Only the inner test decides here; High_S and Next_X also require IsBox().
            return IsInner();
        }

        public override ExtAppNoT GetMaxExtAppNo()
        {
            return ExtAppNoT.ExtAppNo3;
        }
    }
}
