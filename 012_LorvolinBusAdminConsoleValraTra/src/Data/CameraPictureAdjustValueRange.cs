/*
 * Keeps a table of camera picture-adjust value ranges, keyed by CGI parameter name and shared
 * through one static instance. SetPictureAdjustValueRange loads the table over CGI, patches two IR
 * LED entries for some globe PTZ cameras, and reports whether the response code signals an error.
 * The two lookup methods then read that table, so the load must run first. Until then the table is
 * empty, and after a load it holds whatever the helper returned, which the code checks for null.
 */
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    /// <summary>
    /// カメラ画像調整項目の設定値範囲
    /// </summary>
    public class CameraPictureAdjustValueRange
    {
        /// <summary>
        /// Created eagerly; the constructor is public too, so other instances can exist, each with
        /// its own separate table.
        /// </summary>
        private static readonly CameraPictureAdjustValueRange instance = new CameraPictureAdjustValueRange();

        /// <summary>
        /// カメラ画像調整項目の設定値範囲の取得
        /// </summary>
        public static CameraPictureAdjustValueRange Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Replaced as a whole on every load, so keys from an earlier load are not kept.
        /// </summary>
        private Dictionary<string, string> pictureAdjustValueRange = new Dictionary<string, string>();
        private Dictionary<string, string> PictureAdjustValueRange
        {
            get { return this.pictureAdjustValueRange; }
        }

        public CameraPictureAdjustValueRange() { }

        /// <summary>
        /// カメラ画像調整項目の設定値範囲を設定
        /// </summary>
        public object[] SetPictureAdjustValueRange()
        {
            // A null channel is passed for single-camera devices or panorama/quad mode; otherwise
            // the current channel number is passed.
            if (!CameraParamDatas.IsMultiCamera() || ImageModeInfoMgrBase.Instance.IsPanoramaOrQuadMode())
            {
                this.pictureAdjustValueRange = HttpHelper.GetValueRangeOfCGI(null);
            }
            else
            {
                this.pictureAdjustValueRange = HttpHelper.GetValueRangeOfCGI(CameraParamDatas.GetCameraChannelNo());
            }

            // When the version check returns false, existing IRLED and IRLEDCTRL entries are
            // overwritten with fixed lists; keys missing from the response are not added.
            if (CameraParamDatas.IsGlobePTZ() && CameraParamDatas.IsIRLedExists() && this.pictureAdjustValueRange != null)
            {
                if (!CameraParamDatas.IsGlobePTZCameraVerLargeThan2Point37())
                {
                    if (this.pictureAdjustValueRange.ContainsKey("IRLED"))
                    {
                        this.pictureAdjustValueRange["IRLED"] = "AutoH,AutoM,AutoL,Off";
                    }
                    if (this.pictureAdjustValueRange.ContainsKey("IRLEDCTRL"))
                    {
                        this.pictureAdjustValueRange["IRLEDCTRL"] = "1,0";
                    }
                }
            }

            // Slots are addressed through ResponseErrorInfoIndex; the defaults mean no error with
            // code "200".
            object[] responseErrorInfo = new object[] { false, "", "200" };
            // Only a "responsecode" key can mark an error; a null table or a missing key leaves
            // the default result, while a code that IsResponseCode rejects yields { true, its
            // message, that code }.
            if (this.pictureAdjustValueRange != null && this.pictureAdjustValueRange.ContainsKey("responsecode"))
            {
                string responseCode = this.pictureAdjustValueRange["responsecode"];
                if (!HttpHelper.IsResponseCode(responseCode))
                {
                    responseErrorInfo[(int)InnerCommon.ResponseErrorInfoIndex.IsErrorIndex] = true;
                    responseErrorInfo[(int)InnerCommon.ResponseErrorInfoIndex.ErrorMsgIndex] = CommonFunc.GetErrorMsg<HttpStatusCodeT>(responseCode);
                    responseErrorInfo[(int)InnerCommon.ResponseErrorInfoIndex.ResponseCode] = responseCode;
                }
            }

            return responseErrorInfo;
        }

        /// <summary>
        /// カメラ画像調整項目の設定値範囲（CGI）の取得
        /// </summary>
        /// <param name="getParam"></param>
        /// <returns></returns>
        public string GetPictureAdjustValueRangeOfCGI(string getParam)
        {
            // Gives an empty string for an absent key, so callers cannot tell an absent key from
            // an empty range.
            string rangeStr = string.Empty;
            if (this.pictureAdjustValueRange.ContainsKey(getParam))
            {
                rangeStr = this.pictureAdjustValueRange[getParam];
            }

            return rangeStr;
        }

        /// <summary>
        /// 設定値（CGI）の存在チェック
        /// </summary>
        /// <param name="getParam"></param>
        /// <returns></returns>
        public bool CheckIsPictureAdjustValue(string getParam)
        {
            if (this.pictureAdjustValueRange != null && this.pictureAdjustValueRange.ContainsKey(getParam))
            {
                return true;
            }

            return false;
        }
    }
}
