/*
 * Static extension methods convert between camera CGI text, numbers and the console's enums. They
 * also convert UI and camera forms of mask areas, draw colors, image sizes and app IDs. Many
 * conversions return a default value (0, null, an empty string or a chosen enum member) instead of
 * throwing, and some failures are written to LogHelper. Many helpers are thin wrappers over
 * CommonResource, CommonFunc, CameraParamDatas and CgiParamMgr lookups, so their results follow
 * the state those classes hold. ToEnumByCgiReq is the main path from a camera string to an enum.
 * The mask-area helpers turn the camera's hex string into row/column flag dictionaries, expand
 * them to a finer UI grid, and fold them back.
 */
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Behavior;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ExpandEnums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Media.Imaging;
using static Lorvolin.Bus.AdminConsole.ValraTra.Common.MyExtensions;
using Point = System.Windows.Point;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    /// <summary>
    /// 拡張クラス
    /// </summary>
    public static class MyExtensions
    {
        /// <summary>
        /// The first attribute T of the member (DescriptionHelper.GetMemberDescription), as an
        /// extension of the member.
        /// </summary>
        public static T GetMemberDescription<T>(this MemberInfo memberInfo)
        {
            return DescriptionHelper.GetMemberDescription<T>(memberInfo);
        }

        /// <summary>
        /// byte[]⇒intにて、16進数最小限を切り捨てる
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="index"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static int ToInt32(this byte[] bytes, int index, int count)
        {
            // Reads count bytes starting at index as an unsigned little-endian number, where the
            // byte at index+i is weighted by 256^i; for example {0x34, 0x12} with index 0 and
            // count 2 gives 0x12*256 + 0x34 = 4660.
            int iTotal = 0;//総数。
            try
            {
                // The loop starts at the highest-weighted byte. An out-of-range index throws on
                // the first iteration that reaches it, the exception is logged, and the total
                // built so far is returned, which is 0 when index+count-1 is already past the end.
                for (int i = count - 1; i >= 0; i--)
                {
                    // Zero bytes add nothing to the total, so they are skipped.
                    if (bytes[index + i] != 0)
                    {
                        iTotal += (int)Math.Pow(256, i) * bytes[index + i];
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
            return iTotal;
        }

        /// <summary>
        /// ChangeType convert kind of data.
        /// 若し、指定しない場合、既定値がnull
        /// </summary>
        /// <param name="str">convert対象文芸</param>
        /// <param name="defValue">値が取得できない場合既定値</param>
        /// <returns>convert後存在値</returns>
        public static T ToTypeDef<T>(this String str, T defValue = default(T))
        {
            T v;
            // Null or empty text returns defValue without trying a conversion. Otherwise
            // Convert.ChangeType turns the text into T, so "12" with T=int gives 12; a failed
            // conversion such as "abc" to int is logged and also returns defValue.
            if (string.IsNullOrEmpty(str))
            {
                v = defValue;
            }
            else
            {
                try
                {
                    v = (T)Convert.ChangeType(str, typeof(T));
                }
                catch (Exception e)
                {
                    LogHelper.WriteLog(e, "MyExtensions.ToTypeDef= " + str);
                    v = defValue;
                }
            }
            return v;
        }

        /// <summary>
        /// 文芸⇒数字、正規表現で使う。
        /// </summary>
        /// <param name="str"></param>
        /// <param name="firstValue">文芸最初現れる整数値</param>
        /// <param name="matchCollection">文芸一致する集合</param>
        /// <returns>有効可否</returns>
        public static bool ToInt32ByRegex(this String str, out int firstValue, out List<int> matchCollection)
        {
            // These starting values mean "no number found": firstValue stays int.MinValue,
            // matchCollection stays null and the method returns false.
            firstValue = int.MinValue;
            matchCollection = null;
            //第3.10版　桁数を変更するため、正規表現を追加する。
            MatchCollection mc = Consts.NumberRegex.Matches(str);
            if (mc != null)
            {
                // Each regex match becomes an int through the string ToInt overload, so a match
                // that does not parse as Int32 is stored as 0. The first match is also copied to
                // firstValue; if the regex yields "12" and "7", firstValue is 12 and the list is
                // [12, 7].
                foreach (var item in mc)
                {
                    if (matchCollection == null)
                    {
                        matchCollection = new List<int>();
                        firstValue = ToInt(item.ToString());
                        matchCollection.Add(firstValue);
                    }
                    else
                    {
                        matchCollection.Add(ToInt(item.ToString()));
                    }
                }
            }

            // True exactly when at least one match was found.
            return matchCollection != null;
        }
        /// <summary>
        /// 指定のcgiReqの中で、ユーザーに表示される書式に変える。
        /// </summary>
        /// <param name="dNum"></param>
        /// <param name="cgiReq"></param>
        /// <returns></returns>
        public static string ToStrForCamera(this double dNum, CgiReqT cgiReq)
        {
            // Uses the camera-side NumberFormatInfo and the per-request format string from
            // CommonFunc.GetFormatStr, so the decimals shown follow the CGI request.
            var nfi = CommonFunc.GetNumberFormatInfo(isFromCamera: true);
            var formatStr = CommonFunc.GetFormatStr(cgiReq);
            return dNum.ToString(formatStr, nfi);
        }

        /// <summary>
        /// カメラから、ユーザーに表示される書式に変える。
        /// </summary>
        /// <param name="dNum"></param>
        /// <returns></returns>
        public static string ToStrForCamera(this double dNum)
        {
            var nfi = CommonFunc.GetNumberFormatInfo(isFromCamera: true);
            // The general "G" format writes no fixed count of decimals, so 2.50 becomes "2.5",
            // with the separator taken from the camera-side NumberFormatInfo.
            string formatStr = "G";
            return dNum.ToString(formatStr, nfi);
        }

        /// <summary>
        /// 指定のcgiReqの中で、カメラに送信可能な書式に変える。
        /// </summary>
        /// <param name="dNum"></param>
        /// <param name="cgiReq"></param>
        /// <returns></returns>
        public static string ToStrForView(this double dNum, CgiReqT cgiReq)
        {
            // Same format string as the camera overload above, but with the view-side
            // NumberFormatInfo, so the two differ only in the number format settings.
            var nfi = CommonFunc.GetNumberFormatInfo(isFromCamera: false);
            var formatStr = CommonFunc.GetFormatStr(cgiReq);
            return dNum.ToString(formatStr, nfi);
        }

        /// <summary>
        /// length is the count of decimals in fixed-point "f" format: 12.34 gives "12.3" with
        /// length 1 and "12" with length 0.
        /// </summary>
        public static string ToStrForView(this double dNum, int length = 1)
        {
            //第3.30.1版 ZOOMスピード 10にする。
            var nfi = CommonFunc.GetNumberFormatInfo(isFromCamera: false);
            return dNum.ToString("f" + length.ToString(), nfi);
        }

        public static double ToDoubleValue(this object obj, bool isFromCamera = true)
        {
            double value = default(double);
            if (obj != null)
            {
                // Dispatches on the runtime type: non-empty strings go through the string
                // overload, ints through the int overload, and doubles are returned unchanged.
                // Null returns 0 silently. An empty string fails the first test and falls to the
                // last branch, where it is logged with its type and returns 0, as any other type
                // such as long or decimal does.
                if (obj is String && !string.IsNullOrEmpty((String)obj))
                {
                    value = ((String)obj).ToDoubleValue(isFromCamera);
                }
                else if (obj is int)
                {
                    value = ((int)obj).ToDoubleValue(isFromCamera);
                }
                else if (obj is double)
                {
                    return (double)obj;
                }
                else
                {
                    LogHelper.WriteLog(null, "MyExtensions.ToDoubleValue" + " ERROR, Type= " + obj.GetType()?.ToString());
                }
            }
            return value;
        }

        /// <summary>
        /// Null becomes an empty string instead of throwing; any other object uses its own
        /// ToString.
        /// </summary>
        public static string ToStringValue(this object str)
        {
            if (str == null)
            {
                return string.Empty;
            }
            return str.ToString();
        }

        /// <summary>
        /// Parses with the camera-side or view-side NumberFormatInfo chosen by isFromCamera. Null,
        /// empty or non-numeric text returns 0 instead of throwing.
        /// </summary>
        public static double ToDoubleValue(this String str, bool isFromCamera = true)
        {
            var numberFormatInfo = CommonFunc.GetNumberFormatInfo(isFromCamera);
            try
            {
                return double.Parse(str, numberFormatInfo);
            }
            catch (Exception)
            {
                return default(double);
            }
        }

        public static double ToDoubleValue(this int iValue, bool isFromCamera = true)
        {
            var numberFormatInfo = CommonFunc.GetNumberFormatInfo(isFromCamera);
            // The int is written out as text and read back with the selected NumberFormatInfo,
            // giving the same whole number as a double; for example 42 becomes 42.0.
            return double.Parse(iValue.ToString(), numberFormatInfo);
        }

        public static double ToPercent100Value(this int iValue, bool isFromCamera = true)
        {
            //第3.30.1版 ZOOMスピード 10にする。
            return iValue.ToDoubleValue(isFromCamera: true) / 100.0;
        }

        public static double ToPercent100Value(this double iValue, bool isFromCamera = true)
        {
            //第3.30.1版 ZOOMスピード 10にする。
            return iValue / 100.0;
        }

        public static List<StreamFlagT> ToStreamFlags(this PrvTargetStreamT prvTargetStream)
        {
            // ToStreamFlags and ToCgiReqList use the same case list and must be kept in step. A
            // single stream maps to one entry, PrvTargetStream_2_4 maps to two (streams 2 and 4),
            // and any other value gives an empty list.
            List<StreamFlagT> flags = new List<StreamFlagT>();
            switch (prvTargetStream)
            {
                case PrvTargetStreamT.PrvTargetStream_1:
                    flags.Add(StreamFlagT.Stream1);
                    break;
                case PrvTargetStreamT.PrvTargetStream_2:
                    flags.Add(StreamFlagT.Stream2);
                    break;
                case PrvTargetStreamT.PrvTargetStream_3:
                    flags.Add(StreamFlagT.Stream3);
                    break;
                case PrvTargetStreamT.PrvTargetStream_4:
                    flags.Add(StreamFlagT.Stream4);
                    break;
                case PrvTargetStreamT.PrvTargetStream_2_4:
                    flags.Add(StreamFlagT.Stream2);
                    flags.Add(StreamFlagT.Stream4);
                    break;
            }

            return flags;
        }

        public static List<CgiReqT> ToCgiReqList(this PrvTargetStreamT prvTargetStream)
        {
            // Each stream maps to its H264SIZE request, so PrvTargetStream_2_4 gives [H264SIZE_2,
            // H264SIZE_4]; values that are not listed give an empty list.
            List<CgiReqT> cgiReqList = new List<CgiReqT>();
            switch (prvTargetStream)
            {
                case PrvTargetStreamT.PrvTargetStream_1:
                    cgiReqList.Add(CgiReqT.H264SIZE);
                    break;
                case PrvTargetStreamT.PrvTargetStream_2:
                    cgiReqList.Add(CgiReqT.H264SIZE_2);
                    break;
                case PrvTargetStreamT.PrvTargetStream_3:
                    cgiReqList.Add(CgiReqT.H264SIZE_3);
                    break;
                case PrvTargetStreamT.PrvTargetStream_4:
                    cgiReqList.Add(CgiReqT.H264SIZE_4);
                    break;
                case PrvTargetStreamT.PrvTargetStream_2_4:
                    cgiReqList.Add(CgiReqT.H264SIZE_2);
                    cgiReqList.Add(CgiReqT.H264SIZE_4);
                    break;
            }

            return cgiReqList;
        }

        public static StreamFlagT ToStreamFlag(this SdReccodecT? sdReccodec)
        {
            // Null, or a codec not listed below, returns StreamFlagT.ERROR.
            StreamFlagT streamFlag = StreamFlagT.ERROR;
            if (sdReccodec.HasValue)
            {
                switch (sdReccodec.Value)
                {
                    // All four channel variants of the first H.264 stream share Stream1. The
                    // second to fourth H.264 streams and the two JPEG entries each have their own
                    // flag.
                    case SdReccodecT.h264_1:         /** H.264第1動画*/
                    case SdReccodecT.h264_1_ch2:     /** H.264第1動画(ch2)*/
                    case SdReccodecT.h264_1_ch3:     /** H.264第1動画(ch3)*/
                    case SdReccodecT.h264_1_ch4:     /** H.264第1動画(ch4)*/
                        streamFlag = StreamFlagT.Stream1;
                        break;
                    case SdReccodecT.h264_2:         /** H.264第2動画*/
                        streamFlag = StreamFlagT.Stream2;
                        break;
                    case SdReccodecT.h264_3:         /** H.264第3動画*/
                        streamFlag = StreamFlagT.Stream3;
                        break;
                    case SdReccodecT.h264_4:         /** H.264第4動画*/
                        streamFlag = StreamFlagT.Stream4;
                        break;
                    case SdReccodecT.jpeg:           /** JPEG動画(ch1)*/
                        streamFlag = StreamFlagT.JPEG;
                        break;
                    case SdReccodecT.jpeg_2:         /** JPEG動画(ch2)*/
                        streamFlag = StreamFlagT.JPEG2;
                        break;
                }
            }

            return streamFlag;
        }

        public static ImageFpsT ToImageFps(this ImageModeFpsT imgModeFps)
        {
            ImageFpsT imageFps;
            switch (imgModeFps)
            {
                // Only the 25 fps mode maps to Fps_25; 30 fps and every other value fall through
                // to Fps_30.
                case ImageModeFpsT.ImageModeFps_25:
                    imageFps = ImageFpsT.Fps_25;
                    break;
                case ImageModeFpsT.ImageModeFps_30:
                default:
                    imageFps = ImageFpsT.Fps_30;
                    break;
            }
            return imageFps;
        }

        public static bool ToBool(this String str)
        {
            bool value = false;
            try
            {
                // "1", or "true" in any letter case, gives true. Null, empty, "0", "false" and any
                // other text give false.
                if (IsNotNullOrEmpty(str))
                {
                    //ID1 カメラからtrueかfalseではなく、"1"or"0"が返ってくる。
                    if ("1".Equals(str) || "true".Equals(str.ToLower()))
                        value = true;
                }
            }
            catch (Exception)
            {
                value = false;
            }
            return value;
        }

        /// <summary>
        /// Numeric text form of a flag, matching what ToBool accepts: true gives "1" and false
        /// gives "0".
        /// </summary>
        public static string ToStringValue(this bool val) //bool-to-int-and-string-to-bool
        {
            if (val)
                return "1";
            return "0";
        }

        public static string ToIntValueStrByBool(this String val) //bool-to-int-and-string-to-bool
        {
            // Compares val with the DetFig TRUE resource string, ignoring case, and returns "1" or
            // "0"; any other text, including null, gives "0".
            return IsStrDetFigTrue(val).ToStringValue();
        }

        public static string ToDetFigStrValue(this bool val) //bool-to-int-and-string-to-bool
        {
            // Returns the DetFig resource text for the flag, which is the text IsStrDetFigTrue and
            // IsStrDetFigFalse compare against.
            if (!val)
                return CommonResource.GetDetFigType(Det_FigT.FALSE);
            return CommonResource.GetDetFigType(Det_FigT.TRUE);
        }

        public static int ToInt(this DrawLineStyleT val) => (int)val;

        public static bool GetIsNan(this double val) => double.IsNaN(val);

        public static string FormatEx(this string format, params object[] args) => string.Format(format, args);

        public static EnumAttribute GetEnumAttributeByField(this object filed) => CommonResource.GetEnumAttributeByField(filed);

        /// <summary>
        /// Rounds half away from zero before converting, so 2.5 gives 3 and -2.5 gives -3, not the
        /// banker's result 2. Convert.ToInt32 throws OverflowException for NaN or for values
        /// outside the Int32 range.
        /// </summary>
        public static int ToInt(this double val)
        {
            //https://stackoverflow.com/questions/46361812/why-can-we-use-mathround-2-8-without-specifying-a-midpointrounding-mode
            return Convert.ToInt32(Math.Round(val, MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// double⇒String
        /// </summary>
        /// <param name="val">num</param>
        public static string ToStr(this double val)
        {
            // Uses the rounding ToInt above, so 2.5 gives "3" and 1.49 gives "1".
            return Convert.ToString(val.ToInt());
        }


        /// <summary>
        /// ChangeType convert kind of data.
        /// 若し、指定しない場合、既定値がnull
        /// </summary>
        /// <param name="str">convert対象文芸</param>
        /// <param name="defValue">値が取得できない場合既定値</param>
        /// <returns>convert後存在値</returns>
        public static T ToEnumDef<T>(this String str, T defValue = default(T)) where T : struct
        {
            // Enum.TryParse accepts a member name (case-sensitive) or a numeric string. A numeric
            // string is accepted even when no member has that value, so "99" gives (T)99. Null,
            // empty or unparsable text returns defValue. If T is a struct that is not an enum,
            // TryParse throws, and that is logged and also returns defValue.
            T v;
            if (string.IsNullOrEmpty(str))
            {
                v = defValue;
            }
            else
            {
                try
                {
                    v = Enum.TryParse(str, out T parsed) ? parsed : defValue;
                }
                catch (Exception e)
                {
                    LogHelper.WriteLog(e, "MyExtensions.ToTypeDef= " + str);
                    v = defValue;
                }
            }
            return v;
        }

        /// <summary>
        /// カメラの値からPulldownモードを戻す。
        /// </summary>
        /// <param name="strCamera"></param>
        /// <returns></returns>
        public static T? ToEnumByCgiReq<T>(this string strCamera, CgiReqT cgiReq, object obj = null) where T : struct
        {
            // Returns null when strCamera is null or empty, when the CGI request has no enum
            // attributes, or when no branch below finds a match. The attribute dictionary is keyed
            // by each enum field's integer value, and each EnumAttribute.Value holds that field's
            // camera string.
            T? resultEnumT = null;
            if (!string.IsNullOrEmpty(strCamera))
            {
                // IMAGE_ROTATION on a camera that does not support it uses the full attribute
                // table and enum type instead of the supported subset, so the value the camera
                // reports can still be matched.
                bool isSpecialTrans = (cgiReq == CgiReqT.IMAGE_ROTATION) && !CgiParamMgr.IsSupport(cgiReq);

                Dictionary<int, EnumAttribute> enumAttributeBWClass = isSpecialTrans ? CommonResource.GetAllEnumAttributesByCgiReq(cgiReq) : CommonResource.GetEnumAttributesByCgiReq(cgiReq);
                if (enumAttributeBWClass.Any())
                {
                    // enumType picks the branch. The result is returned as an int when T is int;
                    // otherwise it goes through Enum.ToObject(enumType, ...), so T must then be
                    // that same enum type or the cast fails.
                    var enumType = isSpecialTrans ? CommonResource.GetAllEnumTypeByCgiReq(cgiReq) : CommonResource.GetSupportEnumTypeByCgiReq(cgiReq);
                    if (enumType.Equals(typeof(BlackWhiteT)))
                    {
                        var enums = CommonResource.GetBlackWhiteListByType();
                        // For BlackWhiteT the matching entry must also be in the list from
                        // GetBlackWhiteListByType, so a camera string that belongs to a field
                        // outside that list yields null.
                        if (enumAttributeBWClass.Any(e => e.Value.Value == strCamera && enums.Contains((BlackWhiteT)e.Key)))
                        {
                            int enumField = enumAttributeBWClass.FirstOrDefault(e => e.Value.Value == strCamera && enums.Contains((BlackWhiteT)e.Key)).Key;
                            resultEnumT = (typeof(T) == typeof(int)) ? (T)Convert.ChangeType(enumField, typeof(T)) : (T)Enum.ToObject(enumType, enumField);
                        }
                    }
                    else if (enumType.Equals(typeof(H264SizeT)))
                    {
                        // For H264SizeT a string match counts only if ImageModeInfoMgrBase
                        // confirms that the size belongs to this CGI request. When more than one
                        // entry carries the same string, the first one that belongs to the request
                        // is chosen.
                        if (enumAttributeBWClass.Any(e => e.Value.Value == strCamera && ImageModeInfoMgrBase.Instance.IsH264SizeEqualsByCgiReq(cgiReq, e.Key)))
                        {
                            int enumField = enumAttributeBWClass.FirstOrDefault(e => e.Value.Value == strCamera && ImageModeInfoMgrBase.Instance.IsH264SizeEqualsByCgiReq(cgiReq, e.Key)).Key;
                            resultEnumT = (typeof(T) == typeof(int)) ? (T)Convert.ChangeType(enumField, typeof(T)) : (T)Enum.ToObject(enumType, enumField);
                        }
                    }
                    else if (enumType.Equals(typeof(SelH264BwcT)))
                    {
                        if (enumAttributeBWClass.Any(e => e.Value.Value == strCamera))
                        {
                            int enumField = enumAttributeBWClass.FirstOrDefault(e => e.Value.Value == strCamera).Key;
                            resultEnumT = (typeof(T) == typeof(int)) ? (T)Convert.ChangeType(enumField, typeof(T)) : (T)Enum.ToObject(enumType, enumField);
                        }
                        else
                        {
                            // When no SelH264BwcT entry matches, field value 31 is returned
                            // instead of null, so this enum type always yields a value once the
                            // table is non-empty.
                            int enumField = 31;
                            resultEnumT = (typeof(T) == typeof(int)) ? (T)Convert.ChangeType(enumField, typeof(T)) : (T)Enum.ToObject(enumType, enumField);
                        }
                    }
                    else if (enumType.Equals(typeof(ImagePatternT)))
                    {
                        // After the matching field is found, the pattern is swapped for its wall
                        // or non-wall twin according to the layout. obj, when given, must be a
                        // LayoutT; otherwise the current image mode from CameraDataRes decides.
                        // For example, a string matching ImagePattern_2 while the layout is Wall
                        // returns WallMain_Desktop.
                        bool isWall;
                        if (enumAttributeBWClass.Any(e => e.Value.Value == strCamera))
                        {
                            int enumFieldkvp = enumAttributeBWClass.FirstOrDefault(e => e.Value.Value == strCamera).Key;

                            if (obj == null)
                            {
                                isWall = CameraDataRes.IsImageModeEqualsWall();
                            }
                            else
                            {
                                isWall = ((LayoutT)obj == LayoutT.Wall);
                            }

                            switch (enumFieldkvp)
                            {
                                case (int)ImagePatternT.ImagePattern_1:
                                case (int)ImagePatternT.WallMain_DesktopAndWall:
                                    enumFieldkvp = isWall ? (int)ImagePatternT.WallMain_DesktopAndWall : (int)ImagePatternT.ImagePattern_1;
                                    break;
                                case (int)ImagePatternT.ImagePattern_2:
                                case (int)ImagePatternT.WallMain_Desktop:
                                    enumFieldkvp = isWall ? (int)ImagePatternT.WallMain_Desktop : (int)ImagePatternT.ImagePattern_2;
                                    break;
                            }

                            resultEnumT = (typeof(T) == typeof(int)) ? (T)Convert.ChangeType(enumFieldkvp, typeof(T)) : (T)Enum.ToObject(enumType, enumFieldkvp);
                        }
                    }
                    else if (enumType.Equals(typeof(LayoutT)))
                    {
                        // obj, when given, must be an ImagePatternT; otherwise CameraDataRes
                        // decides. A match on either Desktop or Wall becomes Desktop when the
                        // image mode is fisheye and Wall when it is not. Any other matched layout
                        // passes through unchanged.
                        bool isFisheye;
                        if (enumAttributeBWClass.Any(e => e.Value.Value == strCamera))
                        {
                            int enumFieldkvp = enumAttributeBWClass.FirstOrDefault(e => e.Value.Value == strCamera).Key;
                            if (obj == null)
                            {
                                isFisheye = CameraDataRes.IsImageModeEqualsFisheye();
                            }
                            else
                            {
                                isFisheye = ((ImagePatternT)obj == ImagePatternT.DesktopAndWall_FishEye);
                            }

                            switch (enumFieldkvp)
                            {
                                case (int)LayoutT.Desktop:
                                case (int)LayoutT.Wall:
                                    enumFieldkvp = isFisheye ? (int)LayoutT.Desktop : (int)LayoutT.Wall;
                                    break;
                            }

                            resultEnumT = (typeof(T) == typeof(int)) ? (T)Convert.ChangeType(enumFieldkvp, typeof(T)) : (T)Enum.ToObject(enumType, enumFieldkvp);
                        }
                    }
                    else if (enumType.Equals(typeof(SmartFaceCodingT)))
                    {
                        // This branch ignores strCamera's value and takes the field from two other
                        // CGI values. SMART_VIQS and SMART_FACE both true give SmartFaceCoding_2,
                        // SMART_VIQS alone gives SmartFaceCoding_1, and anything else gives
                        // SmartFaceCoding_0. strCamera must still be non-empty and the table
                        // non-empty to reach this branch.
                        var valueByCGI_viqs = CgiParamMgr.GetStrValue(CgiReqT.SMART_VIQS);
                        var isBestShotQ = valueByCGI_viqs.ToBool();
                        var valueByCGI_face = CgiParamMgr.GetStrValue(CgiReqT.SMART_FACE);
                        var isFace = valueByCGI_face.ToBool();
                        var enumField = isBestShotQ && isFace ? (int)SmartFaceCodingT.SmartFaceCoding_2 : (isBestShotQ ? (int)SmartFaceCodingT.SmartFaceCoding_1 : (int)SmartFaceCodingT.SmartFaceCoding_0);
                        resultEnumT = (typeof(T) == typeof(int)) ? (T)Convert.ChangeType(enumField, typeof(T)) : (T)Enum.ToObject(enumType, enumField);
                    }
                    //VALRATRA-2664 - Start
                    else if (enumType.Equals(typeof(SmartCodingT)))
                    {
                        // Returns the first entry whose string matches and which
                        // JpegStreamMgr.GetSmartCodingItem maps back to itself. If no entry
                        // qualifies, the result stays null.
                        foreach (var item in enumAttributeBWClass)
                        {
                            if (item.Value.Value == strCamera)
                            {
                                if (JpegStreamMgr.Instance.GetSmartCodingItem((SmartCodingT)item.Value.EnumField).Equals((SmartCodingT)item.Value.EnumField))
                                {
                                    resultEnumT = (typeof(T) == typeof(int)) ? (T)Convert.ChangeType(item.Key, typeof(T)) : (T)Enum.ToObject(enumType, item.Key);
                                    break;
                                }
                            }
                        }
                    }
                    //VALRATRA-2664 - End
                    else if (enumAttributeBWClass.Any(e => e.Value.Value == strCamera))
                    {
                        // Any other enum type takes the first entry whose camera string equals
                        // strCamera.
                        int enumField = enumAttributeBWClass.FirstOrDefault(e => e.Value.Value == strCamera).Key;
                        resultEnumT = (typeof(T) == typeof(int)) ? (T)Convert.ChangeType(enumField, typeof(T)) : (T)Enum.ToObject(enumType, enumField);
                    }
                }
            }

            return resultEnumT;
        }

        public static int ToInt(this bool val) //bool-to-int-and-string-to-bool
        {
            if (val)
                return 1;
            return 0;
        }


        /// <summary>
        /// Null takes the default branch and gives Fps_30, as does any value other than
        /// ImageModeFps_25.
        /// </summary>
        public static ImageFpsT ToImageFps(this ImageModeFpsT? imageModeFps)
        {
            ImageFpsT imageFps;
            switch (imageModeFps)
            {
                case ImageModeFpsT.ImageModeFps_25:
                    imageFps = ImageFpsT.Fps_25;
                    break;
                case ImageModeFpsT.ImageModeFps_30:
                default:
                    imageFps = ImageFpsT.Fps_30;
                    break;
            }
            return imageFps;
        }


        public static string ToLanguageStrByImageFps(this ImageFpsT imageFps)
        {
            H264NRFrameRateT h264NRFrameRate;
            // Each ImageFpsT maps to the H264NRFrameRateT with the same rate, and values not
            // listed fall back to 30. The label is that enum's attribute Value followed by "fps".
            switch (imageFps)
            {
                case ImageFpsT.Fps_12Point5:
                    h264NRFrameRate = H264NRFrameRateT.H264NRFrameRate_12point5;
                    break;
                case ImageFpsT.Fps_15:
                    h264NRFrameRate = H264NRFrameRateT.H264NRFrameRate_15;
                    break;
                case ImageFpsT.Fps_25:
                    h264NRFrameRate = H264NRFrameRateT.H264NRFrameRate_25;
                    break;
                case ImageFpsT.Fps_50:
                    h264NRFrameRate = H264NRFrameRateT.H264NRFrameRate_50;
                    break;
                case ImageFpsT.Fps_60:
                    h264NRFrameRate = H264NRFrameRateT.H264NRFrameRate_60;
                    break;
                case ImageFpsT.Fps_30:
                default:
                    h264NRFrameRate = H264NRFrameRateT.H264NRFrameRate_30;
                    break;
            }
            var enumAttribute = CommonResource.GetEnumAttributeByField(h264NRFrameRate);
            return enumAttribute.Value + "fps";
        }

        public static ImageSelectT ToImageSelect(this CameraModel7_ResolutionT type)
        {
            ImageSelectT selectTab;
            switch (type)
            {
                //第3.30.1版　VALRATRA-3759 RF50基本撮像関係３を対応する。
                case CameraModel7_ResolutionT.Resolution4K_9M_12M:
                    // Only Resolution4K_9M_12M selects Select_9; 5M, 1M and any other resolution
                    // select Select_5.
                    selectTab = ImageSelectT.Select_9;
                    break;
                case CameraModel7_ResolutionT.Resolution5M:
                case CameraModel7_ResolutionT.Resolution1M:
                default:
                    selectTab = ImageSelectT.Select_5;
                    break;
            }
            return selectTab;
        }

        public static BitmapImage ToBitmapImage(this Image image)
        {
            if (image == null) return null;
            // Converts by encoding the image to Base64 and decoding it back into a WPF BitmapImage
            // through CommonFunc. Null input returns null without calling those helpers.
            return CommonFunc.ConvertBase64ToImage(CommonFunc.ConvertImageToBase64(image));
        }

        public static Bitmap ToBitmap(this BitmapImage bitmapImage)
        {
            if (bitmapImage is null)
                return null;

            // BmpBitmapEncoder writes the single WPF frame into the memory stream as BMP bytes.
            using (var memoryStream = new MemoryStream())
            {
                var encoder = new BmpBitmapEncoder
                {
                    Frames = { BitmapFrame.Create(bitmapImage) }
                };
                encoder.Save(memoryStream);
                // A GDI+ Bitmap built from a stream needs that stream for its whole lifetime. The
                // inner Bitmap is therefore copied into a new Bitmap before the using block
                // disposes the MemoryStream.
                return new Bitmap(new Bitmap(memoryStream));
            }
        }

        public static string ToHexStr(this int value)
        {
            return $"{value:X000}";
        }

        public static int ToIntHex(this string value)
        {
            // Parses hex digits without a "0x" prefix, so "1A" gives 26. Eight digits wrap into
            // the sign bit, so "FFFFFFFF" gives -1. Text that is not valid hex throws
            // FormatException. ToLongHex works the same way for up to 16 digits.
            return int.Parse(value, System.Globalization.NumberStyles.HexNumber);
        }

        public static long ToLongHex(this string value)
        {
            return long.Parse(value, System.Globalization.NumberStyles.HexNumber);
        }

        //***************** Modify for [VALRATRA-166 -> 8WV2 muki 魍力CGI] - START *****************

        /// <summary>
        /// 数字に亥功する時、該当値がなければ、0 設定する。
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static int ToInt(this string value, int defaultValue = 0)
        {
            // TryParse accepts only whole-number text within the Int32 range; null, "", "3.5" or
            // "abc" give defaultValue, which is 0 unless one is given.
            int num;
            if (!Int32.TryParse(value, out num))
            {
                num = defaultValue;
            }

            return num;
        }

        //***************** Modify for [VALRATRA-166 -> 8WV2 muki 魍力CGI] - END *****************

        public static string ClearParentheses(this string value)
        {
            // Only the adjacent pair "()" is removed, every time it occurs: "Auto()" becomes
            // "Auto", while "(A)" is left as it is.
            string symbol = "()";
            if (value.Contains(symbol))
            {
                value = value.Replace(symbol, string.Empty);
            }
            return value;
        }

        public static string ToStr(this CameraChannelNoT cameraChannelNo, bool isEmptyNo1)
        {
            // Channel 1 becomes an empty string when isEmptyNo1 is true; every other case uses the
            // enum's integer value as text.
            return cameraChannelNo == CameraChannelNoT.CameraChannel_1 && isEmptyNo1 ? string.Empty : ((int)cameraChannelNo).ToString();
        }

        public static string ToStr(this H264SizeT size)
        {
            string res;
            // The enum name is split on '_'. A name with exactly one underscore, such as
            // H264Size_2688x1520, gives its second part, "2688x1520"; names with none or several
            // underscores use the field's attribute Value instead.
            var strs = size.ToString().Split('_');
            if (strs.Length == 2)
            {
                res = strs[1];
            }
            else
            {
                res = CommonResource.GetEnumAttributeByField(size).Value;
            }

            return res;
        }

        public static Point ToPoint(this H264SizeT size)
        {
            Point point;
            // The "WIDTHxHEIGHT" text from ToStr is split on 'x' into a Point, so "2688x1520"
            // gives (2688, 1520). A part that fails to parse becomes 0. Text without exactly one
            // 'x' uses the camera's standard point from ImageModeInfoMgrBase.
            var strs = size.ToStr().Split('x');
            if (strs.Length == 2)
            {
                point = new Point(strs[0].ToInt(), strs[1].ToInt());
            }
            else
            {
                point = ImageModeInfoMgrBase.Instance.GetStandardPointByCamera();
            }
            return point;
        }

        public static ImageRatioT ToImageRatio(this H264SizeT size, Point? point = null)
        {
            if (!point.HasValue)
            {
                point = size.ToPoint();
            }

            // Ratios are compared by cross-multiplying instead of dividing: 1920x1080 against 16:9
            // gives 16*1080 = 17280 and 1920*9 = 17280, which is a match. The first ratio in
            // GetEnumValues order that matches is returned; if none matches, Ratio16_9 is
            // returned.
            foreach (ImageRatioT imageRatio in typeof(ImageRatioT).GetEnumValues())
            {
                var tmpPoint = CommonResource.GetPointByImageRatio(imageRatio);
                if (tmpPoint.X * point.Value.Y == point.Value.X * tmpPoint.Y)
                {
                    return imageRatio;
                }
            }
            return ImageRatioT.Ratio16_9;
        }

        public static Tuple<double, double> ToRatioTuple(this ImageRatioT imageRatio, H264SizeT? size = null)
        {
            Point point;
            // 2688x1520 is the one size whose tuple is its own pixel width and height. All other
            // cases use the ratio's point from CommonResource.
            if (size.HasValue && size.Value == H264SizeT.H264Size_2688x1520)
            {
                point = H264SizeT.H264Size_2688x1520.ToPoint();
            }
            else
            {
                point = CommonResource.GetPointByImageRatio(imageRatio);
            }

            return new Tuple<double, double>(point.X, point.Y);
        }

        public static DrawColorT ToDrawColor(this DrawAreaT drawArea, bool isSchedule = false)
        {
            // Colors differ only when isSchedule is true, where AreaId2 is blue. Every other case,
            // including every call with isSchedule false, is white.
            DrawColorT res = DrawColorT.Color_White;
            if (isSchedule)
            {
                switch (drawArea)
                {
                    case DrawAreaT.AreaId1:
                        res = DrawColorT.Color_White;
                        break;
                    case DrawAreaT.AreaId2:
                        res = DrawColorT.Color_Blue;
                        break;
                }
            }
            return res;
        }

        public static ExpandDrawColorT ToExpandDrawColor(this DrawAreaT drawArea)
        {
            ExpandDrawColorT res = ExpandDrawColorT.C_ffffff;
            // ToExpandDrawColor and ToDrawArea are inverses over the eight areas, so a change to
            // one switch must be made in the other too. Areas not listed get C_ffffff, and colors
            // not listed map back to AreaId1.
            switch (drawArea)
            {
                case DrawAreaT.AreaId1:
                    res = ExpandDrawColorT.C_ffffff;
                    break;
                case DrawAreaT.AreaId2:
                    res = ExpandDrawColorT.C_006ebe;
                    break;
                case DrawAreaT.AreaId3:
                    res = ExpandDrawColorT.C_10a54c;
                    break;
                case DrawAreaT.AreaId4:
                    res = ExpandDrawColorT.C_fe0600;
                    break;
                case DrawAreaT.AreaId5:
                    res = ExpandDrawColorT.C_ffeb3b;
                    break;
                case DrawAreaT.AreaId6:
                    res = ExpandDrawColorT.C_29b6f6;
                    break;
                case DrawAreaT.AreaId7:
                    res = ExpandDrawColorT.C_512da8;
                    break;
                case DrawAreaT.AreaId8:
                    res = ExpandDrawColorT.C_ea80fc;
                    break;
            }
            return res;
        }

        public static DrawAreaT ToDrawArea(this ExpandDrawColorT color)
        {
            DrawAreaT res = DrawAreaT.AreaId1;
            switch (color)
            {
                case ExpandDrawColorT.C_ffffff:
                    res = DrawAreaT.AreaId1;
                    break;
                case ExpandDrawColorT.C_006ebe:
                    res = DrawAreaT.AreaId2;
                    break;
                case ExpandDrawColorT.C_10a54c:
                    res = DrawAreaT.AreaId3;
                    break;
                case ExpandDrawColorT.C_fe0600:
                    res = DrawAreaT.AreaId4;
                    break;
                case ExpandDrawColorT.C_ffeb3b:
                    res = DrawAreaT.AreaId5;
                    break;
                case ExpandDrawColorT.C_29b6f6:
                    res = DrawAreaT.AreaId6;
                    break;
                case ExpandDrawColorT.C_512da8:
                    res = DrawAreaT.AreaId7;
                    break;
                case ExpandDrawColorT.C_ea80fc:
                    res = DrawAreaT.AreaId8;
                    break;
                default:
                    res = DrawAreaT.AreaId1;
                    break;
            }
            return res;
        }

        public static int ToTabSelectedIndex(this int areaEventId)
        {
            // Area/event IDs count from 1 and tab indexes count from 0, so ID 1 gives index 0;
            // ToTabItem casts that index to TabItemT.
            return areaEventId - 1;
        }

        public static TabItemT ToTabItem(this int areaEventId)
        {
            return (TabItemT)areaEventId.ToTabSelectedIndex();
        }

        public static bool IsNullOrEmpty(this String str)
        {
            return string.IsNullOrEmpty(str);
        }

        public static bool IsNotNullOrEmpty(this String str)
        {
            return !str.IsNullOrEmpty();
        }

        public static bool IsNull<T>(this List<T> list)
        {
            // A null list and an empty list both count as null; IsNotNull is true only for a list
            // with at least one element. The dictionary overloads below follow the same rule.
            return list == null || list.Count == 0;
        }

        public static bool IsNotNull<T>(this List<T> list)
        {
            return !list.IsNull();
        }

        public static bool IsNull(this object value)
        {
            // WPF's DependencyProperty.UnsetValue counts as null here, the same as a real null.
            if (value == null || value == DependencyProperty.UnsetValue)
            {
                return true;
            }

            // For an object[], the check recurses into each element, so an array holding a null or
            // unset entry at any depth counts as null. An empty array does not.
            if (value is object[])
            {
                foreach (var item in value as object[])
                {
                    if (item.IsNull())
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public static bool IsNull<T1, T2>(this Dictionary<T1, T2> dic)
        {
            return dic == null || dic.Count == 0;
        }

        public static bool IsNotNull<T1, T2>(this Dictionary<T1, T2> dic)
        {
            return !dic.IsNull();
        }

        public static T CloneObject<T>(this T t) where T : class
        {
            // Needs a public parameterless constructor for Activator.CreateInstance<T>. Each
            // public property of the new instance is then set from the same property of t, so
            // every public property needs a setter or SetValue throws.
            var result = Activator.CreateInstance<T>();

            foreach (var propertyInfo in result.GetType().GetProperties())
            {
                // Nullable<> properties are assigned directly, because Convert.ChangeType cannot
                // target a Nullable<> type. All other values pass through Convert.ChangeType to
                // the property's type.
                if (propertyInfo.PropertyType.IsGenericType && propertyInfo.PropertyType.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
                {
                    var nullableConverter = new NullableConverter(propertyInfo.PropertyType);
                    propertyInfo.SetValue(result, propertyInfo.GetValue(t));
                }
                else
                {
                    propertyInfo.SetValue(result, Convert.ChangeType(propertyInfo.GetValue(t), propertyInfo.PropertyType));
                }
            }

            return result;
        }

        public static bool IsTrue(this bool? isbool)
        {
            // Null counts as false.
            return isbool.HasValue && isbool.Value;
        }

        public static bool IsStrDetFigTrue(this String strBool)
        {
            // Compares against the DetFig TRUE resource string, ignoring case, and null or empty
            // always gives false. IsStrDetFigFalse works the same way, so a string can be neither
            // true nor false.
            var trueDetType = CommonResource.GetDetFigType(Det_FigT.TRUE).ToLower();
            return strBool.IsNotNullOrEmpty() && trueDetType.Equals(strBool.ToLower());
        }

        public static bool IsStrDetFigFalse(this String strBool)
        {
            var falseDetType = CommonResource.GetDetFigType(Det_FigT.FALSE).ToLower();
            return strBool.IsNotNullOrEmpty() && falseDetType.Equals(strBool.ToLower());
        }

        public static bool IsStrStateDisable(this String strBool)
        {
            // Same case-insensitive test, against the attribute Value of StateEnableT.disable.
            var disableState = CommonResource.GetEnumAttributeByField(StateEnableT.disable).Value.ToLower();
            return strBool.IsNotNullOrEmpty() && disableState.Equals(strBool.ToLower());
        }

        public static bool IsVisiblility(this FrameworkElement element)
        {
            // ElementBase applies its own visibility rule. Any other element counts as visible
            // only for Visibility.Visible, so Hidden and Collapsed both give false.
            if (element is ElementBase)
            {
                return ((ElementBase)element).IsVisiblility();
            }

            return element.Visibility == Visibility.Visible;
        }

        public static bool IsDirection1Tab(this int selectTabIndex)
        {
            return selectTabIndex == (int)TabItemT.Direction1;
        }

        public static bool IsDirection2Tab(this int selectTabIndex)
        {
            return selectTabIndex == (int)TabItemT.Direction2;
        }

        public static bool IsImageRotation0_Or_180(this ImageRotationT? imageRotation)
        {
            // A null rotation equals neither value and gives false.
            return imageRotation == ImageRotationT.ImageRotation_0 || imageRotation == ImageRotationT.ImageRotation_180;
        }

        public static bool IsBestshotApp(this FunctionIDT funcId)
        {
            bool isBestshot;
            // The ID is first passed through CameraParamDatas.ToRelayCameraNo1, so any ID that
            // maps to one of the four listed IDs counts as a best-shot app.
            var mainFuncId = funcId.ToRelayCameraNo1();
            if (mainFuncId == FunctionIDT.HumanBestshotApp_XAE205
                     || mainFuncId == FunctionIDT.FaceBestshotApp_XAE204
                     || mainFuncId == FunctionIDT.VehicleBestshotApp_XAE206
                     || mainFuncId == FunctionIDT.FaceBestShotOptionApp_SAEASF)
            {
                isBestshot = true;
            }
            else
            {
                isBestshot = false;
            }
            return isBestshot;
        }

        public static string GetLayOutSetValueStr(this ImagePatternT imagePattern)
        {
            //新レイアウト
            string value;
            // The four listed patterns use the wall layout value; every other pattern, including
            // ImagePattern_1 and ImagePattern_2, uses the desktop value.
            if (imagePattern == ImagePatternT.WallMain_DesktopAndWall
                || imagePattern == ImagePatternT.WallMain_Desktop
                || imagePattern == ImagePatternT.DesktopAndWall_FishEye
                || imagePattern == ImagePatternT.DesktopAndWall_Desktop)
            {
                value = CommonResource.Layout_Wall;
            }
            else
            {
                value = CommonResource.Layout_Desktop;
            }
            return value;
        }

        public static string ToImageFpsNum(this string strImageFps)
        {
            // Any text containing an underscore gives the 25 fps value string, and anything else
            // gives the 30 fps one.
            if (strImageFps.Contains("_"))
                return CommonResource.ImageFps25_ValueStr;
            else
                return CommonResource.ImageFps30_ValueStr;
        }

        public static bool IsActionScheduleAdam(this FunctionIDT funcId)
        {
            // True for the two listed IDs after ToRelayCameraNo1, or for any best-shot app.
            // ToAppDataTypeForActionSchedule gives AppDataType_5 or AppDataType_271 to exactly
            // this set and AppDataType_0 to every other ID.
            var relayFuncId = funcId.ToRelayCameraNo1();
            switch (relayFuncId)
            {
                case FunctionIDT.AI360DegreeApp_XAE300:
                case FunctionIDT.AiStatusChangeDetApp_XAE400:
                    return true;
            }

            if (funcId.IsBestshotApp()) return true;

            return false;
        }

        public static bool IsInstall(this FunctionIDT funcId)
        {
            // IsInstall and IsInstalls both call CameraParamDatas.IsInstallByFuncId, so they
            // always give the same answer.
            return CameraParamDatas.IsInstallByFuncId(funcId);
        }

        public static bool IsInstalls(this FunctionIDT funcId)
        {
            return CameraParamDatas.IsInstallByFuncId(funcId);
        }

        public static string ToInstallId(this FunctionIDT funcId)
        {
            return CameraParamDatas.ToInstallId(funcId);
        }

        public static ExtAppData ToExtAppData(this FunctionIDT funcId)
        {
            return CameraParamDatas.ToExtAppData(funcId);
        }

        public static FunctionIDT ToRelayCameraNo1(this FunctionIDT funcId)
        {
            return CameraParamDatas.ToRelayCameraNo1(funcId);
        }

        public static string ToCameraNo(this FunctionIDT funcId, FunctionIDT relayFuncId, bool isMainApp = true)
        {
            // Returns an empty string when this is not the main app, when funcId is the relay app
            // itself, or when relayFuncId has no entry in AiProcessingRelayAppDic. Otherwise the
            // text is a leading space, then the dictionary entry for relayFuncId, then the numeric
            // value of funcId's camera number.
            if (!isMainApp || relayFuncId == funcId)
            {
                return string.Empty;
            }
            else if (CameraParamConsts.AiProcessingRelayAppDic.ContainsKey(relayFuncId))
            {
                var ret = funcId.ToCameraNo();
                return $"{" "}" + CameraParamConsts.AiProcessingRelayAppDic[relayFuncId] + $"{(int)ret}" + $"{string.Empty}";
            }

            return string.Empty;
        }

        public static AiProcessingRelayCameraNoT ToCameraNo(this FunctionIDT functionId)
        {
            return CameraParamDatas.ToCameraNo(functionId);
        }

        public static bool IsRelevanceAiProcessingRelayInstall(this FunctionIDT functionId)
        {
            // Only camera 1 depends on whether the AiProcessingRelay function is installed; every
            // other camera number returns true.
            if (functionId.ToCameraNo() == AiProcessingRelayCameraNoT.Camera1)
            {
                return FunctionIDT.AiProcessingRelay.IsInstall();
            }
            else
            {
                return true;
            }
        }

        public static ExtAppNoT GetExtAppNo(this FunctionIDT funcId)
        {
            return CameraParamDatas.GetExtAppNo(funcId);
        }

        public static ExtAppNoT GetRealExtAppNo(this FunctionIDT funcId)
        {
            return CameraParamDatas.GetRealExtAppNo(funcId);
        }

        public static AppDataTypeT ToAppDataTypeForActionSchedule(this FunctionIDT funcId)
        {
            AppDataTypeT appDataType;
            // Best-shot apps are checked first and always get AppDataType_5. Otherwise the ID from
            // ToRelayCameraNo1 chooses between AppDataType_271 and AppDataType_0.
            if (funcId.IsBestshotApp())
            {
                appDataType = AppDataTypeT.AppDataType_5;
            }
            else
            {
                var mainFuncId = funcId.ToRelayCameraNo1();
                switch (mainFuncId)
                {
                    case FunctionIDT.AiStatusChangeDetApp_XAE400:
                    case FunctionIDT.AI360DegreeApp_XAE300:
                        appDataType = AppDataTypeT.AppDataType_271;
                        break;
                    default:
                        appDataType = AppDataTypeT.AppDataType_0;
                        break;
                }
            }
            return appDataType;
        }

        public static KeyValuePair<string, string>? ToAppDataSet(this FunctionIDT funcId)
        {
            KeyValuePair<string, string>? appDataSet = null;

            // Only AI360DegreeApp_XAE300, after ToRelayCameraNo1, gets an extra pair (appMethod,
            // alm); every other app returns null.
            var mainFuncId = funcId.ToRelayCameraNo1();
            switch (mainFuncId)
            {
                case FunctionIDT.AI360DegreeApp_XAE300:
                    appDataSet = new KeyValuePair<string, string>("appMethod", "alm");
                    break;
                default:
                    appDataSet = null;
                    break;
            }

            return appDataSet;
        }

        /// <summary>
        /// 範囲内の値をフォーマット可能の値変える
        /// </summary>
        /// <param name="x">値起点</param>
        /// <param name="x1">範囲1</param>
        /// <param name="x2">範囲2</param>
        /// <param name="y1">範囲1</param>
        /// <param name="y2">範囲2</param>
        public static double Map(this double x, double x1, double x2, double y1, double y2)
        {
            // Maps along the line through (x1, y1) and (x2, y2): Map(5, 0, 10, 100, 200) gives m =
            // 10, b = 100 and a result of 150. Values outside [x1, x2] are extrapolated, not
            // clamped, and x1 == x2 makes m infinite or NaN.
            double m = (y2 - y1) / (x2 - x1);
            double b = y1 - (m * x1);
            return (m * x) + b;
        }

        /// <summary>
        /// 正規表現で分割する
        /// </summary>
        /// <param name="str">文芸</param>
        /// <param name="regexStr">正規表現</param>
        /// <returns>分割した文芸配列</returns>
        public static string[] RegexSplit(this String str, string regexStr)
        {
            string[] result = null;

            try
            {
                // Returns null, not an empty array, when str or regexStr is null or empty, and
                // also when the pattern is invalid, which is logged. Regex.Split returns an empty
                // string at an end of the text where the pattern matches.
                if (!string.IsNullOrEmpty(str) && !string.IsNullOrEmpty(regexStr))
                {
                    var rega = new Regex(regexStr);
                    result = rega.Split(str);
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, "MyExtensions.RegexSplit= " + str);
            }

            return result;
        }

        public static void SetWindowStartPosition(this System.Windows.Window win)
        {
            //第3.30.1版　VALRATRA-3886 FR60シリーズのWebブラウザウィンドウの座標を設定する。 
            if (win != null)
            {
                // Top is clamped at 0 so that the window's top edge stays on screen. With a screen
                // height of 1080 and a window height of 600, Top is (1080-600)/2 = 240; a window
                // 1200 high would give -60, which is set to 0.
                double topNum = 0;

                if (win.Owner == null)
                {
                    // With no Owner, the position comes from the owner-window geometry kept in
                    // CameraParamDatas' WindowData. The window is centered on the primary screen
                    // when that window is maximized, and centered on its saved bounds otherwise.
                    win.WindowStartupLocation = WindowStartupLocation.CenterScreen;

                    //第3.30.1版　VALRATRA-3886 FR60シリーズのWebブラウザウィンドウの座標を設定する。 
                    WindowData windowData = CameraParamDatas.GetWindowData();
                    if (windowData.IsOwnerWindowMaximized)
                    {
                        topNum = (SystemParameters.PrimaryScreenHeight - win.Height) / 2;
                        win.Top = topNum < 0 ? 0 : topNum;
                        win.Left = (SystemParameters.PrimaryScreenWidth - win.Width) / 2;
                    }
                    else
                    {
                        topNum = windowData.OwnerWindowTop + (windowData.OwnerWindowHeight - win.Height) / 2;
                        win.Top = topNum < 0 ? 0 : topNum;
                        win.Left = windowData.OwnerWindowLeft + (windowData.OwnerWindowWidth - win.Width) / 2;
                    }
                }
                else
                {
                    // With an Owner, a maximized owner leads to explicit centering on the primary
                    // screen; an owner in any other state lets WPF center the window over it
                    // through CenterOwner.
                    if (win.Owner.WindowState == WindowState.Maximized)
                    {
                        topNum = (SystemParameters.PrimaryScreenHeight - win.Height) / 2;
                        win.Top = topNum < 0 ? 0 : topNum;
                        win.Left = (SystemParameters.PrimaryScreenWidth - win.Width) / 2;
                    }
                    else
                    {
                        win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    }
                }
            }
        }

        public static bool IsSeriesS(this CameraModel4_SeriesT series)
        {
            return series == CameraModel4_SeriesT.S;
        }
        public static bool IsSeriesUOrSeriesB(this CameraModel4_SeriesT series)
        {
            // True for either U or B; the other series checks each compare against a single value.
            return series == CameraModel4_SeriesT.U || series.IsSeriesB();
        }
        public static bool IsSeriesB(this CameraModel4_SeriesT series)
        {
            return series == CameraModel4_SeriesT.B;
        }
        public static bool IsSeriesU(this CameraModel4_SeriesT series)
        {
            return series == CameraModel4_SeriesT.U;
        }

        /// <summary>
        /// ディクショナリーをAddする。
        /// </summary>
        /// <param name="dic">キー：マルチ言語SHEETのA列。 値：マルチ言語SHEETのB列。</param>
        /// <param name="addDic">キー：マルチ言語SHEETのA列。 値：マルチ言語SHEETのB列。</param>
        public static Dictionary<T1, T2> AddDic<T1, T2>(this Dictionary<T1, T2> dic, Dictionary<T1, T2> addDic, bool isUpdate = true)
        {
            // Merges addDic into dic in place and returns the same dic. New keys are always added,
            // and keys already present are overwritten only when isUpdate is true. If either
            // dictionary is null, nothing changes and dic, possibly null, is returned.
            if (dic != null && addDic != null)
            {
                foreach (var item in addDic)
                {
                    if (!dic.ContainsKey(item.Key))
                    {
                        dic.Add(item.Key, item.Value);
                    }
                    else if (isUpdate)
                    {
                        dic[item.Key] = item.Value;
                    }
                }
            }

            return dic;
        }

        public static void AddOrUpdate<T1, T2>(this Dictionary<T1, T2> dic, T1 key, T2 value)
        {
            // A null dic is ignored; otherwise the key is added, or its value replaced if it is
            // already present.
            if (dic != null)
            {
                if (!dic.ContainsKey(key))
                {
                    dic.Add(key, value);
                }
                else
                {
                    dic[key] = value;
                }
            }
        }

        public static void AddOrUpdate<T1, T2>(this Dictionary<T1, T2> dic, KeyValuePair<T1, T2> keyValue)
        {
            AddOrUpdate(dic, keyValue.Key, keyValue.Value);
        }

        public static void AddOrUpdateMultiDic<T1, T2, T3>(this Dictionary<T1, Dictionary<T2, T3>> dic, T1 key1, T2 key2, T3 value)
        {
            if (dic != null)
            {
                // The inner dictionary for key1 is created on first use; key2 is then set in it
                // through AddOrUpdate, replacing any earlier value.
                if (!dic.ContainsKey(key1))
                {
                    dic[key1] = new Dictionary<T2, T3>();
                }
                dic[key1].AddOrUpdate(key2, value);
            }
        }

        public static void AddOrUpdateMultiDic<T1, T2, T3>(this Dictionary<T1, Dictionary<T2, T3>> dic, Dictionary<T1, Dictionary<T2, T3>> addDic)
        {
            if (dic != null && addDic != null)
            {
                foreach (var item in addDic)
                {
                    if (item.Value != null)
                    {
                        // When key1 is new, addDic's inner dictionary instance itself is stored,
                        // so both outer dictionaries then refer to the same inner one, and the
                        // loop below finds every key already present. For an existing key1, only
                        // inner keys not yet present are added and existing values are kept. Null
                        // inner dictionaries in addDic are skipped.
                        if (!dic.ContainsKey(item.Key))
                        {
                            dic[item.Key] = item.Value;
                        }
                        foreach (var item2 in item.Value)
                        {
                            if (!dic[item.Key].ContainsKey(item2.Key))
                            {
                                dic[item.Key].Add(item2.Key, item2.Value);
                            }
                        }
                    }
                }
            }
        }

        public static List<T> AddList<T>(this List<T> list, params List<T>[] addLists)
        {
            // A null list is replaced by a new one, so callers must use the return value;
            // otherwise the list is changed in place and returned.
            if (list == null)
            {
                list = new List<T>();
            }
            if (addLists != null)
            {
                foreach (var item in addLists)
                {
                    list.AddRange(item);
                }
            }

            return list;
        }

        public static List<T> RemoveList<T>(this List<T> list, params List<T>[] removeLists)
        {
            if (list == null)
            {
                list = new List<T>();
            }
            if (removeLists != null)
            {
                foreach (var item in removeLists)
                {
                    foreach (var item2 in item)
                    {
                        // List.Remove takes out only the first equal element per call, so removing
                        // [1] from [1, 1, 2] leaves [1, 2].
                        list.Remove(item2);
                    }
                }
            }

            return list;
        }

        public static List<T> RemoveList<T>(this List<T> list, params T[] removes)
        {
            if (list == null)
            {
                list = new List<T>();
            }
            if (removes != null)
            {
                foreach (var item in removes)
                {
                    list.Remove(item);
                }
            }

            return list;
        }

        public static MaskAreaCameraRowT ToCameraRow(this MaskAreaDetailRowT detailRow)
        {
            // Detail rows with no mapping give Row1, and detail columns with no mapping give 0 (no
            // flag). The reverse lookups below return null for a camera row or column with no
            // mapping.
            var cameraRow = MaskAreaCameraRowT.Row1;
            if (CommonResource.MaskAreaCameraRowByDetailRowDic.ContainsKey(detailRow))
            {
                cameraRow = CommonResource.MaskAreaCameraRowByDetailRowDic[detailRow];
            }

            return cameraRow;
        }

        public static MaskAreaCameraColumnT ToCameraColumn(this MaskAreaDetailColumnT detailColumn)
        {
            MaskAreaCameraColumnT cameraColumn = 0;
            if (CommonResource.MaskAreaCameraColumnByDetailColumnDic.ContainsKey(detailColumn))
            {
                cameraColumn = CommonResource.MaskAreaCameraColumnByDetailColumnDic[detailColumn];
            }

            return cameraColumn;
        }

        public static List<MaskAreaDetailRowT> ToDetailRowList(this MaskAreaCameraRowT cameraRow)
        {
            List<MaskAreaDetailRowT> detailRows = null;
            if (CommonResource.MaskAreaDetailRowByCameraRowDic.ContainsKey(cameraRow))
            {
                detailRows = CommonResource.MaskAreaDetailRowByCameraRowDic[cameraRow];
            }

            return detailRows;
        }

        public static List<MaskAreaDetailColumnT> ToDetailColumnList(this MaskAreaCameraColumnT cameraColumn)
        {
            List<MaskAreaDetailColumnT> detailColumns = null;
            if (CommonResource.MaskAreaDetailColumnByCameraColumnDic.ContainsKey(cameraColumn))
            {
                detailColumns = CommonResource.MaskAreaDetailColumnByCameraColumnDic[cameraColumn];
            }

            return detailColumns;
        }

        public static Dictionary<MaskAreaDetailRowT, MaskAreaDetailColumnT> GetUIMaskAreaDataByCameraData(this Dictionary<MaskAreaCameraRowT, MaskAreaCameraColumnT> cameraMaskAreaDatas)
        {
            Dictionary<MaskAreaDetailRowT, MaskAreaDetailColumnT> uiMaskAreaDatas = new Dictionary<MaskAreaDetailRowT, MaskAreaDetailColumnT>();
            // Expands camera data to the finer UI grid. Each detail row starts empty and receives
            // every detail column whose camera column flag is set in the camera row it maps to. A
            // detail row whose camera row is missing from cameraMaskAreaDatas stays 0.
            foreach (MaskAreaDetailRowT detailRow in CommonResource.MaskAreaDetailRowEnumValues)
            {
                uiMaskAreaDatas.Add(detailRow, 0);
                foreach (MaskAreaDetailColumnT detailColumn in CommonResource.MaskAreaDetailColumnEnumValues)
                {
                    MaskAreaCameraRowT cameraRow = detailRow.ToCameraRow();
                    MaskAreaCameraColumnT cameraColumn = detailColumn.ToCameraColumn();
                    if (cameraMaskAreaDatas.ContainsKey(cameraRow) && cameraMaskAreaDatas[cameraRow].HasFlag(cameraColumn))
                    {
                        uiMaskAreaDatas[detailRow] = uiMaskAreaDatas[detailRow] | detailColumn;
                    }
                }
            }

            return uiMaskAreaDatas;
        }

        public static Dictionary<MaskAreaCameraRowT, MaskAreaCameraColumnT> GetCameraDataByUIMaskAreaData(this Dictionary<MaskAreaDetailRowT, MaskAreaDetailColumnT> uiMaskAreaDatas)
        {
            Dictionary<MaskAreaCameraRowT, MaskAreaCameraColumnT> cameraMaskAreaDatas = new Dictionary<MaskAreaCameraRowT, MaskAreaCameraColumnT>();

            Dictionary<MaskAreaCameraRowT, Dictionary<MaskAreaCameraColumnT, int>> cameraMaskAreaDatas2 = new Dictionary<MaskAreaCameraRowT, Dictionary<MaskAreaCameraColumnT, int>>();
            Dictionary<MaskAreaCameraColumnT, int> dicTmp = null;
            // Every camera row starts with a result of 0 and a zero counter for each camera
            // column, so the output always contains every camera row.
            foreach (MaskAreaCameraRowT cameraRow in CommonResource.MaskAreaCameraRowEnumValues)
            {
                dicTmp = new Dictionary<MaskAreaCameraColumnT, int>();
                foreach (MaskAreaCameraColumnT cameraColumn in CommonResource.MaskAreaCameraColumnEnumValues)
                {
                    dicTmp.Add(cameraColumn, 0);
                }
                cameraMaskAreaDatas2.Add(cameraRow, dicTmp);
                cameraMaskAreaDatas.Add(cameraRow, 0);
            }

            // Counts, for each camera row and column, how many selected UI cells map onto it.
            foreach (var item in uiMaskAreaDatas)
            {
                MaskAreaCameraRowT cameraRow = item.Key.ToCameraRow();
                foreach (MaskAreaDetailColumnT detailColumn in CommonResource.MaskAreaDetailColumnEnumValues)
                {
                    MaskAreaCameraColumnT cameraColumn = detailColumn.ToCameraColumn();
                    if (item.Value.HasFlag(detailColumn))
                    {
                        cameraMaskAreaDatas2[cameraRow][cameraColumn]++;
                    }
                }
            }
            foreach (var item in cameraMaskAreaDatas2)
            {
                foreach (var item2 in item.Value)
                {
                    // A camera bit is set only when more than one selected UI cell maps onto it.
                    // For example, with two detail rows mapped to one camera row, a column ticked
                    // in only one of them gives a count of 1 and the bit stays clear; ticked in
                    // both, the count is 2 and the bit is set.
                    if (item2.Value > 1)
                    {
                        cameraMaskAreaDatas[item.Key] = cameraMaskAreaDatas[item.Key] | item2.Key;
                    }
                }
            }

            return cameraMaskAreaDatas;
        }

        public static Dictionary<MaskAreaDetailRowT, MaskAreaDetailColumnT> ToReverseData(this Dictionary<MaskAreaDetailRowT, MaskAreaDetailColumnT> uiMaskAreaDatas)
        {
            Dictionary<MaskAreaDetailRowT, MaskAreaDetailColumnT> res = new Dictionary<MaskAreaDetailRowT, MaskAreaDetailColumnT>();

            foreach (var item in CommonResource.MaskAreaCameraRowByDetailRowDic)
            {
                if (uiMaskAreaDatas.ContainsKey(item.Key))
                {
                    // XOR with CommonResource.MaskAreaDetailColumn flips every bit set in that
                    // value, for each detail row in the mapping table. Rows missing from the input
                    // are left out of the result instead of being added.
                    res.Add(item.Key, CommonResource.MaskAreaDetailColumn ^ uiMaskAreaDatas[item.Key]);
                }
            }

            return res;
        }

        public static Dictionary<MaskAreaCameraRowT, MaskAreaCameraColumnT> ToMaskAreaDic(this string maskAreaValue)
        {
            Dictionary<MaskAreaCameraRowT, MaskAreaCameraColumnT> res = null;
            try
            {
                res = new Dictionary<MaskAreaCameraRowT, MaskAreaCameraColumnT>();
                // The camera string is split with CommonResource.MaskAreaRegex, and each piece is
                // read as hex into a camera-column flag value. Null or empty input gives an empty
                // dictionary. A piece that cannot be read as hex throws; the loop stops, the error
                // is logged, and the rows already filled are returned.
                string[] results = maskAreaValue.RegexSplit(CommonResource.MaskAreaRegex);
                var currentRow = MaskAreaCameraRowT.Row1;
                if (results != null)
                {
                    foreach (var item in results)
                    {
                        var currentColum = (MaskAreaCameraColumnT)Convert.ToInt32(item, 16);
                        res.Add(currentRow, currentColum);
                        // Incrementing the enum's underlying value sends the nth piece to the row
                        // whose value is Row1 plus n-1.
                        currentRow++;
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
            return res;
        }

        public static string ToMaskAreaStr(this Dictionary<MaskAreaCameraRowT, MaskAreaCameraColumnT> dic)
        {
            string res = string.Empty;
            try
            {
                if(dic != null)
                {
                    // Rows are sorted by key so the hex pieces are written Row1 first, the same
                    // order ToMaskAreaDic reads them back in. A null dictionary returns an empty
                    // string.
                    foreach (var item in dic.OrderBy(v => v.Key).ToList())
                    {
                        res += item.Value.CoventToHexString();
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
            return res;
        }

        public static string CoventToHexString(this MaskAreaCameraColumnT colum) 
        {
            // Writes the column flags' integer value using
            // CommonResource.MaskAreaIntToHexToStrFormat.
            return ((int)colum).ToString(CommonResource.MaskAreaIntToHexToStrFormat);
        }
    }
}
