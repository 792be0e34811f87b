/*
 * Treats the Multi side of a combined Multi/PTZ camera as a Multi camera. It keeps the Next_Multi
 * rules but parses with the shared PTZ/Multi regex and fixes the parsed resolution at 5M. It can
 * also remove the PTZ marker character from the standard model on request. The channel count is
 * recomputed from the inherited parse result.
 */
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System.Text.RegularExpressions;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
    /// <summary>
    /// WV-SUD636所有型号：
    /// WV-SUD636W
    /// WV-SUD636B
    /// WV-SUD636F
    /// WV-SUD636LW
    /// WV-SUD636LB
    /// WV-SUD636LF
    /// 以上机种的Multi和PTZ，Multi这侧为Multi类型相机；PTZ这侧为PTZ类型相机
    /// </summary>
    public class CameraModelMgr_MultiPTZ_Multi : CameraModelMgr_Next_Multi
    {
        /// <summary>
        /// Zero-based index of the character removed when isReplaceMultiPTZ is true; the PTZ side
        /// removes index 1 instead.
        /// </summary>
        private const int Standard_Form_PTZ_Index = 2;
        public CameraModelMgr_MultiPTZ_Multi(string strCameraModel) : base(strCameraModel)
        { }

        public override object GetPropertyValueByCameraModelOrder(CameraModelOrderT cameraModelOrder, object value, Regex regex)
        {
            if (cameraModelOrder == CameraModelOrderT.Resolution)
            {
                // Any resolution value found by the regex is ignored; this side is always reported
                // as 5M.
                return CameraModel7_ResolutionT.Resolution5M;
            }
            return base.GetPropertyValueByCameraModelOrder(cameraModelOrder, value, regex);
        }

        public override Regex GetRegexByCameraModel()
        {
            return PTZMultiCameraModelRegex;
        }

        public override string GetStandardModel(bool isReplaceMultiPTZ = false)
        {
            string standardModel = base.GetStandardModel();
            if (isReplaceMultiPTZ)
            {
                // Remove throws if the standard model has fewer than three characters.
                standardModel = standardModel.Remove(Standard_Form_PTZ_Index, 1);
            }
            return standardModel;
        }

        public override CameraChannelNoT GetMaxCameraChannelNo()
        {
            // Next_Multi parses the last character of the standard model. If that parse fails, the
            // enum's zero value is left and is mapped to Channel3 here. Any other result, whatever
            // its value, becomes Channel4.
            if (base.GetMaxCameraChannelNo() == default(CameraChannelNoT))
            {
                return CameraChannelNoT.Channel3;
            }
            return CameraChannelNoT.Channel4;
        }
    }
}
