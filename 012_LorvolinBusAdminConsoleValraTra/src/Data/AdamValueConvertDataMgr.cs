/*
 * Turns one key/value pair from ADAM JSON into a CameraData by choosing a converter for the CGI
 * key. The static constructor builds two tables once, before first use: converter type to
 * converter instance, and CGI key to converter type. GetConvertData looks the key up in both
 * tables and falls back to NoConvert, which leaves the value unchanged. Each converter overrides
 * only ConvertJsonValue; the shared MakeCameraDataByJson copies the value and default, lets the
 * override rewrite them through ref, and wraps the result as a successful response.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    /// <summary>
    /// ADAM値変換データマネージャ
    /// </summary>
    public class AdamValueConvertDataMgr
    {
        static AdamValueConvertDataMgr()
        {
            // Converter instances, one per AdamValueConvertT member whose same-named class could
            // be found and created.
            m_AdamValueConvertDataMgr = new Dictionary<AdamValueConvertT, AdamValueConvertData>();

            // Maps each CGI key to the converter type that handles it.
            m_KeyAdamValueConvertDataMgr = new Dictionary<string, AdamValueConvertT>();

            foreach (AdamValueConvertT convertType in typeof(AdamValueConvertT).GetEnumValues())
            {
                // The class is found by the enum member's name, so a converter class must have the
                // same name as its AdamValueConvertT member to be registered.
                var type = CommonResource.GetTypeByName(convertType.ToString());
                if (type != null)
                {
                    // CreateInstance needs a public parameterless constructor; a class that does
                    // not derive from AdamValueConvertData gives null through "as" and is skipped.
                    var convertData = System.Activator.CreateInstance(type) as AdamValueConvertData;

                    if (convertData != null)
                    {
                        m_AdamValueConvertDataMgr.Add(convertType, convertData);
                    }
                }

                // Keys are registered even when no instance was created for the type;
                // GetConvertData then falls through to NoConvert for them.
                foreach (var key in CgiParamMgr.GetAdamValueConvertKeyList(convertType))
                {
                    // A key listed under more than one converter type is written again for each
                    // one, so the later enum member decides which converter it gets.
                    m_KeyAdamValueConvertDataMgr.AddOrUpdate(key, convertType);
                }
            }
        }

        private static Dictionary<AdamValueConvertT, AdamValueConvertData> m_AdamValueConvertDataMgr;

        private static Dictionary<string, AdamValueConvertT> m_KeyAdamValueConvertDataMgr;

        /// <summary>
        /// ADAMからのJSONの値に変換
        /// </summary>
        /// <param name="jsonValue">CGIの値の編成</param>
        /// <returns>CGI値データ</returns>
        public static CameraData GetConvertData(KeyValuePair<string, AppJsonData> jsonValue)
        {
            var cgiKey = jsonValue.Key;
            // A key with no registered converter, or a type with no instance, drops to the
            // NoConvert path below rather than failing.
            if (m_KeyAdamValueConvertDataMgr != null && m_KeyAdamValueConvertDataMgr.ContainsKey(cgiKey))
            {
                var convertType = m_KeyAdamValueConvertDataMgr[cgiKey];
                if (m_AdamValueConvertDataMgr != null && m_AdamValueConvertDataMgr.ContainsKey(convertType))
                {
                    return m_AdamValueConvertDataMgr[convertType].MakeCameraDataByJson(cgiKey, jsonValue.Value);
                }
            }

            // A fresh NoConvert is made on each fallback call, and the JSON value and default pass
            // through unchanged.
            var convert = new NoConvert();

            return convert.MakeCameraDataByJson(cgiKey, jsonValue.Value);
        }
    }

    /// <summary>
    /// ADAM値変換データ
    /// </summary>
    public abstract class AdamValueConvertData
    {
        /// <summary>
        /// ADAMの値を CGI値に入れ替える
        /// </summary>
        /// <param name="cgiParam">CGIキー</param>
        /// <param name="cgiValue">CGI値</param>
        /// <param name="cgiDefaultValue">CGIデフォルト値</param>
        public abstract void ConvertJsonValue(string cgiParam,ref string cgiValue,ref string cgiDefaultValue);

        /// <summary>
        /// ADAMからのJSONの値に変換
        /// </summary>
        /// <param name="cgiKey">CGIのキー</param>
        /// <param name="jsonValue">CGIの値の編成</param>
        /// <returns>CGI値データ</returns>
        public CameraData MakeCameraDataByJson(string cgiKey, AppJsonData jsonValue)
        {
            // Copied into locals because ConvertJsonValue takes ref parameters, and AppJsonData's
            // fields are not passed directly.
            var value = jsonValue.value;
            var defaultValue = jsonValue.defaultValue;

            this.ConvertJsonValue(cgiKey, ref value, ref defaultValue);
            // Every converted value is reported with code "200" and the final flag set to true,
            // whichever converter ran.
            return new CameraData("200", value, defaultValue, true);
        }
    }

    /// <summary>
    ///  ADAM値変換していないキー
    /// </summary>
    public class NoConvert : AdamValueConvertData
    {
        /// <summary>
        /// ADAMの値を CGI値に入れ替える
        /// </summary>
        /// <param name="cgiParam">CGIキー</param>
        /// <param name="cgiValue">CGI値</param>
        /// <param name="cgiDefaultValue">CGIデフォルト値</param>
        public override void ConvertJsonValue(string cgiParam, ref string cgiValue, ref string cgiDefaultValue)
        {
        }
    }

    /// <summary>
    /// ADAMの値から、CGI値に入れ替える(true/falseから0/1に変換)
    /// </summary>
    public class TrueFalseTo10 : AdamValueConvertData
    {
        /// <summary>
        /// ADAMの値を CGI値に入れ替える
        /// </summary>
        /// <param name="cgiParam">CGIキー</param>
        /// <param name="cgiValue">CGI値</param>
        /// <param name="cgiDefaultValue">CGIデフォルト値</param>
        public override void ConvertJsonValue(string cgiParam, ref string cgiValue, ref string cgiDefaultValue)
        {
            // Only a case-insensitive "true" becomes "1"; anything else, including null, empty or
            // "yes", becomes "0". For example "TRUE" gives "1" and "false" gives "0".
            cgiValue = ("true".Equals(cgiValue, System.StringComparison.OrdinalIgnoreCase) ? 1 : 0).ToString();
            cgiDefaultValue = ("true".Equals(cgiDefaultValue, System.StringComparison.OrdinalIgnoreCase) ? 1 : 0).ToString();
        }
    }

    /// <summary>
    /// ADAMの値から、CGI値に入れ替える
    /// </summary>
    public class DecodeToEncode : AdamValueConvertData
    {
        /// <summary>
        /// ADAMの値を CGI値に入れ替える
        /// </summary>
        /// <param name="cgiParam">CGIキー</param>
        /// <param name="cgiValue">CGI値</param>
        /// <param name="cgiDefaultValue">CGIデフォルト値</param>
        public override void ConvertJsonValue(string cgiParam, ref string cgiValue, ref string cgiDefaultValue)
        {
            // Only a non-empty value triggers decoding, and the default value is decoded in the
            // same branch.
            if(cgiValue.IsNotNullOrEmpty())
            {
                // ChkDecode is given the fixed key string and the value's own length.
                cgiValue = CommonFunc.ChkDecode(cgiValue, "YOUR_ENCRYPTION_KEY", cgiValue.Length);
                cgiDefaultValue = CommonFunc.ChkDecode(cgiDefaultValue, "YOUR_ENCRYPTION_KEY", cgiDefaultValue.Length);
            }
        }
    }

    /// <summary>
    /// AI-Presentationのライン上人数関連CGI値の初期値を変換する
    /// 座標点を未設定にしておく
    /// </summary>
    public class LineCountCoordinate : AdamValueConvertData
    {
        /// <summary>
        /// ADAMの値を CGI値に入れ替える。
        /// </summary>
        /// <remarks>
        /// この実装では、この処理がされる前にADAMとしての初期値が渡されたということは開発者の意図しない状態を示していると考えて、
        /// 初期値を座標点「なし」で上書きする。
        /// </remarks>
        /// <param name="cgiParam">CGIキー</param>
        /// <param name="cgiValue">CGI値</param>
        /// <param name="cgiDefaultValue">CGIデフォルト値</param>
        public override void ConvertJsonValue(string cgiParam, ref string cgiValue, ref string cgiDefaultValue)
        {
            // A null or empty value is replaced with the fixed literal; a value already present
            // and the default value are left as they are.
            if (cgiValue.IsNullOrEmpty())
            {
                cgiValue = "210000000000000000";
            }
        }
    }
}
