/*
 * Next_S cameras keep all shared model rules and only cap extension apps at two.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
    public class CameraModelMgr_Next_S : CameraModelMgr
    {
        public CameraModelMgr_Next_S(string strCameraModel) : base(strCameraModel)
        {
        }

        public override ExtAppNoT GetMaxExtAppNo()
        {
            return ExtAppNoT.ExtAppNo2;
        }
    }
}
