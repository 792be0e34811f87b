/*
 * Caches the camera's capability tables and answers setting questions from them.
 * SetCameraCapabilityInfo rebuilds the cache by fetching each capability set through HttpHelper,
 * patches known NextX entries, then calls ElementsMgr.CreateInvalidModule. Every query goes
 * through GetCameraCapability, which looks up the lower-cased key and splits the stored value on
 * commas, giving an empty list on any miss. Keys are built from a codec block made by
 * GetKeyByEncodeType (such as "H264-2") plus image-mode text; resolution lookups try the "_all"
 * key first and fall back to the plain one. Callers share one instance whose table is null until
 * SetCameraCapabilityInfo runs, so earlier queries return empty results.
 */
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    public class CameraCapabilityInfo
    {
        /// <summary>
        /// Framerate entries merged into the primary table through AddDic for NextX cameras whose
        /// resolution enum value is 3 or less. Each value is a single number, so GetFrameRateRange
        /// with isMax false reads "60" or "50" from these keys.
        /// </summary>
        public static readonly Dictionary<string, string> NextXConvertIncorrectValueToCorrectValueFpsDic =
            new Dictionary<string, string> {
                { "video_server.image.h264.min_framerate.3m_60fps","60"},
                { "video_server.image.h264.min_framerate.2m_r16_9_60fps","60"},
                { "video_server.image.h264.min_framerate.3m_50fps","50"},
                { "video_server.image.h264.min_framerate.2m_r16_9_50fps","50"},
                { "video_server.image.h265.min_framerate.3m_60fps","60"},
                { "video_server.image.h265.min_framerate.2m_r16_9_60fps","60"},
                { "video_server.image.h265.min_framerate.3m_50fps","50"},
                { "video_server.image.h265.min_framerate.2m_r16_9_50fps","50"},
            };

        /// <summary>
        /// Resolution lists for the 3328x1872 modes, merged for NextX cameras at Resolution6M. Both
        /// the "_all" and the plain key are listed, so either lookup in GetCurrentImageSizeList
        /// hits the same list. For example, the 25fps entry splits into four sizes.
        /// </summary>
        public static readonly Dictionary<string, string> NextXConvertIncorrectValueToCorrectValueResolutionDic =
            new Dictionary<string, string> {
                { "video_server.image.h264.resolution_each_mode.3328x1872_50fps","3328x1872,2560x1440"},
                { "video_server.image.h264.resolution_each_mode_all.3328x1872_50fps","3328x1872,2560x1440"},
                { "video_server.image.h265.resolution_each_mode.3328x1872_50fps","3328x1872,2560x1440"},
                { "video_server.image.h265.resolution_each_mode_all.3328x1872_50fps","3328x1872,2560x1440"},

                { "video_server.image.h264.resolution_each_mode.3328x1872_25fps","3328x1872,2560x1440,1920x1080,1280x720"},
                { "video_server.image.h264.resolution_each_mode_all.3328x1872_25fps","3328x1872,2560x1440,1920x1080,1280x720"},
                { "video_server.image.h265.resolution_each_mode.3328x1872_25fps","3328x1872,2560x1440,1920x1080,1280x720"},
                { "video_server.image.h265.resolution_each_mode_all.3328x1872_25fps","3328x1872,2560x1440,1920x1080,1280x720"},
            };


        /// <summary>
        /// Created when the type is first used; the table it holds stays null until
        /// SetCameraCapabilityInfo is called.
        /// </summary>
        private static readonly CameraCapabilityInfo instance = new CameraCapabilityInfo();
        public static CameraCapabilityInfo Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Maps each capability set to its key/value table; an entry holds whatever HttpHelper
        /// returned and may be null.
        /// </summary>
        Dictionary<CapabilityT, Dictionary<string, string>> m_CameraCapability;
        public Dictionary<CapabilityT, Dictionary<string, string>> CameraCapability
        {
            get { return m_CameraCapability; }
        }

        /// <summary>
        /// 设置相机能力值
        /// </summary>
        public string SetCameraCapabilityInfo()
        {
            // A new dictionary replaces the old one on each call, so sets from an earlier fetch
            // are dropped rather than merged. Code that already took the old dictionary from
            // CameraCapability keeps reading the old data.
            m_CameraCapability = new Dictionary<CapabilityT, Dictionary<string, string>>();
            string responsecode = string.Empty;

            try
            {
                responsecode = SetCameraCapability();
                // Runs after every fetch attempt, because SetCameraCapability catches its own
                // exceptions and never throws here.
                ElementsMgr.CreateInvalidModule();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return responsecode;
        }

        private string SetCameraCapability()
        {
            // Starts as "200". Each set's "responsecode" entry is copied only while
            // HttpHelper.IsResponseCode still accepts the code held so far. Once a rejected code
            // is stored, later sets cannot replace it, and that code is returned.
            string responsecode = "200";
            try
            {
                string no = string.Empty;

                // Visits every enum value from CAPABILITY to CAPABILITY_2 inclusive. The first set
                // is requested with an empty suffix; each later one uses its numeric enum value as
                // text.
                for (CapabilityT capacity = CapabilityT.CAPABILITY; capacity <= CapabilityT.CAPABILITY_2; capacity++)
                {
                    if (capacity == CapabilityT.CAPABILITY)
                    {
                        no = string.Empty;
                    }
                    else
                    {
                        no = ((int)capacity).ToString();
                    }

                    m_CameraCapability[capacity] = HttpHelper.GetCameraCapability(no);

                    if (m_CameraCapability[capacity] != null
                        && HttpHelper.IsResponseCode(responsecode))
                    {
                        if (m_CameraCapability[capacity].ContainsKey("responsecode"))
                        {
                            responsecode = m_CameraCapability[capacity]["responsecode"];
                        }
                    }
                }

                // The NextX patch applies only to the primary set and runs after all sets are
                // fetched. Resolution values up to 3 get the framerate fixes; Resolution6M gets
                // the resolution fixes; any other resolution is left unchanged.
                if (CameraParamDatas.IsNextXCamera())
                {
                    CameraModel7_ResolutionT model7Resolution = CameraParamDatas.GetResolution();
                    if ((int)model7Resolution <= 3)
                    {
                        m_CameraCapability[CapabilityT.CAPABILITY].AddDic(NextXConvertIncorrectValueToCorrectValueFpsDic, true);
                    }
                    else if (model7Resolution == CameraModel7_ResolutionT.Resolution6M)
                    {
                        m_CameraCapability[CapabilityT.CAPABILITY].AddDic(NextXConvertIncorrectValueToCorrectValueResolutionDic, false);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return responsecode;
        }

        /// <summary>
        /// The shared lookup. It returns an empty list, never null, when the table, the set or the
        /// lower-cased key is missing. Otherwise the value is split on commas; for example,
        /// "3328x1872,2560x1440" gives two entries. An empty stored value gives one empty string. A
        /// null key with a loaded table throws, and the exception is logged.
        /// </summary>
        public List<string> GetCameraCapability(string key, CapabilityT capabilityIndex = CapabilityT.CAPABILITY)
        {
            List<string> value = new List<string>();
            try
            {
                if (CameraCapability != null
                    && CameraCapability.ContainsKey(capabilityIndex)
                    && CameraCapability[capabilityIndex].ContainsKey(key.ToLower()))
                {
                    foreach (string str in CameraCapability[capabilityIndex][key.ToLower()].Split(','))
                    {
                        value.Add(str);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            return value;
        }

        /// <summary>
        /// Returns null, not an empty list, when no sizes are found, so callers must check for
        /// null. Each width is the text before the first 'x'; for example, "1920x1080" gives
        /// "1920".
        /// </summary>
        public List<string> GetImageSizeWidthList(StreamFlagT stream, EncodeTypeT encodeType, ImageModeInfoBase info)
        {
            List<string> value = null;
            try
            {
                List<string> temps = GetCurrentImageSizeList(stream, encodeType, info);
                if (temps.Count != 0)
                {
                    value = new List<string>();
                    foreach (string size in temps)
                    {
                        value.Add(size.Split('x')[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            return value;
        }

        /// <summary>
        /// For example, an H264 stream built as block "H264-2" gives the key
        /// "video_server.image.H264-2.resolution_each_mode_all.&lt;mode&gt;", lower-cased at
        /// lookup. The key without "_all" is tried only if that lookup is empty. There is no try
        /// block, so a null info throws to the caller.
        /// </summary>
        public List<string> GetCurrentImageSizeList(StreamFlagT stream, EncodeTypeT encodeType, ImageModeInfoBase info)
        {
            string codec = GetKeyByEncodeType(encodeType, stream);
            string modeInfo = info.GetImageModeInfoToStr(stream);
            string index = "_all";
            string key = string.Format("video_server.image.{0}.resolution_each_mode{1}.{2}", codec, index, modeInfo);
            List<string> sizes = GetCameraCapability(key);

            if (sizes.Count == 0)
            {
                key = string.Format("video_server.image.{0}.resolution_each_mode{1}.{2}", codec, string.Empty, modeInfo);
                sizes = GetCameraCapability(key);
            }

            return sizes;
        }

        /// <summary>
        /// Unions the mode-specific resolution lists of every stream from JPEG to Stream4 except
        /// JPEG2. The H264 block is always used for non-JPEG streams. Distinct keeps the first
        /// occurrence, so order follows stream order. Exceptions reach the caller.
        /// </summary>
        private List<string> GetAllImageSize(ImageModeInfoBase info)
        {
            List<string> value = new List<string>();

            for (StreamFlagT stream = StreamFlagT.JPEG; stream <= StreamFlagT.Stream4; stream++)
            {
                if (stream != StreamFlagT.JPEG2)
                {
                    string modeInfo = info.GetImageModeInfoToStr(stream);
                    string codec = GetKeyByEncodeType(EncodeTypeT.EncodeType_1, stream);
                    string index = "_all";

                    string key = string.Format("video_server.image.{0}.resolution_each_mode{1}.{2}", codec, index, modeInfo);
                    List<string> sizes = GetCameraCapability(key);
                    if (sizes.Count == 0)
                    {
                        key = string.Format("video_server.image.{0}.resolution_each_mode{1}.{2}", codec, string.Empty, modeInfo);
                        sizes = GetCameraCapability(key);
                    }

                    value.AddRange(sizes);
                }
            }

            value = value.Distinct().ToList();

            return value;
        }

        /// <summary>
        /// Used when there is no image mode, and it reads each stream's plain "resolution" key
        /// instead. If an exception occurs partway, the sizes collected so far are returned without
        /// removing duplicates.
        /// </summary>
        private List<string> GetAllImageSize()
        {
            List<string> value = new List<string>();

            try
            {
                for (StreamFlagT stream = StreamFlagT.JPEG; stream <= StreamFlagT.Stream4; stream++)
                {
                    if (stream != StreamFlagT.JPEG2)
                    {
                        string codec = GetKeyByEncodeType(EncodeTypeT.EncodeType_1, stream);
                        string key = string.Format("video_server.image.{0}.resolution", codec);

                        value.AddList(GetCameraCapability(key));
                    }
                }
                value = value.Distinct().ToList();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            return value;
        }

        /// <summary>
        /// 获取图像大小列表
        /// </summary>
        public List<string> GetAllImageSizeList(ImageModeInfoBase info)
        {
            // A null info picks the mode-independent resolution keys; any other info picks the
            // per-mode keys.
            if (info == null)
            {
                return GetAllImageSize();
            }
            else
            {
                return GetAllImageSize(info);
            }
        }

        /// <summary>
        /// 获取FrameRate最大最小值
        /// </summary>
        /// <param name="stream">相机码流</param>
        /// <param name="encodeType">编码类型</param>
        /// <param name="info">图像模式(用于获取对应的大小值)</param>
        /// <param name="isMax">True:最大值  false:最小值</param>
        public string GetFrameRateRange(StreamFlagT stream, EncodeTypeT encodeType, ImageModeInfoBase info, bool isMax)
        {
            string value = string.Empty;
            try
            {
                // The JPEG minimum is always "0" and needs no lookup; a JPEG maximum is still
                // looked up, under the "MJPEG" block.
                if (stream == StreamFlagT.JPEG && !isMax)
                {
                    return ((double)0).ToString();
                }

                string encodeTypeStr = GetKeyByEncodeType(encodeType, stream, true);
                // The mode text is taken with a null stream, so the same mode string is used for
                // every stream. If the key is missing, the result is an empty string.
                string modeInfoStr = info.GetImageModeInfoToStr(null);

                string key = string.Empty;
                string index = isMax ? "max" : "min";
                // For example, an H265 stream with block "H265-3" and isMax true gives
                // "video_server.image.H265-3.max_framerate.<mode>".
                key = string.Format("video_server.image.{0}.{1}_framerate.{2}", encodeTypeStr, index, modeInfoStr);

                List<string> strs = GetCameraCapability(key);
                if (strs.Count > 0)
                {
                    value = strs[0];
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            return value;
        }

        /// <summary>
        /// Returns a two-element array: [0] is an int[2] min/max range, and [1] is the candidate
        /// bitrates inside that range, as strings. If any value fails Convert.ToInt32, the
        /// exception is logged and both elements stay null.
        /// </summary>
        public object[] GetClientBitList(StreamFlagT stream, H264SizeT h264Size, EncodeTypeT encodeType, H264FpriorityT deliveryMode)
        {
            object[] values = new object[2];
            List<string> value = new List<string>();
            List<int> strList = new List<int>();
            string key = "video_server.image.{0}.bandwidth";
            string temp = string.Empty;
            try
            {
                string block = GetKeyByEncodeType(encodeType, stream);
                key = string.Format(key, block);

                foreach (string str in GetCameraCapability(key))
                {
                    strList.Add(Convert.ToInt32(str));
                }

                // The range comes from CAPABILITY_2 and uses the block without its stream suffix
                // ("H264-2" becomes "H264"). It adds "_vbr" for H264Fpriority_4, then the
                // resolution, giving for example
                // "video_server.image.H264.bandwidth.min_max_vbr.<resolution>".
                key = "video_server.image.{0}.bandwidth.min_max{1}";
                string suffix = "." + ImageModeInfoMgrBase.Instance.GetResolutionStrByH264Size(h264Size);
                if (deliveryMode == H264FpriorityT.H264Fpriority_4)
                {
                    suffix = "_vbr" + suffix;
                }
                key = string.Format(key, block.Split('-')[0], suffix);

                int[] range = new int[2];

                List<string> rangeStrs = GetCameraCapability(key, CapabilityT.CAPABILITY_2);
                // The range stays {0,0} unless exactly two values come back, and then only a
                // candidate of 0 can pass the filter. For example, candidates 512, 1024 and 2048
                // with the range "768,4096" keep "1024" and "2048".
                if (rangeStrs.Count == 2)
                {
                    range[0] = Convert.ToInt32(rangeStrs[0]);
                    range[1] = Convert.ToInt32(rangeStrs[1]);
                }

                foreach (int addKey in strList)
                {
                    if (addKey >= range[0] && addKey <= range[1])
                    {
                        value.Add(Convert.ToString(addKey));
                    }
                }

                values[0] = range;
                values[1] = value;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return values;
        }

        /// <summary>
        /// 获取Quality列表
        /// </summary>
        /// <param name="deliveryMode">H264优先模式</param>
        public object[] GetQuality(StreamFlagT stream, EncodeTypeT encodeType, H264FpriorityT deliveryMode)
        {
            // Element [0] tells whether the VBR key was used, and [1] is the quality list. The
            // list is empty, not null, when the key is missing.
            object[] values = new object[2];
            List<string> value = new List<string>();
            string key = "video_server.image.{0}.quality{1}";
            string block = GetKeyByEncodeType(encodeType, stream);
            string temp = string.Empty;
            string midfix = string.Empty;

            values[0] = false;
            if (deliveryMode == H264FpriorityT.H264Fpriority_4)
            {
                values[0] = true;
                midfix = "_vbr";
            }

            try
            {
                // For example, Fpriority_4 on block "H265" gives
                // "video_server.image.H265.quality_vbr".
                key = string.Format(key, block, midfix);

                value = GetCameraCapability(key);

            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            values[1] = value;
            return values;
        }

        /// <summary>
        /// 根据编码类型获取对应的关键字
        /// </summary>
        private string GetKeyByEncodeType(EncodeTypeT encodeType, StreamFlagT stream, bool isMJpeg = false)
        {
            // A JPEG stream gives "MJPEG" or "JPEG"; other streams give "H264" only for
            // EncodeType_1 and "H265" for any other type. Stream2 to Stream4 add "-" and the
            // numeric enum value; Stream1 and JPEG2 get no suffix.
            StringBuilder temp = new StringBuilder();
            try
            {
                if (stream == StreamFlagT.JPEG)
                {
                    temp.Append(isMJpeg ? "MJPEG" : "JPEG");
                }
                else
                {
                    temp.Append(encodeType == EncodeTypeT.EncodeType_1 ? "H264" : "H265");
                }

                if (StreamFlagT.Stream2 == stream || StreamFlagT.Stream3 == stream || StreamFlagT.Stream4 == stream)
                {
                    temp.Append("-");
                    temp.Append((int)stream);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            return temp.ToString();
        }

        /// <summary>
        /// 获取黑白类型
        /// </summary>
        public BlackWhiteTypeT GetBlackWhiteType()
        {
            BlackWhiteTypeT value = BlackWhiteTypeT.NotSupported;
            try
            {
                string key = "video_server.cam_ctrl.bw.supported";
                List<string> supported = GetCameraCapability(key);

                // Both checks are exact and case-sensitive. A "bw.supported" value that is not
                // "yes" leaves the result NotSupported. When it is "yes", a type of "IR" picks
                // IRLED or NotIRLED from CameraParamDatas.IsIRLedExists, and any other type,
                // including a missing one, gives Simple.
                if (supported.Any() && supported[0] == "yes")
                {
                    key = "video_server.cam_ctrl.bw.type";
                    List<string> type = GetCameraCapability(key);

                    if (type.Any() && type[0] == "IR")
                    {
                        value = CameraParamDatas.IsIRLedExists() ? BlackWhiteTypeT.IRLED : BlackWhiteTypeT.NotIRLED;
                    }
                    else
                    {
                        value = BlackWhiteTypeT.Simple;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            return value;
        }

        public bool IsVZoomOpticalValue(ref string vzoomOpticalValue)
        {
            string key = "video_server.cam_ctrl.ptz.v_zoom.optical";
            List<string> optical = GetCameraCapability(key);

            // The ref argument is changed only when the key has a value, so with no capability the
            // result depends on the string the caller passed in.
            if (optical != null && optical.Count > 0)
            {
                vzoomOpticalValue = optical[0];
            }

            return vzoomOpticalValue.IsNotNullOrEmpty();
        }

        public bool IsAudioInputSupport()
        {
            string isSupport = null;
            string key = "video_server.audio.audio_input.number";
            List<string> supports = GetCameraCapability(key);
            if (supports != null && supports.Count > 0)
            {
                isSupport = supports[0];
            }
            // True only for a first value of exactly "1"; for example, "2" returns false.
            return !String.IsNullOrEmpty(isSupport) && "1".Equals(isSupport);
        }

        public bool IsHaveSd()
        {
            string key = "video_server.image.sensor.sd";
            List<string> haveSd = GetCameraCapability(key);
            // True only when the first value is exactly "yes".
            return haveSd != null && haveSd.Count > 0 && "yes".Equals(haveSd[0]);
        }

        public CameraChannelNoT GetMultiCameraNoWhenAppStart()
        {
            CameraChannelNoT value = CameraChannelNoT.One;
            string key = "video_server.image.sensor.number";
            List<string> number = GetCameraCapability(key);
            if (number != null && number.Count > 0)
            {
                // The fallback passed to ToEnumDef is the enum's zero value, which can differ from
                // the One returned when the key is missing.
                value = number[0].ToEnumDef(default(CameraChannelNoT));
            }

            return value;
        }

        /// <summary>
        /// 根据码流获取GOP所对应的RestApi指令
        /// </summary>
        public string GetCapabilityKeyByGop(StreamFlagT streamFlag, EncodeTypeT? encodeType = null)
        {
            string key = string.Empty;
            // Only Stream1 to Stream4 give a key; other streams return an empty string.
            // EncodeType_1 maps to the h264 "gop.supported" key, and a null or any other encode
            // type maps to the h265 "gop.parameter" key.
            switch (streamFlag)
            {
                case StreamFlagT.Stream1:
                    key = (encodeType != null && encodeType.Value == EncodeTypeT.EncodeType_1) ? "video_server.smartcoding.h264-1.gop.supported" : "video_server.smartcoding.h265-1.gop.parameter";
                    break;
                case StreamFlagT.Stream2:
                    key = (encodeType != null && encodeType.Value == EncodeTypeT.EncodeType_1) ? "video_server.smartcoding.h264-2.gop.supported" : "video_server.smartcoding.h265-2.gop.parameter";
                    break;
                case StreamFlagT.Stream3:
                    key = (encodeType != null && encodeType.Value == EncodeTypeT.EncodeType_1) ? "video_server.smartcoding.h264-3.gop.supported" : "video_server.smartcoding.h265-3.gop.parameter";
                    break;
                case StreamFlagT.Stream4:
                    key = (encodeType != null && encodeType.Value == EncodeTypeT.EncodeType_1) ? "video_server.smartcoding.h264-4.gop.supported" : "video_server.smartcoding.h265-4.gop.parameter";
                    break;
                default:
                    break;
            }

            return key;
        }

        public bool IsGopItemExistsByCapability(StreamFlagT streamFlag, SmartCodingT smartCoding, EncodeTypeT? encodeType = null)
        {
            string key = GetCapabilityKeyByGop(streamFlag, encodeType);
            // The checks short-circuit, so an empty key or an unmapped smart-coding value returns
            // false without a lookup. Otherwise the mapped option must match one of the
            // comma-separated values exactly.
            return key.IsNotNullOrEmpty() &&
                CommonResource.SmartCodingCapabilityDic.ContainsKey(smartCoding) &&
                GetCameraCapability(key).Contains(CommonResource.SmartCodingCapabilityDic[smartCoding]);
        }

        public bool IsPrivacyGuardOtherTargetSupport()
        {
            string key = "video_server.basic.extsoft.aiprivacy.mostarget";
            // Any entry counts as support, even an empty value, since splitting it still gives one
            // element.
            return GetCameraCapability(key).Count > 0;
        }

        /// <summary>
        /// Opus Support: 参考GOP判断，Capability存在选项为(...,Opus)
        /// </summary>
        public bool IsOpusSupport()
        {
            List<string> optional = GetCameraCapability("video_server.audio.audio_input.encode_type");
            if (optional.Count > 0)
            {
                // The prefix match ignores case, so "Opus" and "OPUS_x" both count.
                return optional.Any(str => str.StartsWith("opus", StringComparison.OrdinalIgnoreCase));
            }
            else
            {
                return false;
            }
        }
    }
}
