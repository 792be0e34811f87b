/*
 * Converts an ADAM value and its default into CGI form using the parameter model's Max. The model
 * is found from the CGI key, and both strings are passed through CgiParamMgr.GetMaxValueAddOne.
 * The head-level threshold key first turns a "-1" default into "80". An empty default is replaced
 * by the already converted value.
 */
using System;
using System.Linq;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    /// <summary>
    /// ADAMの値から、CGI値に入れ替える(デフォルト値に１を足して)
    /// </summary>
    public class MaxValueAddOne : AdamValueConvertData
    {
        /// <summary>
        /// ADAMの値を CGI値に入れ替える
        /// </summary>
        /// <param name="cgiParam">CGIキー</param>
        /// <param name="cgiValue">CGI値</param>
        /// <param name="cgiDefaultValue">CGIデフォルト値</param>
        public override void ConvertJsonValue(string cgiParam, ref string cgiValue, ref string cgiDefaultValue)
        {
            // Nothing changes unless both the key and the value are non-empty and the key resolves
            // to a parameter model.
            if (cgiParam.IsNotNullOrEmpty() && cgiValue.IsNotNullOrEmpty())
            {
                var cgiModel = CgiParamMgr.GetCgiParamModelBySetParam(cgiParam);
                if (cgiModel != null)
                {
                    // The nullable result's Value is turned into a string.
                    cgiValue = cgiValue.IsNotNullOrEmpty() ? CgiParamMgr.GetMaxValueAddOne(cgiValue, cgiModel.Max).Value.ToString() : cgiValue;

                    //閾値カバー率の場合、ポジション一覧の初期値は80そのままが設定できない
                    //よってこちらで直す
                    if (CgiParamMgr.GetKey(Enums.CgiReqT.CommonSetting_head_level_Threshold).Equals(cgiParam))
                    {
                        // Applies only to the head_level_Threshold key, and is done before the
                        // default is converted, so "80" is what gets converted.
                        if ("-1".Equals(cgiDefaultValue))
                        {
                            cgiDefaultValue = "80";    
                        }
                    }

                    // A null or empty default takes the converted value from above instead.
                    cgiDefaultValue = cgiDefaultValue.IsNotNullOrEmpty() ? CgiParamMgr.GetMaxValueAddOne(cgiDefaultValue, cgiModel.Max).Value.ToString() : cgiValue;
                }
            }
        }
    }
}
