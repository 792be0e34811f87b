/*
 * Treats the PTZ side of a combined Multi/PTZ camera as a PTZ camera. It keeps the Next_PTZ rules,
 * parses with the shared PTZ/Multi regex and always reports the S series. It can also remove the
 * Multi marker character from the standard model on request.
 */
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
    public class CameraModelMgr_MultiPTZ_PTZ : CameraModelMgr_Next_PTZ
    {
        /// <summary>
        /// Zero-based index of the character removed when isReplaceMultiPTZ is true; the Multi side
        /// removes index 2.
        /// </summary>
        private const int Standard_Form_Multi_Index = 1;
        public CameraModelMgr_MultiPTZ_PTZ(string strCameraModel) : base(strCameraModel)
        {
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
                // Remove throws if the standard model has fewer than two characters.
                standardModel = standardModel.Remove(Standard_Form_Multi_Index, 1);
            }
            return standardModel;
        }

        public override CameraModel4_SeriesT GetSeries()
        {
            // Fixed result regardless of what the regex parsed for the series position.
            return CameraModel4_SeriesT.S;
        }
    }
}
