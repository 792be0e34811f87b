using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
    /// <summary>
    /// Handler for the CalvoVel family; an S713Z matched by the old AI regex is given the
    /// SerialNoZ serial.
    /// </summary>
    public class CameraModelMgr_Next_CalvoVel : CameraModelMgr
    {
        private const string AppInstallMax5_StandardModel="S713Z";
        private List<string> AppInstallMax5StandardModelList=new List<string>(){AppInstallMax5_StandardModel};

        public CameraModelMgr_Next_CalvoVel(string strCameraModel) : base(strCameraModel)
        { }

        public override object GetPropertyValueByCameraModelOrder(CameraModelOrderT cameraModelOrder, object value , Regex regex)
        {
            // The regex is compared by reference with the shared old S713Z regex, so only that
            // instance triggers the override.
            if (cameraModelOrder == CameraModelOrderT.Serial 
                && regex.Equals(OldCalvoVelAiCameraModel_S713Z_Regex))
            {
                return CameraModel8_9_SerialT.SerialNoZ;
            }
            return base.GetPropertyValueByCameraModelOrder(cameraModelOrder,value, regex);
        }

        public override ZoomTypeT GetZoomType()
        {
            return ZoomTypeT.EXOpticalZoom;
        }

        public override ExtAppNoT GetMaxExtAppNo()
        {
            // S713Z is checked first, so it gets 5 apps even when the CalvoVel L test would also
            // be true.
            if (AppInstallMax5StandardModelList.Contains(GetStandardModel()))
            {
                return ExtAppNoT.ExtAppNo5;
            }
            // This test reads CameraParamDatas, which is shared camera data, and not this
            // handler's model string.
            if (CameraParamDatas.IsCalvoVelLCamera())
            {
                return ExtAppNoT.ExtAppNoErr;
            }
            return ExtAppNoT.ExtAppNo3;
        }
    }
}
