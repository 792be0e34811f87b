/*
 * Handles the Middle/Low U family. The zoom type comes from matching the standard model against a
 * fixed-focus list, and the bandwidth warning floor is the 6144 resource value. No valid
 * extension-app count applies, and a microphone is reported only for two exact whole-model
 * strings.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System.Collections.Generic;
using System.Linq;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
    public class CameraModelMgr_Middle_Low_U : CameraModelMgr
    {
        private static readonly List<string> AllFixedFocus = new List<string>()
        {
            "U2540", "U2530", "U2140",
            "U2130", "U1130",
            "U1533", "U1133", "U1113"
        };

        private static readonly List<string> WithAMiddleUList = new List<string>()
        {
            "WV-U11300-V2", "WV-U21300-V2L"
        };

        public CameraModelMgr_Middle_Low_U(string strCameraModel) : base(strCameraModel)
        { }

        public override ZoomTypeT GetZoomType()
        {
            var result = ZoomTypeT.ZoomFocusAdjust;
            string standardModel = GetStandardModel();

            // The test asks whether a list entry contains the standard model, not whether they are
            // equal, so a standard model that is part of an entry also counts as fixed focus.
            if (standardModel.IsNotNullOrEmpty() && AllFixedFocus.Any(v => v.Contains(standardModel)))
            {
                // Listed models switch to electronic zoom; all others keep the focus-adjust
                // default set above.
                result = ZoomTypeT.EXZoom;
            }

            return result;
        }

        public override int GetWarningMinBandWidth()
        {
            return CommonResource.BandWind_6144;
        }

        public override ExtAppNoT GetMaxExtAppNo()
        {
            return ExtAppNoT.ExtAppNoErr;
        }

        public override bool IsMiddleUCameraWithMic()
        {
            string wholeModel = GetWholeModel();

            // Exact, case-sensitive match on the whole model string, suffix included.
            return WithAMiddleUList.Contains(wholeModel);
        }
    }
}
