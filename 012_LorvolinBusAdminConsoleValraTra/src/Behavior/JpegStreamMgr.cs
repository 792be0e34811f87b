/*
 * Works out, per camera model, which values each stream and JPEG setting combo box may offer
 * (resolution, frame rate, frame priority, smart coding, AutoViqs) from the image mode, rotation,
 * privacy guard, DDNS and the other streams' selections. Callers reach it through the static
 * Instance, a concrete subclass built once by a factory; subclasses implement the abstract members
 * and override virtual defaults. Resolution lists are built into three caller-owned accumulators
 * (a value string list, a key-to-attribute dictionary and a key-to-display-text dictionary), all
 * filled together by H264SizeProcess. The Change* methods rebuild a combo box's ItemsSource, then
 * restore the old selection or fall back to another key. Current camera values are read through
 * CgiParamMgr, and image-mode data through ImageModeInfoMgrBase.Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    /// <summary>
    /// Streamで異なる振舞をするものを集める。
    /// </summary>
    public abstract class JpegStreamMgr
    {
        #region Private Fields
        /// <summary>
        /// Holds the object handed out by Instance; it stays null until the first read of Instance.
        /// </summary>
        private static IJpegStreamMgr m_Instance = null;
        /// <summary>
        /// Both 320-wide sizes. Rotation 90/270 and panorama/quad modes exclude them from the JPEG1
        /// list (when privacy guard is not active) and from every stream's resolution list.
        /// </summary>
        private static readonly List<H264SizeT> Fixed_H264Size_320 = new List<H264SizeT>() { H264SizeT.H264Size_320x240, H264SizeT.H264Size_320x180 };
        /// <summary>
        /// Both 1280-wide sizes. They are removed from Stream3 only when privacy guard targets
        /// PrvTargetStream_2_4 and the subclass's IsStream3Except1280 agrees.
        /// </summary>
        private static readonly List<H264SizeT> Fixed_H264Size_1280 = new List<H264SizeT>() { H264SizeT.H264Size_1280x960, H264SizeT.H264Size_1280x720 };
        /// <summary>
        /// Key is Stream1's selected size; value is the Stream2 sizes not allowed with it. Example:
        /// Stream1 at 2560x1440 bars 3072x1728, 3328x1872 and 3840x2160 for Stream2. Any Stream1
        /// size that is not a key leaves Stream2 unrestricted by this table.
        /// </summary>
        private static readonly Dictionary<H264SizeT, List<H264SizeT>> Stream2SizeLimitByStream1Dic = new Dictionary<H264SizeT, List<H264SizeT>>()
        {
            { H264SizeT.H264Size_2560x1440, new List<H264SizeT>(){ H264SizeT.H264Size_3072x1728, H264SizeT.H264Size_3328x1872, H264SizeT.H264Size_3840x2160 }},
            { H264SizeT.H264Size_2560x1920, new List<H264SizeT>(){ H264SizeT.H264Size_3072x2304 }},
            { H264SizeT.H264Size_3072x1728, new List<H264SizeT>(){ H264SizeT.H264Size_2560x1440 }},
            { H264SizeT.H264Size_3072x2304, new List<H264SizeT>(){ H264SizeT.H264Size_2560x1920 }},
            { H264SizeT.H264Size_3328x1872, new List<H264SizeT>(){ H264SizeT.H264Size_2560x1440 }},
            { H264SizeT.H264Size_3840x2160, new List<H264SizeT>(){ H264SizeT.H264Size_2560x1440 }},
        };
        #endregion
        #region Properties
        /// <summary>
        /// Lazily created: the first read asks JpegStreamMgrFactory for the model-specific
        /// subclass, and every later read returns that same object.
        /// </summary>
        public static IJpegStreamMgr Instance
        {
            get
            {
                if (m_Instance == null)
                {
                    m_Instance = JpegStreamMgrFactory.CreateJpegStreamMgr();
                }

                return m_Instance;
            }
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// CgiReqに該当するコンボボックスの選択値を取得する
        /// </summary>
        public T GetSelectItemByCgiReq<T>(object obj, CgiReqT cgiReq) where T : struct
        {
            // Falls back to default(T) when nothing matches or nothing is selected; for an enum T
            // this is the member with underlying value 0.
            T ret = default(T);
            ComboBoxElement targetComboBoxElement = null;
            // Accepts either a whole list or one element; any other object, including null, leaves
            // the target unset, so the default is returned.
            if (obj is List<ComboBoxElement>)
            {
                List<ComboBoxElement> comboBoxElementList = obj as List<ComboBoxElement>;
                // When several elements share the CgiReq, only the first one found is used.
                if (comboBoxElementList != null && comboBoxElementList.Any(c => c.CgiReq == cgiReq))
                {
                    targetComboBoxElement = comboBoxElementList.FirstOrDefault(c => c.CgiReq == cgiReq);
                }
            }
            else if (obj is ComboBoxElement)
            {
                targetComboBoxElement = obj as ComboBoxElement;
                // A single element whose CgiReq differs from the requested one is treated as no
                // match.
                if (targetComboBoxElement.CgiReq != cgiReq)
                {
                    targetComboBoxElement = null;
                }
            }
            if (targetComboBoxElement != null)
            {
                // Only an int-keyed selection is converted, and only its key is used.
                // Enum.ToObject throws if T is not an enum type.
                if (targetComboBoxElement.SelectedItem != null && targetComboBoxElement.SelectedItem is KeyValuePair<int, string>)
                {
                    ret = (T)Enum.ToObject(typeof(T), targetComboBoxElement.SelectedItem.Value.Key);
                }
            }
            return ret;
        }
        /// <summary>
        /// SmartCodingの表示非表示取得
        /// </summary>
        public SmartCodingT? GetSmartCodingItem(StreamFlagT streamFlag, SmartCodingT smartCoding)
        {
            // Only SmartCoding_4 and its AI form go through the capability check; every other
            // value is returned unchanged, even when the camera lacks it.
            if (smartCoding == SmartCodingT.SmartCoding_4 || smartCoding == SmartCodingT.SmartCoding_4_AI)
            {
                // Converts first to the AI or non-AI form this camera offers, so the capability
                // check tests the variant that would actually be shown.
                smartCoding = this.GetSmartCodingItem(smartCoding);
                if (!CameraCapabilityInfo.Instance.IsGopItemExistsByCapability(streamFlag, smartCoding))
                {
                    // Null tells callers such as AddSmartCodingShowList to leave this choice out
                    // of the list.
                    return null;
                }
            }
            return smartCoding;
        }
        /// <summary>
        /// Smart Coding変換
        /// </summary>
        public SmartCodingT GetSmartCodingItem(SmartCodingT tmpSmartCoding)
        {
            SmartCodingT retSmartCoding;
            // Worked out once per call; it decides in which direction every case below converts.
            bool isAISmartCodingExists = this.IsAISmartCodingExists();
            // Each plain value 1, 2, 4 and 5 maps to its _AI partner when AI smart coding exists,
            // and each _AI value maps back to its plain partner when it does not. Example:
            // SmartCoding_2_AI on a camera without AI gives SmartCoding_2. SmartCoding_0 and any
            // unlisted value pass through unchanged.
            switch (tmpSmartCoding)
            {
                case SmartCodingT.SmartCoding_1:
                    retSmartCoding = isAISmartCodingExists ? SmartCodingT.SmartCoding_1_AI : tmpSmartCoding;
                    break;
                case SmartCodingT.SmartCoding_2:
                    retSmartCoding = isAISmartCodingExists ? SmartCodingT.SmartCoding_2_AI : tmpSmartCoding;
                    break;
                case SmartCodingT.SmartCoding_4:
                    retSmartCoding = isAISmartCodingExists ? SmartCodingT.SmartCoding_4_AI : tmpSmartCoding;
                    break;
                case SmartCodingT.SmartCoding_5:
                    retSmartCoding = isAISmartCodingExists ? SmartCodingT.SmartCoding_5_AI : tmpSmartCoding;
                    break;
                case SmartCodingT.SmartCoding_1_AI:
                    retSmartCoding = isAISmartCodingExists ? tmpSmartCoding : SmartCodingT.SmartCoding_1;
                    break;
                case SmartCodingT.SmartCoding_2_AI:
                    retSmartCoding = isAISmartCodingExists ? tmpSmartCoding : SmartCodingT.SmartCoding_2;
                    break;
                case SmartCodingT.SmartCoding_4_AI:
                    retSmartCoding = isAISmartCodingExists ? tmpSmartCoding : SmartCodingT.SmartCoding_4;
                    break;
                case SmartCodingT.SmartCoding_5_AI:
                    retSmartCoding = isAISmartCodingExists ? tmpSmartCoding : SmartCodingT.SmartCoding_5;
                    break;
                case SmartCodingT.SmartCoding_0:
                default:
                    retSmartCoding = tmpSmartCoding;
                    break;
            }
            return retSmartCoding;
        }
        /// <summary>
        /// 他の画面を参照して、解像度のルール(対象Streamが有効の場合)を取得する
        /// </summary>
        public void GetResolutionRuleByOtherView(ImageModeInfoBase info, out bool isRotation90Or270, out bool isDDNSMiemasu, out bool isPrivacyCardEnable, out PrvTargetStreamT? privacyCardStreamTarget)
        {
            // Collects the settings from other screens that decide the resolution rules; callers
            // pass these outputs into Jpeg1ResolutionProcess and StreamResolutionProcess.
            isRotation90Or270 = IsRotation90Or270(info);
            DdnsServiceT? ddnsService = CgiParamMgr.GetValueByType<DdnsServiceT>(CgiReqT.DDNS, null);
            // True only when the DDNS value read equals DdnsService_6. A null read compares false,
            // so a missing value counts as not Miemasu.
            isDDNSMiemasu = (ddnsService == DdnsServiceT.DdnsService_6);
            isPrivacyCardEnable = info.IsPrivacyCardEnable();

            //プライバシーゾーンGuardOn時は 対象stream の設定 を取得する
            privacyCardStreamTarget = isPrivacyCardEnable ? CgiParamMgr.GetValueByType<PrvTargetStreamT>(CgiReqT.prvgrd_targetStream, null) : PrvTargetStreamT.PrvTargetStream_0;
        }
        /// <summary>
        /// 現在の画素モード、プライバシーガードオン/オフ、回転90orオフを取得して、[解像度(JPEG1)]の値を変更する。
        /// </summary>
        public void Jpeg1ResolutionProcess(ImageModeInfoBase info, List<ComboBoxElement> h264SizeComboBoxElementList
            , bool isRotation90Or270, bool isDDNSMiemasu, bool isPrivacyCardEnable, PrvTargetStreamT? privacyCardStreamTarget
            , Dictionary<int, EnumAttribute> allEnumAttributeDic, List<string> capabilityList, List<string> canUseValueList
            , Dictionary<int, EnumAttribute> canUsedEnumAttributeDic, Dictionary<int, string> canUseItemSource)
        {
            List<CgiReqT> inValidCgiList = null;
            List<H264SizeT> inValidH264SizeList = null;
            // Privacy guard counts only when a target stream was actually obtained, so an enabled
            // card with a null target follows the non-guard rules.
            isPrivacyCardEnable = isPrivacyCardEnable && privacyCardStreamTarget.HasValue;
            // The rules are checked in priority order. An effective DDNS Miemasu setting fixes
            // JPEG1 to one size and returns, so no later rule applies. Otherwise an active privacy
            // guard excludes the selections of the streams it covers (by CGI request). Only when
            // the guard is inactive do rotation 90/270 or panorama/quad exclude the 320-wide
            // sizes.
            if (IsDDNSMiemasu(isDDNSMiemasu, isPrivacyCardEnable))
            {
                //DDNS見えますの場合は320*180固定
                FixedH264SizeProcess(GetJpegH264SizeByDDNS(), info, StreamFlagT.JPEG, allEnumAttributeDic, canUseValueList, canUsedEnumAttributeDic, canUseItemSource);
                return;//■解像度(JPEG1)の制御ここまで■
            }
            else if (isPrivacyCardEnable)
            {
                //［プライバシーゾーン］＞［映像枠表示］＞［Guard］系、
                //または［プライバシーガード］＞［対象Stream］＞ Stream2 or Stream1&2 にて
                //[M0](附3 表A-3[プライバシーガード仕様]/[プライバシーゾーンガード系]/[ガード表示])
                //またはプライバシーガードON時(Stream2(第2ストリーム) or Stream1&2(第1第2同時))は取得した②解像度(JPEG1)の一覧を
                //Stream1画像サイズ：HSIZE に以下に示すものが含まれていた場合のみ下記の通りとなる。それ以外は②の値となる。
                //HSIZE=320：320×240（4:3）
                inValidCgiList = privacyCardStreamTarget.Value.ToCgiReqList();
            }
            else if (isRotation90Or270 || info.IsPanoramaOrQuadMode())
            {
                //Stream1(メイン画像) or 画素Mode(画像回転90 or 画像回転270 or Panorama or Quad)
                //[解像度(JPEG2)] ＝ 320:240（4:3）
                inValidH264SizeList = Fixed_H264Size_320;
            }

            //[Stream1〜4映像Mode制御]で4K or 5M時
            if (IsJpegResolutionByStream(info, inValidCgiList != null))
            {
                // The subclass decides whether JPEG1 copies the streams' selected sizes. Its
                // second argument is whether a guard exclusion list was built, not the raw privacy
                // flag.
                Jpeg1H264SizeListProcess(info, h264SizeComboBoxElementList, isPrivacyCardEnable,
                    inValidCgiList, inValidH264SizeList, allEnumAttributeDic, capabilityList, canUseValueList, canUsedEnumAttributeDic, canUseItemSource);
            }
            else
            {
                // This path lists every size matching the JPEG aspect ratio. It applies only the
                // size exclusions; the guard's CGI exclusion list is not used here.
                H264SizeByCapability(info, StreamFlagT.JPEG, inValidH264SizeList, allEnumAttributeDic, capabilityList
                    , canUseValueList, canUsedEnumAttributeDic, canUseItemSource);
            }
        }
        /// <summary>
        /// JPEGのFPS取得
        /// </summary>
        public double GetMaxFpsByRules(ImageFpsT ImageFps)
        {
            // The bool overload, implemented by the subclass, picks a frame-rate enum value from
            // whether the image fps is Fps_30. That member's attribute string is then converted to
            // a double.
            EnumAttribute fpsEnumAttribute = CommonResource.GetEnumAttributeByField(GetMaxFpsByRules(ImageFps == ImageFpsT.Fps_30));
            return fpsEnumAttribute.Value.ToDoubleValue(true);
        }
        /// <summary>
        /// 最大15FPSの値を取得する
        /// </summary>
        public H264NRFrameRateT Get15FpsOr12Point5FpsByFps(bool isFpsEqual30)
        {
            // The choice between the two members depends only on whether the image runs at 30 fps;
            // callers work out that flag.
            if (isFpsEqual30)
            {
                return H264NRFrameRateT.H264NRFrameRate_15;
            }
            return H264NRFrameRateT.H264NRFrameRate_12point5;
        }
        /// <summary>
        /// 最大10FPSの値を取得する
        /// </summary>
        public H264NRFrameRateT Get10FpsOr8Point3FpsByFps(bool isFpsEqual30)
        {
            // Same selection scheme as the 15-fps helper above, with the 10 and 8.3 members.
            if (isFpsEqual30)
            {
                return H264NRFrameRateT.H264NRFrameRate_10;
            }
            return H264NRFrameRateT.H264NRFrameRate_8point3;
        }
        /// <summary>
        /// 2688の場合、JPEG2,Stream2,Stream3 をOffする
        /// </summary>
        public void TurnOffStream2And3SwitchBy2688(StreamFlagT stream, ImageModeT imageMode, ComboBoxElement targetComboBoxElement)
        {
            // Only Stream2 and Stream3 are affected, and only in 2688 image mode; every other
            // stream or mode leaves the switch as it is.
            if (stream == StreamFlagT.Stream2 || stream == StreamFlagT.Stream3)
            {
                if (ImageModeInfoMgrBase.Instance.IsImageModeEquals2688(imageMode))
                {
                    this.TurnStreamSwitch(targetComboBoxElement, EnableT.Off);
                }
            }
        }
        /// <summary>
        /// Stream2,Stream3のSwitchを切替する
        /// </summary>
        public void TurnStreamSwitch(ComboBoxElement targetComboBoxElement, EnableT enable)
        {
            // Selects the item whose key equals the int value of enable, so the combo's
            // ItemsSource must contain both EnableT keys for this to take effect.
            targetComboBoxElement.GetComboBoxControl().SelectedValue = (int)enable;
        }
        /// <summary>
        /// 2688の場合、JPEG2 非表示 
        /// </summary>
        public bool IsJpeg2CollapsedBy2688(StreamFlagT stream, ImageModeT imageMode)
        {
            // Only JPEG2 is hidden, and only in 2688 mode.
            return (stream == StreamFlagT.JPEG2) && ImageModeInfoMgrBase.Instance.IsImageModeEquals2688(imageMode);
        }
        /// <summary>
        /// SMART CODING   Gop表示値取得
        /// </summary>
        public List<SmartCodingT> GetSmartCodingShowListForSeriesU(StreamFlagT stream, ImageModeT selectedImageMode, EncodeTypeT selectedEncodeType, H264FpriorityT selectedFpriority, bool isSameStream, List<ComboBoxElement> comboBoxElementList)
        {
            // An empty result means no smart coding choices. ChangeStreamGop collapses the combo
            // box and offers only key 0 when it receives an empty list.
            List<SmartCodingT> isShowList = new List<SmartCodingT>();
            try
            {
                // A stream shared with SD recording, 2688 mode, or the Stream1/Stream2 frame-rate
                // rule each yields an empty list right away.
                if (isSameStream || ImageModeInfoMgrBase.Instance.IsImageModeEquals2688(selectedImageMode) || !this.IsSmartCodingShowByStream1And2Framrate(stream, selectedImageMode, comboBoxElementList))
                {
                    return isShowList;
                }
                // With H.264 and image-quality frame priority, the full AI set is offered. With
                // other priorities only Off and the fourth mode are offered.
                if (selectedEncodeType == EncodeTypeT.EncodeType_2)//StreamType:H.264
                {
                    if (selectedFpriority == H264FpriorityT.H264Fpriority_4) //フレーム優先：画質
                    {
                        isShowList.Add(SmartCodingT.SmartCoding_0);
                        isShowList.Add(SmartCodingT.SmartCoding_1_AI);
                        isShowList.Add(SmartCodingT.SmartCoding_2_AI);
                        // Only the fourth mode goes through AddSmartCodingShowList, so it may
                        // become non-AI or be dropped by the capability check. The other entries
                        // are added in their AI form as they are.
                        this.AddSmartCodingShowList(stream, SmartCodingT.SmartCoding_4_AI, isShowList);
                        isShowList.Add(SmartCodingT.SmartCoding_5_AI);
                    }
                    else
                    {
                        isShowList.Add(SmartCodingT.SmartCoding_0);
                        this.AddSmartCodingShowList(stream, SmartCodingT.SmartCoding_4_AI, isShowList);
                    }
                }
                else
                {
                    // For encode types other than H.264, only image-quality priority offers
                    // choices; every other priority leaves the list empty, which hides the combo
                    // box.
                    if (selectedFpriority == H264FpriorityT.H264Fpriority_4) //フレーム優先：画質
                    {
                        isShowList.Add(SmartCodingT.SmartCoding_0);
                        isShowList.Add(SmartCodingT.SmartCoding_1_AI);
                        isShowList.Add(SmartCodingT.SmartCoding_2_AI);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged, and whatever entries were already added are still
                // returned.
                LogHelper.WriteLog(ex, "");
            }
            return isShowList;
        }
        /// <summary>
        /// Stream1とStream2のフレームレートによって、Smart codingを表示しない
        /// </summary>
        public bool IsSmartCodingShowByStream1And2Framrate(StreamFlagT stream, ImageModeT selectedImageMode, List<ComboBoxElement> comboBoxElementList)
        {
            // Starts as shown. Only Stream1 or Stream2 with a non-null element list can switch it
            // to hidden.
            bool isShow = true;
            if (stream == StreamFlagT.Stream1 || stream == StreamFlagT.Stream2)//StreamType:H.264
            {
                if (comboBoxElementList != null)
                {
                    // The threshold is the frame-rate enum member with underlying value 11 when
                    // the image mode runs at Fps_30, and 10 otherwise. Rates are compared by their
                    // underlying enum values.
                    H264NRFrameRateT tmpFrm = (H264NRFrameRateT)(ImageModeInfoMgrBase.Instance.GetTargetImageFps(selectedImageMode) == ImageFpsT.Fps_30 ? 11 : 10);
                    // Starting values used when a combo is missing or has no selection. With both
                    // switches Off and the lowest rate, missing controls never cause hiding.
                    Dictionary<CgiReqT, object> curDic = new Dictionary<CgiReqT, object>() { { CgiReqT.H264, EnableT.Off }, { CgiReqT.H264_2, EnableT.Off },
                { CgiReqT.H264NRFRAMERATE, H264NRFrameRateT.H264NRFrameRate_1 }, { CgiReqT.H264NRFRAMERATE_2, H264NRFrameRateT.H264NRFrameRate_1 }};
                    // If several elements carry the same CgiReq, the last one with a selection
                    // overwrites the earlier values.
                    foreach (var item in comboBoxElementList)
                    {
                        if (item.SelectedItem != null && item.SelectedItem is KeyValuePair<int, string>)
                        {
                            switch (item.CgiReq)
                            {
                                case CgiReqT.H264:
                                case CgiReqT.H264_2:
                                    curDic[item.CgiReq] = (EnableT)item.SelectedItem.Value.Key;
                                    break;
                                case CgiReqT.H264NRFRAMERATE:
                                case CgiReqT.H264NRFRAMERATE_2:
                                    curDic[item.CgiReq] = (H264NRFrameRateT)item.SelectedItem.Value.Key;
                                    break;
                                default:
                                    break;

                            }
                        }
                    }
                    // Hides only when both Stream1 and Stream2 H.264 switches are On and at least
                    // one of their rates is above the threshold. Example: at 30 fps the threshold
                    // is value 11, so a Stream2 rate with value 12 hides smart coding, while one
                    // with value 11 does not.
                    if (curDic[CgiReqT.H264].Equals(EnableT.On) && curDic[CgiReqT.H264_2].Equals(EnableT.On)
                        && ((((H264NRFrameRateT)curDic[CgiReqT.H264NRFRAMERATE]) > tmpFrm) || (((H264NRFrameRateT)curDic[CgiReqT.H264NRFRAMERATE_2]) > tmpFrm)))
                    {
                        isShow = false;
                    }
                }
            }
            return isShow;
        }
        /// <summary>
        /// 音声有の場合、AutoViqsを非表示 
        /// </summary>
        public Visibility GetAutoViqsVisibleForSeriesU(ImageModeT selectedImageMode, List<ComboBoxElement> comboBoxElementList)
        {
            // Visible unless any of these holds: 2688 mode, the Stream1/Stream2 frame-rate rule
            // hides smart coding, or the audio-based check refuses AutoViqs. An exception is
            // logged and leaves the value reached so far.
            Visibility autoViqsVisible = Visibility.Visible;
            try
            {
                if (ImageModeInfoMgrBase.Instance.IsImageModeEquals2688(selectedImageMode)
                || !this.IsSmartCodingShowByStream1And2Framrate(StreamFlagT.Stream1, selectedImageMode, comboBoxElementList)
                || !this.IsViqsShowByAudio())
                {
                    autoViqsVisible = Visibility.Collapsed;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
            return autoViqsVisible;
        }
        /// <summary>
        /// [Stream制御]の解像度
        /// </summary>
        public void StreamResolutionProcess(ComboBoxElement targetComboBoxElement, StreamFlagT stream, ImageModeInfoBase info, List<ComboBoxElement> h264SizeComboBoxElementList
            , bool isRotation90Or270, bool isDDNSMiemasu, bool isPrivacyCardEnable, PrvTargetStreamT? privacyCardStreamTarget
            , Dictionary<int, EnumAttribute> allEnumAttributeDic, List<string> capabilityList, List<string> canUseValueList
            , Dictionary<int, EnumAttribute> canUsedEnumAttributeDic, Dictionary<int, string> canUseItemSource, ref H264SizeT? selectedImageSize)
        {
            // The DDNS rule fixes only Stream4 (always) and Stream3 (when the subclass fixes it);
            // both return early. Stream1 and Stream2 still go through the normal rules below, even
            // under DDNS.
            if (this.IsDDNSMiemasu(isDDNSMiemasu, isPrivacyCardEnable && privacyCardStreamTarget.HasValue))
            {
                if (stream == StreamFlagT.Stream4)
                {
                    //320×180で固定
                    this.FixedH264SizeProcess(H264SizeT.H264Size_320x180, info, stream, allEnumAttributeDic, canUseValueList, canUsedEnumAttributeDic, canUseItemSource);
                    return; //■解像度(ストリーム)の制御ここまで■
                }
                else if (stream == StreamFlagT.Stream3 && this.IsStream3ResolutionFixed())
                {
                    this.FixedH264SizeProcess(H264SizeT.H264Size_640x360, info, stream, allEnumAttributeDic, canUseValueList, canUsedEnumAttributeDic, canUseItemSource);
                    return;
                }
            }
            // Exclusions collect here from independent rules and are checked with Contains, so
            // adding the same size twice has no effect.
            List<H264SizeT> inValidH264SizeList = new List<H264SizeT>();
            if (isRotation90Or270 || info.IsPanoramaOrQuadMode())
            {
                //[画素Mode]画像回転90 or 画像回転270 or Panorama or Quad時
                //0:320x240 8:320x180
                //対象Stream = Stream4 の時、解像度に 320:240（4:3）を含む 
                //対象Stream = Stream2 の時、解像度に 320:180（16:9）を含む 
                //対象Stream = Stream1、Stream3 の時、解像度に 320:240（4:3）を含む 
                inValidH264SizeList.AddRange(Fixed_H264Size_320);
            }

            // Under privacy guard with target PrvTargetStream_2_4, Stream3 may also lose its
            // 1280-wide sizes if the subclass asks for it.
            if (stream == StreamFlagT.Stream3)
            {
                //プライバシーガードON かつ (対象Stream = Stream2 or Stream1&2) でStream3 の時、
                //解像度データに 1280:960（4:3）または 1280:720（16:9） を含む場合
                if (this.IsPrivacyCardStream2AndStream4(isPrivacyCardEnable && privacyCardStreamTarget.HasValue, privacyCardStreamTarget.GetValueOrDefault())
                     && IsStream3Except1280())
                {
                    inValidH264SizeList.AddRange(Fixed_H264Size_1280);
                }
            }

            // For Stream2, the subclass may add sizes barred by Stream1's selection; the static
            // table above supplies such a list through GetStream2InvalidSizeListByStream1.
            if (stream == StreamFlagT.Stream2 && this.IsStream2MaxResolutionChanged())
            {
                //[Stream1の解像度]　　[МAX解像度]　　　［解像度（ｽﾄﾘｰﾑ2）］の値
                //第1ｽﾄﾘｰﾑ:2560x1440　Stream2:2560x1440以下　　　　3072x1728,3328x1872,3840x2160
                //第1ｽﾄﾘｰﾑ:2560x1920　Stream2:2560x1920以下　　　　3072x2304
                //第1ｽﾄﾘｰﾑ:3072x1728　Stream2:3072x1728以下　　　　2560x1440
                //第1ｽﾄﾘｰﾑ:3072x2304　Stream2:3072x2304以下　　　　2560x1920
                //第1ｽﾄﾘｰﾑ:3328x1872　Stream2:3328x1872以下　　　　2560x1440
                //第1ｽﾄﾘｰﾑ:3840x2160　Stream2:3840x2512以下　　　　2560x1440
                //上記に当てはまる場合はデフォルト値をセットする
                inValidH264SizeList.AddRange(this.GetInValidH264SizeForStream2ByStream1(h264SizeComboBoxElementList));
            }

            // Builds the list from sizes matching this stream's aspect ratio, minus all exclusions
            // and anything missing from the capability list.
            H264SizeByCapability(info, stream, inValidH264SizeList, allEnumAttributeDic, capabilityList, canUseValueList, canUsedEnumAttributeDic, canUseItemSource);

            // Under a PrvTargetStream_2_4 guard, the Stream2 and Stream4 combos are disabled. For
            // those streams the size to force is taken from the first element of the size list,
            // which must therefore have a selected item.
            if (this.IsPrivacyCardStream2AndStream4(isPrivacyCardEnable && privacyCardStreamTarget.HasValue, privacyCardStreamTarget.GetValueOrDefault()))
            {
                targetComboBoxElement.IsEnabled = (stream != StreamFlagT.Stream2) && (stream != StreamFlagT.Stream4);
                if (!targetComboBoxElement.IsEnabled && h264SizeComboBoxElementList != null)
                {
                    //プライバシーガードON
                    //対象Stream＝Stream2 or Stream1&2 の場合、「Stream4」の解像度を同時に設定する
                    ComboBoxElement stream2Element = h264SizeComboBoxElementList[0];
                    selectedImageSize = (H264SizeT)stream2Element.SelectedItem.Value.Key;
                }
            }
            else
            {
                // With no such guard, the combo is always re-enabled, undoing an earlier guard
                // state.
                targetComboBoxElement.IsEnabled = true;
            }
        }
        /// <summary>
        /// Stream画像解像度取得
        /// </summary>
        public void H264SizeByCapability(ImageModeInfoBase info, StreamFlagT streamFlag, List<H264SizeT> inValidH264SizeList
            , Dictionary<int, EnumAttribute> allEnumAttributeDic, List<string> capabilityList, List<string> canUseValueList
            , Dictionary<int, EnumAttribute> canUsedEnumAttributeDic, Dictionary<int, string> canUseItemSource)
        {
            // Gets this stream's aspect ratio for the image mode. Each candidate size is kept only
            // if its ratio matches, in the enumeration order of allEnumAttributeDic.
            object selectedImageRatio = ImageModeInfoMgrBase.Instance.GetImageRatioParam(info, streamFlag);

            foreach (var item in allEnumAttributeDic)
            {
                if (ImageModeInfoMgrBase.Instance.IsSameRatio((H264SizeT)item.Key, ImageModeInfoMgrBase.Instance.GetTargetImageRatio(selectedImageRatio)))
                {
                    // Passing the whole key/value pair lets H264SizeProcess use the attribute
                    // directly instead of looking it up again.
                    this.H264SizeProcess(item.Key, inValidH264SizeList, capabilityList, canUseValueList, canUsedEnumAttributeDic, canUseItemSource);
                }
            }
        }
        /// <summary>
        /// StreamもしくはJPEG解像度のレコードを見つけて、処理する。
        /// canUsedEnumAttributeDic：解像度可能値に入るEnumLibrary
        /// canUseItemSource：解像度可能値に入る表示リスト
        /// </summary>
        public void FixedH264SizeProcess(H264SizeT size, ImageModeInfoBase info, StreamFlagT streamFlag, Dictionary<int, EnumAttribute> allEnumAttributeDic, List<string> canUseValueList
            , Dictionary<int, EnumAttribute> canUsedEnumAttributeDic, Dictionary<int, string> canUseItemSource)
        {
            // The requested size is first mapped to the actual size for this image mode and
            // stream. If the mapped size is not in allEnumAttributeDic, nothing is added and the
            // list may stay empty.
            size = ImageModeInfoMgrBase.Instance.GetRealSizeBySameSize(size, info, streamFlag);

            if (allEnumAttributeDic != null && allEnumAttributeDic.Any(k => k.Key == (int)size))
            {
                KeyValuePair<int, EnumAttribute> enumData = allEnumAttributeDic.FirstOrDefault(k => k.Key == (int)size);
                // Passes only the int key, so H264SizeProcess looks the attribute up again. Null
                // exclusion and capability lists mean the fixed size bypasses both filters.
                this.H264SizeProcess(enumData.Key, null, null, canUseValueList, canUsedEnumAttributeDic, canUseItemSource);
            }
        }
        /// <summary>
        /// デフォルト選択値を取得する
        /// </summary>
        public int GetDefaultSelectValue<T>(T oldSelectedValue, List<string> canUseValueList, Dictionary<int, EnumAttribute> canUsedEnumAttributeDic, ImageRatioT imgaeRatio) where T : struct
        {
            // The previous selection is kept as is when it is still among the allowed keys.
            int selectedValue = Convert.ToInt32(oldSelectedValue);
            string oldSelectedValueStr = CommonResource.GetEnumAttributeByField(oldSelectedValue).Value;
            if (!canUsedEnumAttributeDic.ContainsKey(selectedValue))
            {
                // Picks a replacement with CommonFunc.GetClosestValue from the allowed value
                // strings, using the old value string as an int (0 when it does not parse).
                String strClosest = CommonFunc.GetClosestValue<string>(canUseValueList, oldSelectedValueStr.ToTypeDef<int>(0));
                if (typeof(T) == typeof(H264SizeT))
                {
                    // For resolutions, the chosen string is used as a width and turned back into a
                    // size with the given aspect ratio.
                    selectedValue = (int)ImageModeInfoMgrBase.Instance.GetH264SizeByWidth(strClosest.ToTypeDef<int>(0), imgaeRatio);
                }
                else
                {
                    // For other enums, the first key whose value string equals the chosen one; if
                    // none matches, FirstOrDefault yields key 0.
                    selectedValue = canUsedEnumAttributeDic.FirstOrDefault(p => p.Value.Value == strClosest).Key;
                }
            }
            return selectedValue;
        }
        /// <summary>
        /// MonityプライバシーゾーンONでなければ、JPEG2解像度によって、モニタリング用解像度を取得する
        /// </summary>
        public int? GetJpeg2Resolution(List<ComboBoxElement> h264SizeComboBoxElementList, bool isPrivacyCardEnable)
        {
            // Returns null under privacy guard; otherwise the JPEG2 size derived from the streams'
            // selections.
            if (isPrivacyCardEnable)
            {
                return null;
            }
            H264SizeT jpeg2ResolutionValue = GetJpeg2ResolutionValue(h264SizeComboBoxElementList);
            return (int)jpeg2ResolutionValue;
        }
        /// <summary>
        /// Fps制御
        /// targetComboBoxElement:対象のStreamコントロール
        /// selectedImageMode:Image Mode
        /// imageFps:selectedImageModeに足りないの場合、設定するFps
        /// h264ComboBoxElement:StreamのH.264(0.off/1.on)
        /// h264NRFrameRateComboBoxElement:StreamのH.264（Framerate）
        /// h264SizeComboBoxElementList:StreamのH.264 Size
        /// </summary>
        public void ChangeStreamFps(ComboBoxElement targetComboBoxElement, StreamFlagT stream, object selectedImageMode, ImageFpsT? imageFps
            , EncodeTypeT selectedEncodeType, ComboBoxElement h264ComboBoxElement, ComboBoxElement h264NRFrameRateComboBoxElement, List<ComboBoxElement> h264SizeComboBoxElementList)
        {
            ComboBox comboBox = targetComboBoxElement.GetComboBoxControl();
            // The old selection is captured before ItemsSource is replaced below, since replacing
            // the items can change SelectedValue.
            int? oldSelectedValue = (comboBox.SelectedValue != null ? (int?)comboBox.SelectedValue : null);
            //Stream
            ImageModeInfoBase info = ImageModeInfoMgrBase.Instance.GetTargetImageModeInfo(selectedImageMode);
            // An explicit imageFps overrides the fps stored in info before the allowed frame rates
            // are computed.
            info.ImageFps = imageFps ?? info.ImageFps;

            // The subclass supplies the allowed frame rates for this stream, encode type and the
            // other streams' settings.
            Dictionary<int, EnumAttribute> allEnumAttributeDic = GetJpegStreamFps(info, stream, selectedEncodeType, h264ComboBoxElement, h264NRFrameRateComboBoxElement, h264SizeComboBoxElementList);

            // Display texts and value strings are filled in the same order, so both hold one entry
            // per allowed key.
            Dictionary<int, string> canUseItemSource = new Dictionary<int, string>();
            List<string> canUseValueList = new List<string>();
            foreach (var item in allEnumAttributeDic)
            {
                canUseItemSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                canUseValueList.Add(item.Value.Value);
            }

            comboBox.ItemsSource = canUseItemSource;
            // Without an old selection, nothing is selected after the reload.
            if (oldSelectedValue.HasValue)
            {
                int select;
                string selectedFrameRateStr;
                // JPEG combos hold LiveIntT keys and stream combos hold H264NRFrameRateT keys; the
                // key is cast to the right enum to read its value string.
                if (stream == StreamFlagT.JPEG)
                {
                    LiveIntT live = (LiveIntT)oldSelectedValue.Value;
                    selectedFrameRateStr = CommonResource.GetEnumAttributeByField(live).Value;
                }
                else
                {
                    H264NRFrameRateT h264NRFrameRate = (H264NRFrameRateT)oldSelectedValue.Value;
                    selectedFrameRateStr = CommonResource.GetEnumAttributeByField(h264NRFrameRate).Value;
                }
                select = oldSelectedValue.Value;
                // If the old rate's value string is no longer allowed, the nearest allowed numeric
                // rate replaces it. If no entry matches the string found, FirstOrDefault yields
                // key 0.
                if (!allEnumAttributeDic.Any(p => p.Value.Value == selectedFrameRateStr))
                {
                    string strClosest = CommonFunc.GetClosestValue<string>(canUseValueList, selectedFrameRateStr.ToDoubleValue(true));
                    select = allEnumAttributeDic.FirstOrDefault(p => p.Value.Value == strClosest).Key;
                }
                comboBox.SelectedValue = select;
            }
        }
        /// <summary>
        /// 制御によってに、最大50Fpsのチェックを実行する
        /// </summary>
        /// <param name="imageModeInfo">ImageMode情報</param>
        /// <param name="streamFlag">Streamタイプ</param>
        /// <param name="isCheckedImageRotateEquals90">システムの画像回転90度のチェックを実行するか</param>
        /// <param name="isCheckedPrivacyCardEnable">プライバシーゾーンGuardOnのチェックを実行するか</param>
        /// <param name="isSizeRulesTuple">Sizeのルールによって、チェックを実行するかのタール</param>
        /// <param name="isFpsMoreThan20FpsTuple">H264NRFRAMERATEの値によって、Fpsの最大値のチェックを実行するかのタール</param>
        public bool IsFpsRulesExists(ImageModeInfoBase imageModeInfo, StreamFlagT? streamFlag, bool? isCheckedImageRotateEquals90 = null, bool? isCheckedPrivacyCardEnable = null,
            Tuple<bool, H264SizeT?, H264SizeT?, H264SizeT> isSizeRulesTuple = null, Tuple<bool, EnableT?, H264NRFrameRateT?> isFpsMoreThan20FpsTuple = null)
        {
            // True here means no rule has fired. Each enabled check may clear it, which skips the
            // remaining checks, and the method returns the inverse. A null stream flag returns
            // false.
            bool ret = true;
            if (streamFlag != null)
            {
                if (isCheckedImageRotateEquals90 == true)
                {
                    // Runs only when the caller asks for the rotation check. Example: the check is
                    // requested and the image is rotated 90, so ret becomes false and the method
                    // returns true.
                    ret = !IsRotation90Or270(imageModeInfo);
                }
                if (ret)
                {
                    if (isCheckedPrivacyCardEnable == true)
                    {
                        ret = !imageModeInfo.IsPrivacyCardEnable();
                    }
                }
                if (ret && isSizeRulesTuple != null && isSizeRulesTuple.Item1)
                {
                    // The size rule runs only when Item1 of the tuple is true. Items 2 and 3 are
                    // the two limiting sizes, and Item4 is the size rule passed on.
                    ret = !this.IsFpsRulesByLimtSize1AndLimitSize2(imageModeInfo, streamFlag.Value, isSizeRulesTuple.Item2, isSizeRulesTuple.Item3, isSizeRulesTuple.Item4);
                }
                if (ret && isFpsMoreThan20FpsTuple != null && isFpsMoreThan20FpsTuple.Item1)
                {
                    ret = !this.IsFpsRulesByH264NRFrameRateMoreThan20Fps(isFpsMoreThan20FpsTuple.Item2, isFpsMoreThan20FpsTuple.Item3);
                }
                // The stabilizer and mosaic checks are not gated by any parameter. With the base
                // defaults, both return false and never fire.
                if (ret && IsStabilizerOn())
                {
                    ret = false;
                }
                if (ret && IsPrvDispModeEqualsMosaic(imageModeInfo))
                {
                    ret = false;
                }
            }
            return !ret;
        }
        /// <summary>
        /// 制御によってに、最大50Fpsのチェックを実行する(ストリーム1～4)
        /// </summary>
        public bool IsStream1To4Fps(StreamFlagT? streamFlag)
        {
            // Stream1 through Stream4 take part in the fps size rule; JPEG and other flags do not.
            return streamFlag == StreamFlagT.Stream1 || IsStream2To4Fps(streamFlag);
        }
        /// <summary>
        /// 制御によってに、最大50Fpsのチェックを実行する(ストリーム2～4)
        /// </summary>
        public bool IsStream2To4Fps(StreamFlagT? streamFlag)
        {
            // Relies on Stream2, Stream3 and Stream4 being consecutive in StreamFlagT order. A
            // null flag makes both lifted comparisons false.
            return StreamFlagT.Stream2 <= streamFlag && streamFlag <= StreamFlagT.Stream4;
        }
        /// <summary>
        /// H264設定 == ON 時、最大50Fpsのチェックを実行する
        /// </summary>
        public bool IsFpsRulesByH264NRFrameRateMoreThan20Fps(EnableT? h264, H264NRFrameRateT? h264NRFrameRate)
        {
            // Counts only when H.264 is On and the rate is exactly the 20, 25 or 30 member; nulls
            // and any other rate return false.
            if (h264 == EnableT.On)
            {
                if (h264NRFrameRate == H264NRFrameRateT.H264NRFrameRate_20
                   || h264NRFrameRate == H264NRFrameRateT.H264NRFrameRate_25
                   || h264NRFrameRate == H264NRFrameRateT.H264NRFrameRate_30)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// フレーム優先の値修正
        /// </summary>
        public void ChangeFpriority(ComboBoxElement targetComboBoxElement, StreamFlagT stream, object selectedImageMode)
        {
            ComboBox comboBox = targetComboBoxElement.GetComboBoxControl();
            int? oldSelectedValue = (comboBox.SelectedValue != null ? (int?)comboBox.SelectedValue : null);
            //H264 Size制御(320×240)によって、STREAMの[フレーム優先]の制御
            var lstH264Fpriority = CommonResource.GetEnumAttributeByType(typeof(H264FpriorityT), true);
            //SD画像記録制御(Stream2,3)時　SD画像記録codecと同じ場合
            bool isSelectedSdReccodecSame = CameraDataRes.IsSelectedSdReccodecSameByStreamFlag(stream, selectedImageMode);
            // Priorities listed by the subclass are removed only when the stream's codec matches
            // the SD recording codec.
            List<H264FpriorityT> isNotSupportList = GetNotSupportFprioritySdSameStream();

            Dictionary<int, string> canUseItemSource = new Dictionary<int, string>();
            foreach (var item in lstH264Fpriority)
            {
                if (!(isSelectedSdReccodecSame && isNotSupportList.Contains((H264FpriorityT)item.Key)))
                {
                    canUseItemSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                }
            }
            comboBox.ItemsSource = canUseItemSource;
            if (oldSelectedValue.HasValue)
            {
                // Falls back to key 0 when the old priority is no longer offered.
                int select = canUseItemSource.ContainsKey(oldSelectedValue.Value) ? oldSelectedValue.Value : 0;
                comboBox.SelectedValue = select;
            }
        }
        /// <summary>
        /// SMART CODING、Gop表示値修正
        /// </summary>
        public void ChangeStreamGop(ComboBoxElement targetComboBoxElement, StreamFlagT stream, object selectedImageMode, EncodeTypeT selectedEncodeType, H264FpriorityT selectedFpriority, bool isSameStream, List<ComboBoxElement> comboBoxElementList)
        {
            //SMART CODING値を取得
            List<SmartCodingT> isShowList = this.GetSmartCodingShowList(stream, selectedImageMode, selectedEncodeType, selectedFpriority, isSameStream, comboBoxElementList);
            ComboBox comboBox = targetComboBoxElement.GetComboBoxControl();
            int? oldSelectedValue = (comboBox.SelectedValue != null ? (int?)comboBox.SelectedValue : null);
            var smartCodingDic = CommonResource.GetEnumAttributeByType(typeof(SmartCodingT), true);
            Dictionary<int, string> canUseItemSource = new Dictionary<int, string>();
            // With nothing to show, the combo is collapsed and only key 0 is offered. This keeps
            // the fallback selection of 0 below valid.
            if (isShowList == null || isShowList.Count == 0)
            {
                targetComboBoxElement.Visibility = Visibility.Collapsed;
                var item = smartCodingDic.FirstOrDefault(p => p.Key == 0);
                canUseItemSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
            }
            else
            {
                targetComboBoxElement.Visibility = Visibility.Visible;
                foreach (var item in smartCodingDic)
                {
                    // Entries are added in the resource dictionary's order, so the order of the
                    // show list does not affect display order.
                    if (isShowList.Contains((SmartCodingT)item.Key))
                    {
                        canUseItemSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                    }
                }
            }
            comboBox.ItemsSource = canUseItemSource;
            if (oldSelectedValue.HasValue)
            {
                // Keeps the old value if still offered, otherwise selects 0.
                int select = canUseItemSource.ContainsKey(oldSelectedValue.Value) ? oldSelectedValue.Value : 0;
                comboBox.SelectedValue = select;
            }
        }
        /// <summary>
        /// SMART CODINGの表示を取得する
        /// </summary>
        public void AddSmartCodingShowList(StreamFlagT stream, SmartCodingT smartCoding, List<SmartCodingT> isShowList)
        {
            // The value added may be the converted AI or non-AI form, and it is skipped when the
            // capability check returns null.
            SmartCodingT? retSmartCoding = this.GetSmartCodingItem(stream, smartCoding);
            if (retSmartCoding.HasValue)
            {
                isShowList.Add(retSmartCoding.Value);
            }
        }
        /// <summary>
        /// SMART CODING   Gop表示値取得(参照非同期の場合)
        /// </summary>
        public List<SmartCodingT> SimpleGopControlForNotSameStream(StreamFlagT stream, object selectedImageMode, EncodeTypeT selectedEncodeType, H264FpriorityT selectedFpriority)
        {
            // Same H.264 and priority branches as the SeriesU variant, without its early-empty
            // conditions. Here only the fifth AI mode depends on privacy guard.
            List<SmartCodingT> isShowList = new List<SmartCodingT>();
            if (selectedEncodeType == EncodeTypeT.EncodeType_2)        //StreamType:H.264
            {
                if (selectedFpriority == H264FpriorityT.H264Fpriority_4)    //フレーム優先：画質
                {
                    isShowList.Add(SmartCodingT.SmartCoding_0);
                    isShowList.Add(SmartCodingT.SmartCoding_1_AI);
                    isShowList.Add(SmartCodingT.SmartCoding_2_AI);
                    this.AddSmartCodingShowList(stream, SmartCodingT.SmartCoding_4_AI, isShowList);
                    bool isPrivacyCardEnable = ImageModeInfoMgrBase.Instance.GetTargetImageModeInfo(selectedImageMode).IsPrivacyCardEnable();
                    PrvTargetStreamT? privacyCardStreamTarget = CgiParamMgr.GetValueByType<PrvTargetStreamT>(CgiReqT.prvgrd_targetStream, null);
                    // A null guard target gives an empty stream list, so the fifth AI mode stays
                    // offered.
                    List<StreamFlagT> privacyCardStreamTargetList = privacyCardStreamTarget != null ? privacyCardStreamTarget.Value.ToStreamFlags() : new List<StreamFlagT>();
                    // The fifth AI mode is left out only when the privacy card is enabled and this
                    // stream is among the guard's targets.
                    if (!isPrivacyCardEnable || !privacyCardStreamTargetList.Contains(stream))
                    {
                        isShowList.Add(SmartCodingT.SmartCoding_5_AI);
                    }
                }
                else
                {
                    isShowList.Add(SmartCodingT.SmartCoding_0);
                    this.AddSmartCodingShowList(stream, SmartCodingT.SmartCoding_4_AI, isShowList);
                }
            }
            else
            {
                if (selectedFpriority == H264FpriorityT.H264Fpriority_4)    //フレーム優先：画質
                {
                    isShowList.Add(SmartCodingT.SmartCoding_0);
                    isShowList.Add(SmartCodingT.SmartCoding_1_AI);
                    isShowList.Add(SmartCodingT.SmartCoding_2_AI);
                }
            }
            return isShowList;
        }
        #endregion
        #region Private Methods
        private bool IsPrivacyCardStream2AndStream4(bool isPrivacyCardEnable, PrvTargetStreamT privacyCardStreamTarget)
        {
            // True only for an enabled guard whose target is PrvTargetStream_2_4.
            return isPrivacyCardEnable && privacyCardStreamTarget == PrvTargetStreamT.PrvTargetStream_2_4;
        }
        /// <summary>
        /// AI SmartCodingが選択可能かの取得
        /// </summary>
        private bool IsAISmartCodingExists()
        {
            // The answer depends on which members the resource dictionary holds. Both 7_AI and
            // 3_AI defer to the subclass; 7_AI alone means true; anything else, including a null
            // dictionary, means false.
            var smartCodingDic = CommonResource.GetEnumAttributeByType(typeof(SmartCodingT), true);
            if (smartCodingDic != null)
            {
                bool isContains7_AI = smartCodingDic.ContainsKey((int)SmartCodingT.SmartCoding_7_AI);
                bool isContains3_AI = smartCodingDic.ContainsKey((int)SmartCodingT.SmartCoding_3_AI);

                if (isContains7_AI && isContains3_AI)
                {
                    //V01はSmartCoding_3_AI,SmartCoding_7_AIのAI以外のパラメーターに従う。
                    return this.IsAISmartCodingExistsBySameCameraType();
                }
                else if (isContains7_AI)
                {
                    //カメラの機種ごとに選択可能なSmartCodingへの変換
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Stream画像解像度の処理取得
        /// obj：KeyValuePair(int, EnumAttribute) or int
        /// inValidH264SizeList：制御によって、制限値一覧
        /// canUsedEnumAttributeDic：解像度可能値に入るEnumLibrary
        /// canUseItemSource：解像度可能値に入る表示リスト
        /// </summary>
        private void H264SizeProcess(object obj, List<H264SizeT> inValidH264SizeList, List<string> capabilityList
            , List<string> canUseValueList, Dictionary<int, EnumAttribute> canUsedEnumAttributeDic, Dictionary<int, string> canUseItemSource)
        {
            int key;
            EnumAttribute enumAttribute = null;
            // Accepts a key/value pair (attribute already known) or a boxed int (attribute looked
            // up by size). Any other object is ignored.
            if (obj is KeyValuePair<int, EnumAttribute>)
            {
                KeyValuePair<int, EnumAttribute> enumData = (KeyValuePair<int, EnumAttribute>)obj;
                key = enumData.Key;
                enumAttribute = enumData.Value;
            }
            else if (obj is int)
            {
                key = (int)obj;
                enumAttribute = CommonResource.GetEnumAttributeByField(((H264SizeT)key));
            }
            else
            {
                return;
            }
            // Nothing is added when canUseItemSource is null or already has the key, so each size
            // appears once and the first entry added wins. canUseValueList and
            // canUsedEnumAttributeDic must be non-null whenever canUseItemSource is.
            if (enumAttribute != null && canUseItemSource != null && !canUseItemSource.ContainsKey(key))     //ローカル(解像度可能値)に該当Keyが存在しない
            {
                //制約リストの除外値かどうかチェック
                if (inValidH264SizeList == null || !inValidH264SizeList.Contains((H264SizeT)key))
                {
                    //機能対応フラグリストに含むかどうかチェック
                    if (capabilityList == null || capabilityList.Contains(enumAttribute.Value))
                    {
                        //ローカルリストに存在しない場合Add
                        canUseValueList.Add(enumAttribute.Value);
                        //ローカルディクショナリーに存在しない場合Add
                        canUsedEnumAttributeDic.AddOrUpdate(key, enumAttribute);
                        //ローカルディクショナリーに存在しない場合Add
                        canUseItemSource.Add(key, CommonFunc.GetLanguageStr(enumAttribute.LanId));
                    }
                }
            }
        }
        /// <summary>
        /// DDNSの「参加型プラットホーム(Miemasu)」を設定されている場合true。
        /// </summary>
        public bool IsDDNSMiemasu(bool isDDNSMiemasu, bool isPrivacyCardEnable)
        {
            // An effective Miemasu setting is cancelled by an active privacy guard or by the
            // subclass's AI-VMD rule; the AI-VMD rule is consulted only when the flag starts true.
            if (isDDNSMiemasu)
            {
                //DDNSの「参加型プラットホーム(Miemasu)」設定時、プライバシーゾーンをオンにすると、DDNSの「参加型プラットホーム(Miemasu)」は効かなくする
                //カメラ機種依存
                //①APIV1.03、②APIV1.10
                if (isPrivacyCardEnable || IsDDNSMiemasuByAiVmd())
                {
                    isDDNSMiemasu = false;
                }
            }
            return isDDNSMiemasu;
        }
        /// <summary>
        /// 自動調整変更によって、「自動調整」が反映する可能性の確認メッセージを表示するかの取得
        /// isShow：現在、確認メッセージを表示する
        /// dic：今回反映する設定変更メニューと設定内容
        /// cgiReq：現在確認中の設定変更メニュー
        /// isChangedMenu：設定変更メニュー変更またはRBを表示する場合、True
        /// </summary>
        public bool CheckIsShowViqsChangedMsgByAuto(bool isShow, Dictionary<CgiReqT, int> dic, CgiReqT cgiReq, ref bool isChangedMenu)
        {
            // Only settings present in dic and supported by the camera model count. Both results
            // accumulate across calls: isShow and isChangedMenu are only ever set to true, never
            // cleared.
            if (dic != null && dic.ContainsKey(cgiReq) && CgiParamMgr.IsSupportByCameraModel(cgiReq, ""))
            {
                EnableT? oldVal = CgiParamMgr.GetValueByType<EnableT>(cgiReq, null);
                EnableT newVal = (EnableT)dic[cgiReq];
                if (!isShow)
                {
                    // The message is needed when a setting turns from Off to On. Example: old Off,
                    // new On sets isShow; old On, new Off leaves isShow but still marks the menu
                    // changed.
                    isShow = (oldVal == EnableT.Off && newVal == EnableT.On);
                }
                // A null old value differs from any new value, so an unread setting always counts
                // as a change.
                isChangedMenu = isChangedMenu || isShow || (oldVal != newVal);
            }
            return isShow;
        }
        /// <summary>
        /// 参照ストリームが製1ストリームの場合の最大解像度の制約リスト
        /// </summary>
        public List<H264SizeT> GetStream2InvalidSizeListByStream1(List<ComboBoxElement> h264SizeComboBoxElementList)
        {
            List<H264SizeT> inValidH264SizeList = new List<H264SizeT>();

            // With no Stream1 selection, the default enum member is looked up, which is not a key
            // in the table, so the result is an empty list.
            H264SizeT stream1Size = this.GetSelectItemByCgiReq<H264SizeT>(h264SizeComboBoxElementList, CgiReqT.H264SIZE);
            if (Stream2SizeLimitByStream1Dic.ContainsKey(stream1Size))
            {
                inValidH264SizeList = Stream2SizeLimitByStream1Dic[stream1Size];
            }

            return inValidH264SizeList;
        }
        /// <summary>
        /// 5M画素対応
        /// 制約条件から取得した必要値で、５０fpsを制御するかの取得
        /// 制御かどうかの情報に従って、最大50を戻す
        /// </summary>
        public double? GetMaxFpsByRulesBy5M(ImageModeInfoBase imageModeInfo, StreamFlagT? streamFlag = null, H264SizeT? stream2Size = null, H264SizeT? stream4Size = null)
        {
            // Only the size rule is active here (rotation and privacy checks are off), and only
            // for Stream1–4, using 3072x1728 as the size rule. A hit caps fps at the value derived
            // from the image fps; null means no cap.
            if (this.IsFpsRulesExists(imageModeInfo, streamFlag, false, false, new Tuple<bool, H264SizeT?, H264SizeT?, H264SizeT>(IsStream1To4Fps(streamFlag), stream2Size, stream4Size, H264SizeT.H264Size_3072x1728)))
            {
                return this.GetMaxFpsByRules(imageModeInfo.ImageFps);
            }
            return null;
        }
        /// <summary>
        /// ストリームの制約条件から取得した必要値で、５０fpsを制約するかの取得
        /// 制御かどうかの情報に従って、最大50を戻す
        /// </summary>
        public Dictionary<int, EnumAttribute> StreamFpsLimitBy5M(ImageModeInfoBase info, StreamFlagT streamFlag, EncodeTypeT selectedEncodeType, List<ComboBoxElement> h264SizeComboBoxElementList)
        {
            H264SizeT? stream2Size = null;
            H264SizeT? stream4Size = null;
            if (h264SizeComboBoxElementList != null)
            {
                // Stream2's and Stream4's selected sizes become the two limiting sizes; without a
                // list, both stay null and the subclass sees no size limit.
                stream2Size = this.GetSelectItemByCgiReq<H264SizeT>(h264SizeComboBoxElementList, CgiReqT.H264SIZE_2);
                stream4Size = this.GetSelectItemByCgiReq<H264SizeT>(h264SizeComboBoxElementList, CgiReqT.H264SIZE_4);
            }
            // The cap returned by the subclass's rule overload, possibly null, is handed to
            // GetFrameRateByFps to build the allowed rate list.
            return ImageModeInfoMgrBase.Instance.GetFrameRateByFps(info, streamFlag, selectedEncodeType, this.GetMaxFpsByRules(info, streamFlag, stream2Size, stream4Size));
        }
        /// <summary>
        /// 2688の際に、Stream2とStream3しか操作できません
        /// </summary>
        public bool IsStream2or3EnabledImageModeEquals2688(ImageModeT mode, StreamFlagT streamFlag)
        {
            if (streamFlag == StreamFlagT.Stream2 || streamFlag == StreamFlagT.Stream3)
            {
                // Stream2 and Stream3 are enabled only when IsImageModeEquals2688 called without
                // arguments returns false; every other stream is always enabled.
                return !ImageModeInfoMgrBase.Instance.IsImageModeEquals2688();
            }
            return true;
        }
        #endregion
        #region virtual function
        /// <summary>
        /// JPEG1かで制御値の設定元の変更
        /// </summary>
        public abstract int? GetJpeg2ResolutionForJpeg1(ImageModeInfoBase info, List<ComboBoxElement> h264SizeComboBoxElementList, bool isPrivacyCardEnable, Dictionary<int, EnumAttribute> allEnumAttributeDic);

        /// <summary>
        /// Decides whether JPEG1 copies the streams' selected sizes; the second argument is whether
        /// a guard CGI exclusion list exists.
        /// </summary>
        public abstract bool IsJpegResolutionByStream(ImageModeInfoBase info, bool isPrivacyCardEnable);

        /// <summary>
        /// AI-VMDによって、DDNSの「参加型プラットホーム(Miemasu)」が効かないかの取得
        /// </summary>
        public abstract bool IsDDNSMiemasuByAiVmd();

        /// <summary>
        /// Stream1の解像度によって、Stream2の最大解像度が変わるかの取得
        /// </summary>
        public abstract bool IsStream2MaxResolutionChanged();

        /// <summary>
        /// Stream1の解像度によって、Stream2の除外解像度一覧を取得
        /// </summary>
        public abstract List<H264SizeT> GetInValidH264SizeForStream2ByStream1(List<ComboBoxElement> h264SizeComboBoxElementList);

        /// <summary>
        /// Stream3の解像度を固定するかの取得
        /// </summary>
        public abstract bool IsStream3ResolutionFixed();

        /// <summary>
        /// Stream3の解像度から1280を除外するかの取得
        /// </summary>
        public abstract bool IsStream3Except1280();

        /// <summary>
        /// JPEGもしくはStreamのFps一覧を取得
        /// </summary>
        public abstract Dictionary<int, EnumAttribute> GetJpegStreamFps(ImageModeInfoBase info, StreamFlagT streamFlag, EncodeTypeT selectedEncodeType, ComboBoxElement h264ComboBoxElement, ComboBoxElement h264NRFrameRateComboBoxElement, List<ComboBoxElement> h264SizeComboBoxElementList);

        /// <summary>
        /// SD画像記録codecと同じ場合、選択できないフレーム優先一覧を取得
        /// </summary>
        public abstract List<H264FpriorityT> GetNotSupportFprioritySdSameStream();

        /// <summary>
        /// SMART CODINGの表示一覧を取得
        /// </summary>
        public abstract List<SmartCodingT> GetSmartCodingShowList(StreamFlagT stream, object selectedImageMode, EncodeTypeT selectedEncodeType, H264FpriorityT selectedFpriority, bool isSameStream, List<ComboBoxElement> comboBoxElementList);

        /// <summary>
        /// Streamが存在するかの取得
        /// </summary>
        public abstract bool IsStreamExists(StreamFlagT stream);

        /// <summary>
        /// JPEG2解像度が1280になるかの取得
        /// </summary>
        public abstract bool IsJpeg2Resolution1280(ImageModeInfoBase info);

        /// <summary>
        /// 最大Fpsの値を取得する
        /// </summary>
        public abstract H264NRFrameRateT GetMaxFpsByRules(bool isFpsEqual30);

        /// <summary>
        /// 制約条件によって、最大Fpsを取得する
        /// </summary>
        public abstract double? GetMaxFpsByRules(ImageModeInfoBase imageModeInfo, StreamFlagT? streamFlag = null, H264SizeT? limitSize1 = null, H264SizeT? limitSize2 = null, EnableT? h264 = null, H264NRFrameRateT? h264NRFrameRate = null);

        /// <summary>
        /// DDNSの「参加型プラットホーム(Miemasu)」時 の 解像度(JPEG1)の値で決まる。
        /// </summary>
        /// <returns></returns>
        public virtual H264SizeT GetJpegH264SizeByDDNS()
        {
            // Default JPEG1 size under DDNS Miemasu; subclasses may return another size.
            return H264SizeT.H264Size_320x180;
        }

        /// <summary>
        /// ビデオの回転の有無
        /// </summary>
        public virtual bool IsRotation90Or270(ImageModeInfoBase info)
        {
            // Default rotation test delegates to the image-mode info; subclasses may replace it.
            return info.IsImageRotate90And270();
        }

        /// <summary>
        /// 画像モードとパターンによって、DDNSが「参加型プラットホーム(Miemasu)」に設定している場合、DDNSのチェックボックスはチェック不能になるの判断
        /// ディフォルト：true
        /// </summary>
        /// <param name="imgModeSelectedItem"></param>
        /// <param name="imgPatternSelectedItem"></param>
        /// <returns></returns>
        public virtual bool IsLimitByDDNSWhen50or60Fps(KeyValuePair<int, string>? imgModeSelectedItem, KeyValuePair<int, string>? imgPatternSelectedItem)
        {
            // By default, DDNS is always limited in 50/60 fps modes.
            return true;
        }

        /// <summary>
        /// JPEG2解像度の値を取得
        /// </summary>
        public virtual H264SizeT GetJpeg2ResolutionValue(List<ComboBoxElement> h264SizeComboBoxElementList)
        {
            // Default JPEG2 size; it changes to 1280x720 only when the stream sizes match one of
            // the combinations checked below.
            H264SizeT ret = H264SizeT.H264Size_640x360;
            if (h264SizeComboBoxElementList != null)
            {
                H264SizeT stream2or3or4Size_1920x1080 = H264SizeT.H264Size_1920x1080;
                H264SizeT stream2or3or4Size_1280x720 = H264SizeT.H264Size_1280x720;
                H264SizeT jpeg2_320x180 = H264SizeT.H264Size_320x180;
                H264SizeT jpeg2_320x240 = H264SizeT.H264Size_320x180;
                H264SizeT jpeg2_1280x720 = H264SizeT.H264Size_1280x720;

                H264SizeT? stream2Size = null;
                H264SizeT? stream3Size = null;
                H264SizeT? stream4Size = null;

                // A stream whose combo has no selection stays null, and a null never matches the
                // comparisons below.
                foreach (var item in h264SizeComboBoxElementList)
                {
                    if (item.SelectedItem != null && item.SelectedItem is KeyValuePair<int, string>)
                    {
                        switch (item.CgiReq)
                        {
                            case CgiReqT.H264SIZE_2:
                                stream2Size = (H264SizeT)item.SelectedItem.Value.Key;
                                break;
                            case CgiReqT.H264SIZE_3:
                                stream3Size = (H264SizeT)item.SelectedItem.Value.Key;
                                break;
                            case CgiReqT.H264SIZE_4:
                                stream4Size = (H264SizeT)item.SelectedItem.Value.Key;
                                break;
                            default:
                                break;
                        }
                    }
                }
                // Requires Stream2 at 1920x1080, plus either Stream3 at 1280x720 with Stream4
                // equal to jpeg2_320x240, or Stream3 at 320x180 with Stream4 at 1280x720.
                if (stream2or3or4Size_1920x1080 == stream2Size
                    && ((stream2or3or4Size_1280x720 == stream3Size && jpeg2_320x240 == stream4Size)
                        || (jpeg2_320x180 == stream3Size && jpeg2_1280x720 == stream4Size)))
                {
                    ret = H264SizeT.H264Size_1280x720;
                }
            }
            return ret;
        }

        public virtual bool IsStreamEnabled(ImageModeT mode, StreamFlagT streamFlag)
        {
            // By default every stream is enabled in every mode.
            return true;
        }

        /// <summary>
        /// Stream切替
        /// </summary>
        public virtual void ChangeStreamSwitch(ComboBoxElement targetComboBoxElement, StreamFlagT stream, object selectedImageMode) { }

        /// <summary>
        /// パラメーターによって、“自動調整”が反映する可能性を確認メッセージのcgiとstreamの取得
        /// 戻り値：key:cgiReqT value:streamFlag
        /// </summary>
        public virtual Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetAutoViqsParam(JpegStreamChangedT jpegStreamChanged)
        {
            // An empty map means this model defines no automatic changes; the same holds for the
            // other empty-map defaults below.
            return new Dictionary<JpegStreamChangedFuncT, StreamFlagT>(); //カメラ機種依存するため、オーバーライド使用です
        }
        /// <summary>
        /// 自動映像安定化：全てのチャンネルの「自動映像安定化」がオフかの便利関数
        /// ディフォルト:false
        /// </summary>
        public virtual bool IsStabilizerOn()
        {
            // The default false keeps the stabilizer check in IsFpsRulesExists from ever firing.
            return false;
        }
        /// <summary>
        /// Stream制御変更によって、<オプション表示方法>が<モザイク>に制限する
        /// ディフォルト:false
        /// </summary>
        public virtual bool IsPrvDispModeEqualsMosaic(ImageModeInfoBase info)
        {
            // The default false keeps the mosaic check in IsFpsRulesExists from ever firing.
            return false;
        }
        /// <summary>
        /// AutoViqsの自動変更
        /// </summary>
        public virtual void AutoChangeAutoViqs(ComboBoxElement targetComboBoxElement, object selectedImageMode, List<ComboBoxElement> comboBoxElementList) { }

        /// <summary>
        /// コンボボックス一覧が存在するか、不要かの取得
        /// </summary>
        public virtual bool IsComboBoxElementListExistsOrNoNeed(StreamFlagT flag, Dictionary<Type, object> paramObjs, ref List<ComboBoxElement> comboBoxElementList)
        {
            // By default the element list is treated as present or not needed, and it is left
            // unchanged.
            return true;
        }
        /// <summary>
        /// SMART CODING変更によって、自動変更するcgiとstreamの取得
        /// </summary>
        public virtual Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetAutoChangedBySmartCoding(StreamFlagT stream)
        {
            return new Dictionary<JpegStreamChangedFuncT, StreamFlagT>(); //カメラ機種依存するため、オーバーライド使用です
        }
        /// <summary>
        /// directory/json1の初期化と動いている仕様書で単なるコードのリファクタリング
        /// </summary>
        public virtual void Jpeg1H264SizeListProcess(ImageModeInfoBase info, List<ComboBoxElement> h264SizeComboBoxElementList, bool isPrivacyCardEnable
            , List<CgiReqT> inValidCgiList, List<H264SizeT> inValidH264SizeList, Dictionary<int, EnumAttribute> allEnumAttributeDic
            , List<string> capabilityList, List<string> canUseValueList, Dictionary<int, EnumAttribute> canUsedEnumAttributeDic
            , Dictionary<int, string> canUseItemSource)
        {
            //CgiReqT.JPEG_SIZEはモニタリング用解像度以外の場合、取得してセットする
            foreach (ComboBoxElement item in h264SizeComboBoxElementList)
            {
                // Each selected stream size is copied into the JPEG1 list unless its CGI request
                // is in the guard exclusion list. Copies still pass the size exclusions and the
                // capability filter. The list must not be null.
                if (item.SelectedItem != null && item.SelectedItem is KeyValuePair<int, string>)
                    if (inValidCgiList == null || !inValidCgiList.Contains(item.CgiReq))
                    {
                        this.H264SizeProcess(item.SelectedItem.Value.Key, inValidH264SizeList, capabilityList
                            , canUseValueList, canUsedEnumAttributeDic, canUseItemSource);
                    }
            }
            // A JPEG2-derived size from the subclass is added last, without exclusion or
            // capability filtering; a size already present is not added twice.
            int? jpeg2Resolution = this.GetJpeg2ResolutionForJpeg1(info, h264SizeComboBoxElementList, isPrivacyCardEnable, allEnumAttributeDic);
            if (jpeg2Resolution.HasValue)
            {
                this.H264SizeProcess(jpeg2Resolution.Value, null, null
                    , canUseValueList, canUsedEnumAttributeDic, canUseItemSource);
            }
        }
        /// <summary>
        /// directory/json1の初期化と動いている仕様書で単なるコードのリファクタリング
        /// </summary>
        public virtual void Jpeg2ResolutionProcess(ImageModeInfoBase info, List<ComboBoxElement> h264SizeComboBoxElementList
            , bool isRotation90Or270, bool isDDNSMiemasu, bool isPrivacyCardEnable, PrvTargetStreamT? privacyCardStreamTarget
            , Dictionary<int, EnumAttribute> allEnumAttributeDic, List<string> capabilityList, List<string> canUseValueList
            , Dictionary<int, EnumAttribute> canUsedEnumAttributeDic, Dictionary<int, string> canUseItemSource)
        {
            // A model that allows a 1280 JPEG2 derives the size from the streams; otherwise
            // 2560x1920 is used. Either result is kept only if it exists for the image mode.
            H264SizeT jpeg2Result = (this.IsJpeg2Resolution1280(info)) ? this.GetJpeg2ResolutionValue(h264SizeComboBoxElementList) : H264SizeT.H264Size_2560x1920;
            this.FixedH264SizeProcess(jpeg2Result, info, StreamFlagT.JPEG2, allEnumAttributeDic, canUseValueList, canUsedEnumAttributeDic, canUseItemSource);
        }
        public virtual Type GetImageModeOrImagePatternType()
        {
            // Default type used to read the image mode selection; subclasses may return a pattern
            // type instead.
            return typeof(ImageModeT);
        }

        /// <summary>
        /// 自動調整の仕様を（プライバシーゾーン(プライバシーガード)の変更）が所有しているので、
        /// 自動変更するとき、JPEG2の場合を除く
        /// </summary>
        public virtual List<Dictionary<Type, object>> GetChangeAutoParamDic(JpegStreamChangedFuncT func, List<Dictionary<Type, object>> paramList)
        {
            // For privacy-guard automatic changes, a copy of the list is returned without the
            // first JPEG2 entry. The caller's list is left intact, and other functions get the
            // same list back.
            if (func == JpegStreamChangedFuncT.AutoByPrivacyGuard)
            {
                List<Dictionary<Type, object>> list = new List<Dictionary<Type, object>>(paramList);
                var removeItem = list.FirstOrDefault(v =>
                            v != null && v.ContainsKey(typeof(StreamFlagT))
                            && v[typeof(StreamFlagT)] != null && v[typeof(StreamFlagT)].Equals(StreamFlagT.JPEG2));
                list.Remove(removeItem);
                return list;
            }
            return paramList;
        }
        /// <summary>
        /// Stream1のFpsの制御によって、Stream2,3,4以下（Stream2<=Stream<=Stream4）のFpsを縮短する
        /// </summary>
        public virtual Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetLimitStreamFpsByStream1Fps()
        {
            return new Dictionary<JpegStreamChangedFuncT, StreamFlagT>(); //カメラ機種依存するため、オーバーライド使用です
        }

        /// <summary>
        /// 因果関係関数定義
        /// </summary>
        public virtual Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetAutoChangeTransmission()
        {
            return new Dictionary<JpegStreamChangedFuncT, StreamFlagT>(); //カメラ機種依存するため、オーバーライド使用
        }
        /// <summary>
        /// Vermont:StreamSwitch変更通知受信。
        /// Memphis:拡大サムネイルはライブサイズ選択時、IPROのRTSP受信カウントを減らすために
        ///        拡大サムネイル側のRTSPプレイを止める。
        ///        ImageMode変更でなく、ライブサイズ変更
        /// </summary>
        public virtual bool IsStopPsApiWhenLiveSizeChanged()
        {
            return false;
        }
        /// <summary>
        /// directoryの初期化と動いている仕様書で単なるコードのリファクタリング
        /// </summary>
        public virtual bool IsFpsRulesByLimtSize1AndLimitSize2(ImageModeInfoBase imageModeInfo, StreamFlagT streamFlag, H264SizeT? limitSize1, H264SizeT? limitSize4, H264SizeT maxSize2Rule)
        {
            // True when the first size equals the actual size of maxSize2Rule for this mode, or is
            // 2560x1920 or 2560x1440, or when the second size is 1280x720. Nulls never match.
            // Example: from the 5M path, the rule size is 3072x1728.
            if (limitSize1 == ImageModeInfoMgrBase.Instance.GetRealSizeBySameSize(maxSize2Rule, imageModeInfo, streamFlag)
                || limitSize1 == H264SizeT.H264Size_2560x1920
                || limitSize1 == H264SizeT.H264Size_2560x1440
                || limitSize4 == H264SizeT.H264Size_1280x720
                )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Grandを基づいて、Fpsを制御するかの取得
        /// </summary>
        public virtual CgiReqT GetLimitFpsByLimitSize1()
        {
            // Default CGI request whose size acts as the first fps-limiting size.
            return CgiReqT.H264SIZE_2;
        }
        /// <summary>
        /// Grandを基づいて、Fpsを制御するかの取得(Santaの場合)
        /// </summary>
        public virtual CgiReqT GetLimitFpsByLimitSize2()
        {
            // Default CGI request whose size acts as the second fps-limiting size.
            return CgiReqT.H264SIZE_4;
        }
        /// <summary>
        /// 書式とスタイルの統一
        /// </summary>
        public virtual bool IsJpegEnabled(object imageMode)
        {
            // By default JPEG is enabled for every image mode.
            return true;
        }

        public virtual bool IsImageModeOrImagePatternExists(KeyValuePair<int, string>? imgModeSelectedItem, KeyValuePair<int, string>? imgPatternSelectedItem, ref object selectedImageMode)
        {
            // The default reads only the image mode and ignores the pattern. selectedImageMode is
            // written only when a mode is selected.
            if (imgModeSelectedItem != null)
            {
                selectedImageMode = (ImageModeT)imgModeSelectedItem.Value.Key;
                return true;
            }
            return false;
        }

        public virtual bool IsLiveStreamExists(StreamFlagT streamFlag, EnlargeThumbnailViewModel vm, ref object selectImageMode)
        {
            // By default the live stream is always treated as present, and selectImageMode is left
            // unchanged.
            return true;
        }
        public virtual bool IsAISmartCodingExistsBySameCameraType()
        {
            // The default false makes IsAISmartCodingExists return false when both the 3_AI and
            // 7_AI members exist.
            return false; //カメラ機種依存の場合、オーバーライド使用です
        }

        /// <summary>
        /// FPS最大値表示の 画像回転90/270度の値 取得
        /// ディフォルト:.Off
        /// </summary>
        public virtual bool IsFramerateCheckedPrivacyCardEnable()
        {
            // The default false means the privacy card is not checked for the frame-rate maximum.
            return false;//カメラ機種依存の場合、オーバーライド使用です
        }

        /// <summary>
        /// 仕様によって、画像(動画)状態が変更するかのチェック
        /// </summary>
        /// <param name="setToCameraCgiParamModelList">ImagePatternTypeが変更した時のパラメーター</param>
        /// <param name="selectedItem">変更した場合、IamgePatternの値</param>
        /// <param name="lanIdList">メッセージ文字列</param>
        /// <returns>IamgePatternTypeが変更した時の値</returns>
        public virtual ImageModeChangedMsgT GetImageModeChangedMsg(List<CgiParamModel> setToCameraCgiParamModelList, object selectedItem, out List<int> lanIdList)
        {
            ImageModeT oldImageMode = ImageModeInfoMgrBase.Instance.GetCurrentImageMode();
            // selectedItem must be an ImageModeT, or the cast throws. The change is measured from
            // the mode read as current.
            ImageModeT newImageMode = (ImageModeT)selectedItem;

            ImageModeChangedMsgT ret;
            // Message ids and the change kind both come from ImageModeInfoMgrBase; the camera type
            // is null unless a subclass supplies one.
            lanIdList = ImageModeInfoMgrBase.Instance.GetImageModeChangedLanIdList(oldImageMode, newImageMode, out ret
            , GetCameraType());
            return ret;
        }

        /// <summary>
        /// カメラ種別を取得
        /// </summary>
        public virtual CameraTypeT? GetCameraType()
        {
            // Null by default, so message lookup gets no camera type.
            return null;
        }

        /// <summary>
        /// Image画像モードのファイル設定の検出エリア設定でエリア検出OFF時にチェック不能Item
        /// </summary>
        public virtual bool IsChangedDetectionEnabledByImageMode(KeyValuePair<int, string>? imgModeSelectedItem, KeyValuePair<int, string>? imgPatternSelectedItem)
        {
            // By default detection settings count as changeable for every mode and pattern.
            return true;
        }

        /// <summary>
        /// Image画像モードのファイル設定の映像安定化のチェック
        /// </summary>
        /// <param name="imgModeSelectedItem">変更されたImageMode</param>
        /// <param name="imgPatternSelectedItem">変更されたImagePattern</param>
        /// <returns>映像安定化ON flag</returns>
        public virtual bool IsConfirmStabilizerOn(KeyValuePair<int, string>? imgModeSelectedItem, KeyValuePair<int, string>? imgPatternSelectedItem)
        {
            // By default no stabilizer confirmation is needed.
            return false;
        }

        /// <summary>
        /// 全てのカメラの機種によって、映像状態が変更するかどうかを判断する変数を設定する
        /// </summary>
        /// <param name="imageModeChanged">パーソナルリストから取得した変更フラグ</param>
        /// <param name="isMulti_Common_To_PanoramaOrQuad">通常→Panorama or Quad に変更するかのチェックflag</param>
        /// <param name="isCloseOtherChannel">映像状態はカメラ機器してから初期設定で使用するチャンネル変わるかをチェック</param>
        /// <param name="isUninstallApp">旧アプリケーションのアンインストールを使用するかをチェック</param>
        public virtual void InitMultiCameraVariableByChangedMsg(ImageModeChangedMsgT imageModeChanged,
                out bool isMulti_Common_To_PanoramaOrQuad, out bool isCloseOtherChannel, out bool isUninstallApp)
        {
            // By default a mode change triggers none of these follow-up actions.
            isMulti_Common_To_PanoramaOrQuad = false;
            isCloseOtherChannel = false;
            isUninstallApp = false;
        }
        /// <summary>
        /// 4KF常時で4Kから5Mに変更するのメジージ
        /// </summary>
        public virtual bool IsNextXHighResolutionImageMode50Or60FpsLimit(bool isCurrent)
        {
            // By default no 50/60 fps limit message applies.
            return false;
        }

        /// <summary>
        /// Viqsのチェック不能制限表示
        /// </summary>
        public virtual bool IsViqsShowByAudio()
        {
            //機能対応フラグが対応している場合
            if (CameraParamDatas.IsAutoViqsSupportedByCapability())
            {
                //Audioの設定がオフである場合
                AudioT? audio = CgiParamMgr.GetValueByType<AudioT>(CgiReqT.Audio, null);
                // AutoViqs is allowed only when the capability is supported and Audio reads as
                // off; a null read or any other value returns false.
                return (audio == AudioT.off);
            }
            // Without the capability, AutoViqs is never allowed.
            return false;
        }
        #endregion
    }
}
