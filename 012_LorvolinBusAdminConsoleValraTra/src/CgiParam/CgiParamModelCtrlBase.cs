/*
 * Describes camera CGI parameters and lets a control class hand them out as a dictionary keyed by
 * request kind. Each CgiParamModel holds metadata fixed by its constructor: text ids, request
 * strings, and length and value limits. It also holds two freely settable value slots. The two
 * Change methods raise or reset limits after construction, writing to both the model and its
 * InputLimitModel so the two stay in step.
 */
using System;
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;

namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    public abstract class CgiParamModelCtrlBase
    {
        /// <summary>
        /// Implementations supply one model per request kind; callers look models up by CgiReqT.
        /// </summary>
        public abstract Dictionary<CgiReqT, CgiParamModel> GetCgiParamModelDic();
    }

    public class CgiParamModel
    {
        /// <summary>
        /// These two slots are the only publicly writable members; every other property can only
        /// change through the methods below.
        /// </summary>
        public object ObjectValue { get; set; }
        public object SetValue { get; set; }

        public CgiParamModel(
            CgiReqT cgiReq,
            CameraTypeT cameraType,
            int? lanWordTxtId,
            int? resultTxtId,
            int? hintTxtId,
            string comments,
            Type type,
            string setParamStr,
            string setParam,
            string getParam,
            List<string> capabilityParam = null,
            int? minLength = null,
            int? maxLength = null,
            int? min = null,
            int? max = null,
            InputLimitModel inputLimitModel = null
        )
        {
            CgiReq = cgiReq;
            CameraType = cameraType;
            LanWordTxtId = lanWordTxtId;
            ResultTxtId = resultTxtId;
            HintTxtId = hintTxtId;
            Comments = comments;
            Type = type;
            SetParamStr = setParamStr;
            SetParam = setParam;
            GetParam = getParam;
            CapabilityParam = capabilityParam;
            MinLength = minLength;
            MaxLength = maxLength;
            Min = min;
            Max = max;
            InputLimitModel = inputLimitModel;
        }

        /// <summary>
        /// The new model gets the same metadata, but ObjectValue and SetValue start null.
        /// CapabilityParam and InputLimitModel are passed as references, so a change made through
        /// one model's InputLimitModel shows in the other.
        /// </summary>
        public CgiParamModel Copy()
            => new CgiParamModel(
                CgiReq,
                CameraType,
                LanWordTxtId,
                ResultTxtId,
                HintTxtId,
                Comments,
                Type,
                SetParamStr,
                SetParam,
                GetParam,
                CapabilityParam,
                MinLength,
                MaxLength,
                Min,
                Max,
                InputLimitModel
            );

        public CgiReqT CgiReq { get; private set; }
        public CameraTypeT CameraType { get; private set; }
        public int? LanWordTxtId { get; private set; }
        public int? ResultTxtId { get; private set; }
        public int? HintTxtId { get; private set; }
        public string Comments { get; private set; }
        public Type Type { get; private set; }
        public string SetParamStr { get; private set; }
        public string SetParam { get; private set; }
        public string GetParam { get; private set; }
        public List<string> CapabilityParam { get; private set; }
        public int? MinLength { get; private set; }
        public int? MaxLength { get; private set; }
        public int? Min { get; private set; }
        public int? Max { get; private set; }
        public InputLimitModel InputLimitModel { get; private set; }

        /// <summary>
        /// Does nothing unless CgiReq is Inpassword. For that request InputLimitModel must be
        /// non-null, or the second assignment throws.
        /// </summary>
        public void ChangeLengthForSmtpPassword(int length)
        {
            if (CgiReq == CgiReqT.Inpassword)
            {
                MaxLength = length;
                InputLimitModel.MaxLength = length;
            }
        }

        /// <summary>
        /// Does not check CgiReq, so it changes whichever model it is called on. It reads camera
        /// state at call time, and when the check passes it sets the range to 5–600.
        /// </summary>
        public void ChangeAlarmMaskTimeInputLimitWhenNextCompactU()
        {
            if (Services.CameraParamDatas.IsNextCompactCameraSeriesU())
            {
                Max = 600;
                Min = 5;
                InputLimitModel.Max = 600;
                InputLimitModel.Min = 5;
            }
        }
    }
}
