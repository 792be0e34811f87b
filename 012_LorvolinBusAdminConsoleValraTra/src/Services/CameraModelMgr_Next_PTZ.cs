/*
 * PTZ rules derived from the whole model string and its suffix. Three exact-match lists mark
 * layout, no-stabilizer and globe models, and the suffix's third character selects the maximum
 * optical zoom. The extension-app limit combines series, resolution and the globe list. Models
 * parsed with the old PTZ regex are forced to the S series, and audio monitoring is always
 * reported.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
    public class CameraModelMgr_Next_PTZ : CameraModelMgr
    {
        /// <summary>
        /// Zero-based index of the suffix character read for optical zoom; the suffix must be
        /// longer than this to be inspected.
        /// </summary>
        private const int OpticalMaxValueLength = 2;
        /// <summary>
        /// All three lists are matched with exact, case-sensitive Contains on the whole model, so
        /// unlisted suffix variants never match.
        /// </summary>
        private static readonly List<string> AllLayoutModelList = new List<string>()
        {
           "WV-B61301-Z1", "WV-B61301-Z2", "WV-S61301-Z1", "WV-S61301-Z2", "WV-U61301-Z1", "WV-U61301-Z2","WV-S61501-Z1"
        };

        private static readonly List<string> AllNoStabilizer = new List<string>()
        {
            "WV-S65300-ZY", "WV-U65300-ZY", "WV-S61300-ZY", "WV-U61300-ZY","WV-B65300-ZY","WV-B61300-ZY"
        };

        private static readonly List<string> AllGlobeModelList = new List<string>()
        {
             "WV-S66700-Z3L", "WV-S66600-Z3L","WV-S66300-Z4L" ,"WV-S66300-Z3L",
             "WV-S66700-Z3", "WV-S61702-Z3", "WV-S66600-Z3", "WV-S61602-Z3","WV-S66300-Z4" ,"WV-S66300-Z3", 
             "WV-X66700-Z3L", "WV-X66600-Z3L","WV-X66300-Z4L" ,"WV-X66300-Z3L",
             "WV-X66700-Z3", "WV-X66600-Z3","WV-X66300-Z4" ,"WV-X66300-Z3" 
        };

        public CameraModelMgr_Next_PTZ(string strCameraModel) : base(strCameraModel)
        {
        }

        public override object GetPropertyValueByCameraModelOrder(CameraModelOrderT cameraModelOrder, object value , Regex regex)
        {
            // Only the series position is overridden, and only when parsing used the old PTZ
            // regex; all other positions and regexes fall through to the base parser.
            if (cameraModelOrder == CameraModelOrderT.Series
                && regex.Equals(OldPtzCameraModelRegex))
            {
                return CameraModel4_SeriesT.S;
            }
            return base.GetPropertyValueByCameraModelOrder(cameraModelOrder, value, regex);
        }

        public override bool IsAudioMonitorSupport()
        {
            return true;
        }

        public override OpticalZoomT GetMaxOpticalZoom()
        {
            var result = OpticalZoomT.nolimit;
            var suffix = GetSuffix();

            // Example: a three-character suffix ending in "2" gives OpticalZoom_21, "1" gives
            // OpticalZoom_10, and any other character except "4" gives OpticalZoom_3point1.
            if (suffix.IsNotNullOrEmpty() && suffix.Length > OpticalMaxValueLength)
            {
                switch (suffix[OpticalMaxValueLength].ToString())
                {
                    case "4": result = OpticalZoomT.OpticalZoom_40; break;
                    case "2": result = OpticalZoomT.OpticalZoom_21; break;
                    case "1": result = OpticalZoomT.OpticalZoom_10; break;
                    default: result = OpticalZoomT.OpticalZoom_3point1; break;
                }
            }
            else
            {
                // A null, empty or too-short suffix gets the same 40x value as "4".
                result = OpticalZoomT.OpticalZoom_40;
            }

            return result;
        }

        public override bool IsLayoutCamera()
        {
            string wholeModel = GetWholeModel();

            return AllLayoutModelList.Contains(wholeModel);
        }

        public override bool IsStabilizerExists()
        {
            string wholeModel = GetWholeModel();
            // Inverted test: every model is treated as having a stabilizer unless it is listed.
            return !AllNoStabilizer.Contains(wholeModel);
        }

        public override bool IsGlobePTZ()
        {
            string wholeModel = GetWholeModel();
            return AllGlobeModelList.Contains(wholeModel);
        }

        public override ExtAppNoT GetMaxExtAppNo()
        {
            var cameraModelResolution = GetResolution();
            // Series comes from CameraParamDatas while resolution comes from this instance's
            // GetResolution.
            var series = CameraParamDatas.GetSeries();

            // Checked first, so an S-series FHD model gets two apps even if it is in the globe
            // list.
            if (series.IsSeriesS() && cameraModelResolution == CameraModel7_ResolutionT.ResolutionFHD)
            {
                return ExtAppNoT.ExtAppNo2;
            }
            if (IsGlobePTZ() || cameraModelResolution == CameraModel7_ResolutionT.Resolution5M)
            {
                return ExtAppNoT.ExtAppNo3;
            }
           
            // Non-globe models at resolutions other than 5M, and not S-series FHD, get the error
            // value instead of an app count.
            return ExtAppNoT.ExtAppNoErr;
         }
    }
}
