/*
 * Next_Multi rules: the channel count is read from the final character of the standard model, and
 * the zoom type depends on whether the resolution is 4M. The bandwidth warning floor is the 2048
 * resource value, and four extension apps are allowed. The two-eye and Multi/PTZ managers derive
 * from this class.
 */
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;
using System.Linq;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
    public class CameraModelMgr_Next_Multi : CameraModelMgr
    {

        public CameraModelMgr_Next_Multi(string strCameraModel) : base(strCameraModel)
        {
        }

        public override CameraChannelNoT GetMaxCameraChannelNo()
        {
            var result = CameraChannelNoT.Channel1;
            var standardModel = GetStandardModel();

            if (standardModel.IsNotNullOrEmpty())
            {
                // For example, a standard model ending in "4" parses as numeric value 4. A failed
                // parse sets result to the enum's zero value, replacing Channel1, and the bool
                // result is not checked.
                Enum.TryParse(standardModel.Last().ToString(), out result);
            }

            return result;
        }

        public override ZoomTypeT GetZoomType()
        {
            // Every resolution other than 4M gets electronic zoom; 4M alone gets focus adjustment.
            if (Resolution != CameraModel7_ResolutionT.Resolution4M)
            {
                return ZoomTypeT.EXZoom;
            }
            return ZoomTypeT.ZoomFocusAdjust;
        }

        public override int GetWarningMinBandWidth()
        {
            return CommonResource.BandWind_2048;
        }

        public override ExtAppNoT GetMaxExtAppNo()
        {
            return ExtAppNoT.ExtAppNo4;
        }
    }
}
