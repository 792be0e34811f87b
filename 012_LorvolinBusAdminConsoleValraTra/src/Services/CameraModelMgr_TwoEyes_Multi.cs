/*
 * Two-eye cameras keep the Next_Multi rules except for two points. They always report two channels
 * instead of reading the model's last character. They allow two extension apps for the U series
 * and four otherwise.
 */
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
    public class CameraModelMgr_TwoEyes_Multi : CameraModelMgr_Next_Multi
    {
        public CameraModelMgr_TwoEyes_Multi(string strCameraModel) : base(strCameraModel)
        {
        }

        public override CameraChannelNoT GetMaxCameraChannelNo()
        {
            return CameraChannelNoT.Channel2;
        }

        public override ExtAppNoT GetMaxExtAppNo()
        {
            // The series test goes through CameraParamDatas, not this instance's parsed model.
            if (CameraParamDatas.IsTwoEyesCameraSeriesU())
               return ExtAppNoT.ExtAppNo2;
            else
               return ExtAppNoT.ExtAppNo4;
        }
    }
}
