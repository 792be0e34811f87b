/*
 * Divides an ADAM value by the CGI parameter's multiplier, found from the key, and formats it for
 * the camera. When no multiplier is defined, 1 is used. The default value passes through
 * unchanged.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    /// <summary>
    /// ADAMの値から、CGI値に入れ替える(値を倍率で割って)
    /// </summary>
    public class MultipleDecimal : AdamValueConvertData
    {
        /// <summary>
        /// ADAMの値を CGI値に入れ替える
        /// </summary>
        /// <param name="cgiParam">CGIキー</param>
        /// <param name="cgiValue">CGI値</param>
        /// <param name="cgiDefaultValue">CGIデフォルト値</param>
        public override void ConvertJsonValue(string cgiParam, ref string cgiValue, ref string cgiDefaultValue)
        {
            if (cgiParam.IsNotNullOrEmpty() && cgiValue.IsNotNullOrEmpty())
            {
                var cgiModel = CgiParamMgr.GetCgiParamModelBySetParam(cgiParam);
                if (cgiModel != null)
                {
                    var cgiReq = cgiModel.CgiReq;
                    var multipleValue = CgiParamMgr.GetMultipleValue(cgiReq, "") ?? 1;
                    // For example, "150" with a multiplier of 10 gives 15.0, which ToStrForCamera
                    // then formats according to cgiReq.
                    cgiValue = (CommonFunc.ToDouble(cgiValue) / multipleValue).ToStrForCamera(cgiReq);
                }
            }
        }
    }

}
