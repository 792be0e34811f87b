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
    }
}
