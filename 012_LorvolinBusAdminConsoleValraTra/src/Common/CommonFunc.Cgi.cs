using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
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

        /// <summary>
        /// the overlay feature is there when the camera supports the Overlay setting
        /// </summary>
        public static bool IsOverlayEnabled()
        {
            return CgiReqT.Overlay.IsSupport();
        }

        /// <summary>
        /// The extra restriction on bag/shoes detection is not in the code: the setting's own
        /// support decides.
        /// </summary>
        public static bool IsBagShoesSupport()
        {
            return true;
        }

        /// <summary>
        /// the format of a setting's number: general ("G", as ToStrForCamera without a setting);
        /// a per-setting format is not in the code
        /// </summary>
        public static string GetFormatStr(CgiReqT cgiReq)
        {
            return "G";
        }

        /// <summary>
        /// the number of decimals of a setting: not in the code, value is left as passed.
        /// </summary>
        public static void GetDecimalMaxLength(CgiReqT cgiReq, ref int value)
        {
        }

        /// <summary>
        /// a camera value that is null stays null (a valid value)
        /// </summary>
        public static bool CheckCameraValueIsNull(CgiReqT cgiReq, object value)
        {
            return value == null;
        }

        /// <summary>
        /// the live stream format from the camera's value of the setting (0 when it is not a number)
        /// </summary>
        public static int GetStreamFormat(CgiReqT cgiReq)
        {
            int.TryParse(cgiReq.GetStrValue(), out int format);
            return format;
        }

        /// <summary>
        /// the channel parameter of a multi-sensor camera: "ch" with the channel the CGIs target
        /// (CameraParamDatas' CameraChannelNo); a single-sensor camera gets none, as its
        /// get_value_range is asked without a channel (CameraPictureAdjustValueRange).
        /// </summary>
        public static void AddMultiCameraParameter(Dictionary<string, string> parameter)
        {
            if (CameraParamDatas.IsMultiCamera())
            {
                parameter[HttpPrepareDataHelper.STR_PARAMATER_CH] = CameraParamDatas.GetCameraChannelNo().ToStr(false);
            }
        }

        /// <summary>
        /// the padding of the add icon: no value in the code (no padding).
        /// </summary>
        public static System.Windows.Thickness GetAddIconPadding()
        {
            return new System.Windows.Thickness();
        }

        /// <summary>
        /// the tab of a word id: the table is not in the code (first tab, as BaseViewModel.GetChangeTabIndex).
        /// </summary>
        public static TabItemT GetTabIndexByLanId(int lanId)
        {
            return default(TabItemT);
        }

        /// <summary>
        /// a detection-figure direction value for the camera: the conversion is not in the code, the value is sent as is.
        /// </summary>
        public static string GetDetFigDirectionValueToCamera(string value)
        {
            return value;
        }

        /// <summary>
        /// [0] object 1 size, [1] object 2 size, [2] depth-marker text, in cm or inch (isInch).
        /// A null size is read from the camera (its setting at position). The cm/inch conversion
        /// and the marker text are not in the code: the sizes pass unchanged, the text is empty.
        /// </summary>
        public static string[] DepthMarkerCmInch(bool isInch, string object1Size, string object2Size, CgiReqT object1CgiReq, CgiReqT object2CgiReq, PositionT position)
        {
            return new string[]
            {
                object1Size ?? object1CgiReq.GetStrValue(position),
                object2Size ?? object2CgiReq.GetStrValue(position),
                string.Empty,
            };
        }

        /// <summary>
        /// the list text of the detection targets that are on (human, car, bike, labels 1-5): their
        /// words are not in the code, the text is empty.
        /// </summary>
        public static string HumanCarBikeLabel(bool human, bool car, bool bike, bool label1, bool label2, bool label3, bool label4, bool label5)
        {
            return string.Empty;
        }
    }
}
