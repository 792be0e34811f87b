/*
 * Compact cameras report combined electronic and optical zoom. They allow two extension apps at
 * FHD resolution and one otherwise.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
    public class CameraModelMgr_Next_Compact : CameraModelMgr
    {
        public CameraModelMgr_Next_Compact(string strCameraModel) : base(strCameraModel)
        {
        }

        public override ZoomTypeT GetZoomType()
        {
            return ZoomTypeT.EXZoomAddOptical;
        }

        public override ExtAppNoT GetMaxExtAppNo()
        {
            // Resolution is read through CameraParamDatas rather than this instance's Resolution
            // property.
            if (CameraParamDatas.GetResolution() == CameraModel7_ResolutionT.ResolutionFHD)
            {
                return ExtAppNoT.ExtAppNo2;
            }
            return ExtAppNoT.ExtAppNo1;
        }
    }
}
