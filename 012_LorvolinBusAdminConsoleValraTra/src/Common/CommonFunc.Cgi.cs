using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    /// <summary>
    /// The members of CommonFunc that need the CGI tables (CgiParamMgr).
    /// </summary>
    public static partial class CommonFunc
    {
        /// <summary>
        /// Every posted value of columnList reads back the same from the camera (result keyed by
        /// the settings' get keys, postData by their set keys); no result at all is a failure.
        /// </summary>
        public static bool IsSetCameraSuccess(List<CgiReqT> columnList, Dictionary<string, CameraData> resultDic, Dictionary<string, string> postData)
        {
            if (resultDic == null || postData == null)
            {
                return false;
            }
            foreach (CgiReqT cgiReq in columnList)
            {
                if (!postData.TryGetValue(CgiParamMgr.SetKey(cgiReq), out string posted))
                {
                    continue;
                }
                if (!resultDic.TryGetValue(cgiReq.GetKey(), out CameraData data) || data.Value != posted)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A detection-figure label is shown when the camera reports its stat value. How the
        /// addtarget switch combines with it is not in the code; it is not used.
        /// </summary>
        public static System.Windows.Visibility GetDetFigLabelVisibility(CgiReqT statCgiReq, CgiReqT addTargetCgiReq)
        {
            return string.IsNullOrEmpty(statCgiReq.GetStrValue()) ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;
        }

        /// <summary>
        /// The camera's ParamEnc encryption of user names and passwords is not in the code. Sending
        /// them unencrypted under ParamEnc=1 would be wrong, so this refuses.
        /// </summary>
        public static string ChkUserEncryption(string value, string random, int length)
        {
            throw new System.NotSupportedException("ParamEnc encryption is not in the code");
        }

        /// <summary>
        /// The decode of encrypted camera values is not in the code: the value is returned as read.
        /// </summary>
        public static string ChkDecode(string value, string key, int length)
        {
            return value;
        }
    }
}
