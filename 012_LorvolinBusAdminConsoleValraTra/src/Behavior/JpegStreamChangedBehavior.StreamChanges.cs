/*
 * Turns stored stream-change parameter templates into live UI controls and selected values, and
 * passes automatic stream switch, resolution and frame-rate changes to the stream manager.
 * GetJpegStreamOperationParam looks up the template list for a change function and stream and lets
 * the manager adjust it. It drops entries for unsupported camera types or absent streams, and
 * replaces CgiReqT references with matching elements from m_ElementBaseList or with the enum
 * values of their selected combo items. The AutoChange methods read those resolved dictionaries by
 * type key, return quietly when a required key is missing, and hand the pieces to the manager from
 * GetJpegStreamMgr. The remaining helpers set text box visibility per stream and check which keys
 * a dictionary holds.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public partial class JpegStreamChangedBehavior
    {
        #region ElementBase
        /// <summary>
        /// Returns the first element in m_ElementBaseList whose CgiReq matches, cast with as. The
        /// result is null when the list is null, nothing matches, or that first match is not a T; a
        /// later match of the right type is never considered.
        /// </summary>
        private T GetElementByCgiReq<T>(CgiReqT cgiReq) where T : ElementBase
        {
            T element = default(T);
            if (m_ElementBaseList != null && m_ElementBaseList.Any(m => m.CgiReq == cgiReq))
            {
                element = m_ElementBaseList.FirstOrDefault(m => m.CgiReq == cgiReq) as T;
            }
            return element;
        }

        /// <summary>
        /// Converts the selected item's integer key in the combo box bound to cgiReq into a boxed
        /// value of the enum type that CommonResource maps to that request, so a selected key of 2
        /// becomes that enum's value 2. Returns null when no enum type is mapped, no combo box is
        /// found or nothing is selected. Enum.ToObject does not check that the key is a defined
        /// member.
        /// </summary>
        private object GetComboBoxSelectedItemByCgiReq(CgiReqT cgiReq)
        {
            object enumObj = null;

            Type enumType = CommonResource.GetSupportEnumTypeByCgiReq(cgiReq);
            if (enumType != null)
            {
                ComboBoxBase comboBoxBase = GetElementByCgiReq<ComboBoxBase>(cgiReq);
                if (comboBoxBase != null)
                {
                    if (comboBoxBase.SelectedItem != null)
                    {
                        enumObj = Enum.ToObject(enumType, comboBoxBase.SelectedItem.Value.Key);
                    }
                }
            }
            return enumObj;
        }
        #endregion

        #region GetJpegStreamOperationParam
        /// <summary>
        /// Returns one resolved dictionary per surviving template entry, or an empty list when func
        /// or streamFlag has no template.
        /// </summary>
        private List<Dictionary<Type, object>> GetJpegStreamOperationParam(JpegStreamChangedFuncT func, StreamFlagT streamFlag)
        {
            List<Dictionary<Type, object>> resultList = new List<Dictionary<Type, object>>();
            if (JpegStreamChangedParamDic.ContainsKey(func))
            {
                Dictionary<StreamFlagT, List<Dictionary<Type, object>>> streamFlagDic = JpegStreamChangedParamDic[func];
                if (streamFlagDic.ContainsKey(streamFlag))
                {
                    var jpegStreamMgr = GetJpegStreamMgr();
                    List<Dictionary<Type, object>> orgParamList = streamFlagDic[streamFlag];
                    // The list actually walked is the one the manager returns for func, not the
                    // stored template itself.
                    List<Dictionary<Type, object>> paramList = jpegStreamMgr.GetChangeAutoParamDic(func, orgParamList);
                    foreach (Dictionary<Type, object> paramObjs in paramList)
                    {
                        //**********************************************************************************
                        // When GetCgiValue from Element, prepare camera type object to know if support this element
                        //**********************************************************************************
                        if (paramObjs.ContainsKey(typeof(CameraTypeT)) && !CameraParamDatas.IsSupportByCameraType((CameraTypeT)paramObjs[typeof(CameraTypeT)]))
                        {
                            // This is break, not continue: the first entry naming an unsupported
                            // camera type ends the loop, so it and every later entry are left out,
                            // while earlier entries are kept.
                            break;
                        }

                        //**********************************************************************************
                        // If Stream Not Exists, continue
                        // StreamFlag   Update     StreamChanged    AutoViqsAndSmartCoding
                        //    Stream1      Yes          Yes                    Yes
                        //    Stream2      Yes          Yes                    Yes
                        //    Stream3      Yes          Yes                    Yes
                        //    Stream4      No           No                     Yes/No
                        //**********************************************************************************
                        if (paramObjs.ContainsKey(typeof(StreamFlagT)))
                        {
                            StreamFlagT streamFlagTmp = (StreamFlagT)paramObjs[typeof(StreamFlagT)];
                            if (!jpegStreamMgr.IsStreamExists(streamFlagTmp))
                            {
                                // Absent streams are skipped one entry at a time: a Stream4 entry
                                // is dropped when the manager says Stream4 does not exist, and the
                                // remaining entries are still processed.
                                continue;
                            }
                        }

                        Dictionary<Type, object> resultDic = new Dictionary<Type, object>();
                        foreach (KeyValuePair<Type, object> paramObj in paramObjs)
                        {
                            object value = null;
                            // The key type is tested before the value type, so a TextBoxElement
                            // key holding a List<CgiReqT> becomes text boxes, not combo boxes. The
                            // direct casts throw InvalidCastException if a template stores another
                            // value type under these keys.
                            if (paramObj.Key == typeof(ComboBoxElement))
                            {
                                // The lookup can return null; null is then stored as the value,
                                // and the AutoChange methods check for it before use.
                                value = GetElementByCgiReq<ComboBoxElement>((CgiReqT)paramObj.Value);
                            }
                            else if (paramObj.Key == typeof(KbpsTextBoxElement))
                            {
                                value = GetElementByCgiReq<KbpsTextBoxElement>((CgiReqT)paramObj.Value);
                            }
                            else if (paramObj.Key == typeof(TextBoxElement))
                            {
                                List<TextBoxElement> textBoxElementList = new List<TextBoxElement>();
                                List<CgiReqT> cgiReqList = (List<CgiReqT>)paramObj.Value;
                                foreach (CgiReqT cgiReq in cgiReqList)
                                {
                                    // Unlike the combo box list below, nothing is filtered here:
                                    // there is one entry per request, null where no element
                                    // matches, so the list keeps the template's length and order.
                                    textBoxElementList.Add(GetElementByCgiReq<TextBoxElement>(cgiReq));
                                }
                                value = textBoxElementList;
                            }
                            else if (paramObj.Value is CgiReqT)
                            {
                                // Any other key whose value is a single CgiReqT ends up holding
                                // the enum value selected in that request's combo box, or null.
                                value = GetComboBoxSelectedItemByCgiReq((CgiReqT)paramObj.Value);
                            }
                            else if (paramObj.Value is List<CgiReqT>)
                            {
                                List<CgiReqT> cgiReqList = (List<CgiReqT>)paramObj.Value;
                                List<ComboBoxElement> comboBoxElementList = new List<ComboBoxElement>();
                                foreach (CgiReqT cgiReq in cgiReqList)
                                {
                                    // Requests failing either support check are left out, so the
                                    // list can be shorter than the template or empty.
                                    if (CgiParamMgr.IsSupport(cgiReq) && CgiParamMgr.IsSupportByCameraModel(cgiReq, ""))
                                    {
                                        comboBoxElementList.Add(GetElementByCgiReq<ComboBoxElement>(cgiReq));
                                    }
                                }
                                value = comboBoxElementList;
                            }
                            else
                            {
                                // Values of any other type, such as a StreamFlagT or CameraTypeT,
                                // are copied through unchanged.
                                value = paramObj.Value;
                            }

                            // Keys are unique in the source dictionary, so this Add cannot meet a
                            // duplicate.
                            resultDic.Add(paramObj.Key, value);
                        }
                        resultList.Add(resultDic);
                    }
                }
            }

            return resultList;
        }
        #endregion

        #region For JpegStreamChangeDic
        /// <summary>
        /// True only when the element exists, has a selected item and that item's key equals
        /// itemEnumIndex; a null selection fails the is test and gives false.
        /// </summary>
        private bool IsItemSelected(ComboBoxElement comboBoxElement, int itemEnumIndex)
        {
            if (comboBoxElement != null && comboBoxElement.SelectedItem is KeyValuePair<int, string>)
            {
                KeyValuePair<int, string> pair = comboBoxElement.SelectedItem.Value;
                return pair.Key == itemEnumIndex;
            }
            return false;
        }

        #region JpegStreamChangeEnum
        /// <summary>
        /// Unicast port boxes for streams 1 to 4 take uniVisibility, the second unicast port boxes
        /// take uniAudioVisibility, and multicast address, port and TTL boxes take mlVisibility.
        /// The CH2 to CH4 variants get that value only while is4Stream is true and are collapsed
        /// otherwise. Boxes with any other request keep their visibility.
        /// </summary>
        private void SetTextBoxElementVisibility(bool is4Stream, List<TextBoxElement> textBoxElementList, Visibility uniVisibility, Visibility uniAudioVisibility, Visibility mlVisibility)
        {
            foreach (TextBoxElement textBoxElement in textBoxElementList)
            {
                // is4Stream is a by-value parameter, so clearing it lasts for the remaining
                // iterations: once a listed request is met, this box and every later CH2 to CH4
                // box in the list are collapsed.
                if (ElementsMgr.Tmp360DegreeCollapsedCgiList.Contains(textBoxElement.CgiReq))
                {
                    //**********************************************************************************
                    // Stream 4 is always collapsed when 360Degree camera
                    //**********************************************************************************
                    is4Stream = false;
                }

                switch (textBoxElement.CgiReq)
                {
                    case CgiReqT.H264UNIPORT:
                    case CgiReqT.H264UNIPORT_2:
                    case CgiReqT.H264UNIPORT_3:
                    case CgiReqT.H264UNIPORT_4:
                        {
                            textBoxElement.Visibility = uniVisibility;
                            break;
                        }
                    case CgiReqT.H264UNIPORT_CH2:
                    case CgiReqT.H264UNIPORT_CH3:
                    case CgiReqT.H264UNIPORT_CH4:
                        {
                            textBoxElement.Visibility = is4Stream ? uniVisibility : Visibility.Collapsed;
                            break;
                        }

                    case CgiReqT.H264UNIPORT2:
                    case CgiReqT.H264UNIPORT2_2:
                    case CgiReqT.H264UNIPORT2_3:
                        // For streams 1 to 3 these boxes are collapsed whenever
                        // CameraParamDatas.IsMiddleUCameraWithoutMic() is true; the stream 4 box
                        // below skips that check.
                        textBoxElement.Visibility = CameraParamDatas.IsMiddleUCameraWithoutMic() ? Visibility.Collapsed : uniAudioVisibility;
                        break;

                    case CgiReqT.H264UNIPORT2_4:
                        textBoxElement.Visibility = uniAudioVisibility;
                        break;

                    case CgiReqT.H264MLADD:
                    case CgiReqT.H264MLPORT:
                    case CgiReqT.H264MLTTL:
                    case CgiReqT.H264MLADD_2:
                    case CgiReqT.H264MLPORT_2:
                    case CgiReqT.H264MLTTL_2:
                    case CgiReqT.H264MLADD_3:
                    case CgiReqT.H264MLPORT_3:
                    case CgiReqT.H264MLTTL_3:
                    case CgiReqT.H264MLADD_4:
                    case CgiReqT.H264MLPORT_4:
                    case CgiReqT.H264MLTTL_4:
                        textBoxElement.Visibility = mlVisibility;
                        break;
                    case CgiReqT.H264MLADD_CH2:
                    case CgiReqT.H264MLADD_CH3:
                    case CgiReqT.H264MLADD_CH4:
                    case CgiReqT.H264MLPORT_CH2:
                    case CgiReqT.H264MLPORT_CH3:
                    case CgiReqT.H264MLPORT_CH4:
                        textBoxElement.Visibility = is4Stream ? mlVisibility : Visibility.Collapsed;
                        break;
                }
            }
        }

        private Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetAutoViqsAndSmartCodingParamDic(JpegStreamChangedT jpegStreamChanged, StreamFlagT streamFlag)
        {
            // Merges the smart-coding map for streamFlag with the map from GetAutoViqsParam for
            // jpegStreamChanged through MyExtensions.AddDic. How duplicate keys are treated
            // depends on AddDic and its true argument.
            return MyExtensions.AddDic(GetAutoChangedBySmartCoding(streamFlag), GetAutoViqsParam(jpegStreamChanged), true);
        }

        /// <summary>
        /// The manager computes this map from change function to stream flag; this method only
        /// forwards the call.
        /// </summary>
        private Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetLimitStreamFpsByStream1Fps()
        {
            return GetJpegStreamMgr().GetLimitStreamFpsByStream1Fps();
        }
        #endregion

        #region To improve IJpegStreamImageChangedMgr
        /// <summary>
        /// The manager decides which type key to look for. The out value is that entry's object,
        /// and the result is true only when the key is present with a non-null value.
        /// </summary>
        private bool IsImageModeOrImagePatternExists(Dictionary<Type, object> paramObjs, out object selectedImageMode)
        {
            selectedImageMode = null;
            if (paramObjs != null)
            {
                Type imageModeOrimagePatternType = GetJpegStreamMgr().GetImageModeOrImagePatternType();
                if (paramObjs.ContainsKey(imageModeOrimagePatternType))
                {
                    selectedImageMode = paramObjs[imageModeOrimagePatternType];
                }
            }

            return (selectedImageMode != null);
        }

        /// <summary>
        /// Same check as above, but always keyed by typeof(ImageModeT) whatever type the manager
        /// would choose.
        /// </summary>
        private bool IsImageModeExistsDonotCareImagePatternExists(Dictionary<Type, object> paramObjs, out object selectedImageMode)
        {
            selectedImageMode = null;
            if (paramObjs != null)
            {
                Type imageModeOrimagePatternType = typeof(ImageModeT);
                if (paramObjs.ContainsKey(imageModeOrimagePatternType))
                {
                    selectedImageMode = paramObjs[imageModeOrimagePatternType];
                }
            }

            return (selectedImageMode != null);
        }
        #endregion

        #region To improve IJpegStreamMgr
        /// <summary>
        /// Returns false without calling the manager when obj is not a StreamFlagT. The &amp;&amp;
        /// short-circuits in that case, so the ERROR default is never passed on. The list is passed
        /// by ref, so the manager can replace it.
        /// </summary>
        private bool IsComboBoxElementListExistsOrNoNeed(object obj, Dictionary<Type, object> paramObjs, ref List<ComboBoxElement> comboBoxElementList)
        {
            StreamFlagT streamFlagT = StreamFlagT.ERROR;
            if (obj is StreamFlagT)
            {
                streamFlagT = (StreamFlagT)obj;
            }
            return ((obj is StreamFlagT) && GetJpegStreamMgr().IsComboBoxElementListExistsOrNoNeed(streamFlagT, paramObjs, ref comboBoxElementList));
        }
        #endregion
        #region To improve IJpegStreamImageFpsMgr
        /// <summary>
        /// When the camera does not support IMAGEFPS, returns true and leaves imageFps untouched,
        /// so callers go on with a null frame rate. When it is supported, an ImageModeFpsT entry is
        /// required and is converted with ToImageFps.
        /// </summary>
        private bool IsImageFpsExists(Dictionary<Type, object> paramDic, ref ImageFpsT? imageFps)
        {
            if (CgiParamMgr.IsSupport(CgiReqT.IMAGEFPS))
            {
                if (paramDic.ContainsKey(typeof(ImageModeFpsT)))
                {
                    ImageModeFpsT imageFpsTemp = (ImageModeFpsT)paramDic[typeof(ImageModeFpsT)];
                    imageFps = imageFpsTemp.ToImageFps();
                    return true;
                }
                else
                {
                    // something wrong
                    return false;
                }

            }

            return true;
        }
        #endregion

        /// <summary>
        /// Every manager call in this class goes through this accessor, so each reaches the single
        /// JpegStreamMgr.Instance object.
        /// </summary>
        private IJpegStreamMgr GetJpegStreamMgr()
        {
            return JpegStreamMgr.Instance;
        }

        /// <summary>
        /// The static form takes the behavior explicitly and does nothing when it is null;
        /// otherwise it forwards the dictionary to the instance method.
        /// </summary>
        private static void AutoChangeStreamSwitch(JpegStreamChangedBehavior behavior, Dictionary<Type, object> paramDic)
        {
            if (behavior != null)
            {
                behavior.AutoChangeStreamSwitch(paramDic);
            }
        }

        private void AutoChangeStreamSwitch(Dictionary<Type, object> paramDic)
        {
            // Returns without action unless the dictionary holds a stream flag, a non-null image
            // mode or pattern value, and a ComboBoxElement key.
            if (paramDic == null || !paramDic.ContainsKey(typeof(StreamFlagT)) || !IsImageModeOrImagePatternExists(paramDic, out object selectedImageMode) || selectedImageMode == null ||
                !paramDic.ContainsKey(typeof(ComboBoxElement)))
            {
                return;
            }

            StreamFlagT streamFlag = (StreamFlagT)paramDic[typeof(StreamFlagT)];
            ComboBoxElement comboBoxElementResolution = (ComboBoxElement)paramDic[typeof(ComboBoxElement)];

            // The key can be present with a null value when GetJpegStreamOperationParam found no
            // matching element.
            if (comboBoxElementResolution != null)
            {
                GetJpegStreamMgr().ChangeStreamSwitch(comboBoxElementResolution, streamFlag, selectedImageMode);
            }
        }

        private Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetAutoChangedByResolution(StreamFlagT stream)
        {
            return GetJpegStreamMgr().GetAutoChangedByResolution(stream);
        }

        private static void AutoChangeResolution(JpegStreamChangedBehavior behavior, Dictionary<Type, object> paramDic)
        {
            if (behavior != null)
            {
                behavior.AutoChangeResolution(paramDic);
            }
        }

        /// <summary>
        /// Same guard as AutoChangeStreamSwitch, plus required EncodeTypeT and H264SizeT entries.
        /// </summary>
        private void AutoChangeResolution(Dictionary<Type, object> paramDic)
        {
            object selectedImageMode = null;
            if (paramDic == null || !paramDic.ContainsKey(typeof(StreamFlagT)) || !IsImageModeOrImagePatternExists(paramDic, out selectedImageMode) || selectedImageMode == null ||
                !paramDic.ContainsKey(typeof(EncodeTypeT)) || !paramDic.ContainsKey(typeof(H264SizeT)) || !paramDic.ContainsKey(typeof(ComboBoxElement)))
            {
                return;
            }

            StreamFlagT streamFlag = (StreamFlagT)paramDic[typeof(StreamFlagT)];
            EncodeTypeT encodeType = (EncodeTypeT)paramDic[typeof(EncodeTypeT)];
            // The H264SizeT value is expected to be the filtered combo box list built from a
            // List<CgiReqT> template. The direct cast throws InvalidCastException for any other
            // type.
            List<ComboBoxElement> h264SizeList = (List<ComboBoxElement>)paramDic[typeof(H264SizeT)];
            ComboBoxElement comboBoxElementResolution = (ComboBoxElement)paramDic[typeof(ComboBoxElement)];

            if (comboBoxElementResolution != null)
            {
                GetJpegStreamMgr().ChangeResolution(comboBoxElementResolution, streamFlag, selectedImageMode, encodeType, h264SizeList);
            }
        }

        private static void AutoChangeFps(JpegStreamChangedBehavior behavior, Dictionary<Type, object> paramDic)
        {
            if (behavior != null)
            {
                behavior.AutoChangeFps(paramDic);
            }
        }

        private void AutoChangeFps(Dictionary<Type, object> paramDic)
        {
            object selectedImageMode = null;
            ImageFpsT? imageFps = null;
            // IsImageFpsExists fails only when IMAGEFPS is supported and no ImageModeFpsT entry
            // exists; otherwise imageFps is either null or the converted rate.
            if (paramDic == null || !paramDic.ContainsKey(typeof(StreamFlagT)) || !IsImageModeOrImagePatternExists(paramDic, out selectedImageMode) || selectedImageMode == null ||
                !IsImageFpsExists(paramDic, ref imageFps) || !paramDic.ContainsKey(typeof(EncodeTypeT)) || !paramDic.ContainsKey(typeof(ComboBoxElement)))
            {
                return;
            }

            StreamFlagT streamFlag = (StreamFlagT)paramDic[typeof(StreamFlagT)];
            EncodeTypeT encodeType = (EncodeTypeT)paramDic[typeof(EncodeTypeT)];
            ComboBoxElement comboBoxElementFps = (ComboBoxElement)paramDic[typeof(ComboBoxElement)];
            ComboBoxElement comboBoxElementSmartCoding = null;
            ComboBoxElement comboBoxElementSmartCodingRate = null;
            List<ComboBoxElement> h264SizeList = null;
            // Stream1 passes its size list if present and never any smart-coding controls. Streams
            // 2 to 4 pass the smart-coding controls and the size list only when all three keys are
            // present, otherwise all three stay null. Any other flag, such as ERROR, also leaves
            // all three null.
            switch (streamFlag)
            {
                case StreamFlagT.Stream1:
                    h264SizeList = paramDic.ContainsKey(typeof(H264SizeT)) ? (paramDic[typeof(H264SizeT)] as List<ComboBoxElement>) : null;
                    break;

                case StreamFlagT.Stream2:
                case StreamFlagT.Stream3:
                case StreamFlagT.Stream4:
                    bool isSmartCodingAvailable = paramDic.ContainsKey(typeof(H264SizeT)) && paramDic.ContainsKey(typeof(EnableT)) && paramDic.ContainsKey(typeof(H264NRFrameRateT));
                    // Only the first combo box of the EnableT and H264NRFrameRateT lists is used.
                    comboBoxElementSmartCoding = (isSmartCodingAvailable ? (paramDic[typeof(EnableT)] as List<ComboBoxElement>)[0] : null);
                    comboBoxElementSmartCodingRate = (isSmartCodingAvailable ? (paramDic[typeof(H264NRFrameRateT)] as List<ComboBoxElement>)[0] : null);
                    h264SizeList = (isSmartCodingAvailable ? paramDic[typeof(H264SizeT)] as List<ComboBoxElement> : null);
                    break;
            }

            // The manager is called only when the fps key resolved to a real combo box.
            if (comboBoxElementFps != null)
            {
                GetJpegStreamMgr().ChangeStreamFps(comboBoxElementFps, streamFlag, selectedImageMode, imageFps, encodeType, comboBoxElementSmartCoding, comboBoxElementSmartCodingRate, h264SizeList);
            }
        }

        /// <summary>
        /// Null-guarded static entry for bandwidth changes, in the same form as the other
        /// AutoChange wrappers.
        /// </summary>
        private static void AutoChangeBandWidth(JpegStreamChangedBehavior behavior, Dictionary<Type, object> paramDic)
        {
            if (behavior != null)
            {
                behavior.AutoChangeBandWidth(paramDic);
            }
        }
        #endregion
    }
}
