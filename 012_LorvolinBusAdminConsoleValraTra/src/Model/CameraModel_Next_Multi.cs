/*
 * Camera model that reads its channel number from the standard part and its zoom type from the
 * resolution.
 */
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;
using System.Linq;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Model
{
    public class CameraModel_Next_Multi : CameraModel
    {
        public CameraModel_Next_Multi(string strCameraModel) : base(strCameraModel)
        {
        }

        public override CameraChannelNoT GetCameraChannelNo()
        {
            CameraChannelNoT channelNo = CameraChannelNoT.I;

            var tmp = base.GetStandardModel();
            if(tmp.IsNotNullOrEmpty())
            {
                // The last character of the standard part is parsed as a CameraChannelNoT name or
                // number. A failed parse sets channelNo to the enum's zero value rather than
                // keeping I.
                Enum.TryParse(tmp.Last().ToString(), out channelNo);
            }
            return channelNo;
        }

        public override ZoomTypeT GetZoomType()
        {
            // Only Resolution4M gives ZoomFocusAdjust; every other resolution gives EXZoom.
            return this.Resolution == CameraModel7_ResolutionT.Resolution4M ? ZoomTypeT.ZoomFocusAdjust : ZoomTypeT.EXZoom;
        }
    }
}
