/*
 * Each handler reacts to a changed stream setting by refilling a dependent combo box, restoring or
 * replacing its selection, and adjusting related limits or visibility. Bandwidth, quality, refresh
 * time and RTSP visibility are computed here; Auto Viqs, GOP, Fpriority and transmission lists go
 * to the object from GetJpegStreamMgr, and resolution and fps changes go to AutoChangeResolution
 * and AutoChangeFps. Every handler takes a dictionary keyed by Type, where each value is the
 * parameter of that type, and returns with no change when a key it needs is missing. Each static
 * overload takes the behavior and calls the matching instance method only when the behavior is not
 * null. The filtering handlers share one pattern: read all attributes of an enum, keep those the
 * camera or the current settings allow, set them as ItemsSource, then set the selection again.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public partial class JpegStreamChangedBehavior : System.Windows.Interactivity.Behavior<GridElement>
    {
        /// <summary>
        /// Change Band wide
        /// </summary>
        private void AutoChangeBandWidth(Dictionary<Type, object> paramDic)
        {
            // The guard needs every parameter used below. Because the conditions short-circuit,
            // the imageMode out value is only produced once the three keys before it are present.
            // imageMode is used later for the SD recording comparison.
            if (paramDic == null
                || !paramDic.ContainsKey(typeof(StreamFlagT))
                || !paramDic.ContainsKey(typeof(H264SizeT))
                || !paramDic.ContainsKey(typeof(H264FpriorityT))
                || !IsImageModeExistsDonotCareImagePatternExists(paramDic, out object imageMode)
                || !paramDic.ContainsKey(typeof(EncodeTypeT))
                || !paramDic.ContainsKey(typeof(SmartCodingT))
                || !paramDic.ContainsKey(typeof(KbpsTextBoxElement))
                || !paramDic.ContainsKey(typeof(ComboBoxElement)))
            { return; }
          
            // These are unboxing casts, so a value of another type stored under a key throws
            // instead of being skipped.
            StreamFlagT selectedStream = (StreamFlagT)paramDic[typeof(StreamFlagT)];
            H264SizeT selectedResolution = (H264SizeT)paramDic[typeof(H264SizeT)];
            H264FpriorityT selectedFpriority = (H264FpriorityT)paramDic[typeof(H264FpriorityT)];
            EncodeTypeT selectedSmartCodec = (EncodeTypeT)paramDic[typeof(EncodeTypeT)];
            SmartCodingT selectedSmartCoding = (SmartCodingT)paramDic[typeof(SmartCodingT)];
            KbpsTextBoxElement kbpsTextBoxElement = (KbpsTextBoxElement)paramDic[typeof(KbpsTextBoxElement)];
            // The kbps text is read now because it is only used when the previous selection was
            // OptimizedForQualityH264, where the manual value replaces a preset.
            string cpsOrMatelValue = kbpsTextBoxElement.Text;
            var cbbElement = (ComboBoxElement)paramDic[typeof(ComboBoxElement)];
           
            if (cbbElement != null)
            {
                // When this stream shares its codec setting with SD recording, Mode, Audio codec
                // and SD rec mode are read so GetBandWidth can take its range from
                // BandWidthRangeMgr. Otherwise they stay Off and null, and only the camera scope
                // or the field defaults apply.
                bool isSameAsSdStreamSetting = CameraDataRes.IsSelectedSdReccodecSameByStreamFlag(selectedStream, imageMode);
                EnableT isMode = EnableT.Off;
                EnableT isAudioCodec = EnableT.Off;
                SdRecT? sdRec = null;
                if (isSameAsSdStreamSetting)
                {
                    isMode = CgiParamMgr.GetValueByType<EnableT>(CgiReqT.Mode).GetValueOrDefault();
                    isAudioCodec = CgiParamMgr.GetValueByType<EnableT>(CgiReqT.Audio_codec).GetValueOrDefault();
                    // sdRec can stay null even when the settings are shared, and GetBandWidth then
                    // ignores the shared-setting flag.
                    sdRec = CgiParamMgr.GetValueByType<SdRecT>(CgiReqT.Sdrec_mode);
                }
                var cb = cbbElement.GetComboBoxControl();
                
                // The previous selection is captured before ItemsSource is replaced, since the new
                // items decide whether it can be kept. The cast expects the boxed value to be an
                // int.
                int? selectedFrameRateBeforeCalc = (cb.SelectedValue != null) ? (int?)(int)cb.SelectedValue : null;
                
                // Each attribute Value here is either the string "free" or a bandwidth number in
                // string form.
                Dictionary<int, EnumAttribute> dic = CommonResource.GetEnumAttributeByType(typeof(SelH264BwcT),true);
                // obj[0] is read as an int[] range and obj[1] as the list of value strings the
                // camera supports. A null result leaves the combo box and the text box limits
                // untouched.
                object[] obj = CameraCapabilityInfo.Instance.GetClientBitList(selectedStream, selectedResolution, selectedSmartCodec, selectedFpriority);
                if (obj != null)
                {
                    int[] clientScope = (int[])obj[0];
                    List<string> exists = (List<string>)obj[1];
                    // Item1 is the minimum and Item2 the maximum, both inclusive.
                    Tuple<int, int> tuple = GetBandWidth(clientScope, isSameAsSdStreamSetting, selectedFpriority, selectedResolution, selectedSmartCoding, isMode, isAudioCodec, sdRec);
                   
                    Dictionary<int, string> di = new Dictionary<int, string>();
                    List<int> frameRate = new List<int>();
                    foreach (KeyValuePair<int, EnumAttribute> keyValue in dic)
                    {
                        // "free" is kept unconditionally, with case ignored. A numeric entry is
                        // kept only if the camera lists it and it lies in the range. Example: with
                        // a range of 512 to 4096, "1024" is kept if listed, and "8192" is dropped
                        // even if listed.
                        if ("free".Equals(keyValue.Value.Value.ToLower()) || IsValidBandWidth(keyValue.Value.Value.ToTypeDef<int>(), exists.Contains(keyValue.Value.Value), tuple.Item1, tuple.Item2))
                        {
                            di.Add(keyValue.Key, keyValue.Value.LanId.GetLanguageStr());
                            // Despite its name, frameRate collects the numeric bandwidth values of
                            // the kept entries. It decides below how the old selection is mapped.
                            if (!"free".Equals(keyValue.Value.Value.ToLower()))
                            {
                                frameRate.Add(keyValue.Value.Value.ToTypeDef<int>());
                            }
                        }
                    }

                    cb.ItemsSource = di;
                    // The selection is only reset when there was one before and at least one
                    // numeric entry survived, because Min and Max throw on an empty list.
                    if (selectedFrameRateBeforeCalc.HasValue && frameRate.Count > 0)
                    {
                        int selectedFrameRate;
                        int selectedBandWidthKey;
                        if (selectedFrameRateBeforeCalc.Value == (int)SelH264BwcT.OptimizedForQualityH264)
                        {
                            // An empty kbps text counts as 0, which is below any positive minimum
                            // and so snaps to the smallest offered value.
                            selectedFrameRate = (string.IsNullOrEmpty(cpsOrMatelValue)) ? 0 : cpsOrMatelValue.ToTypeDef<int>();
                        }
                        else
                        {
                            // For a preset, its attribute Value string gives the number to compare
                            // against the new choices.
                            string value = CommonResource.GetEnumAttributeByField((SelH264BwcT)selectedFrameRateBeforeCalc.Value).Value;
                            selectedFrameRate = value.ToTypeDef<int>();
                        }
                        int minValue = frameRate.Min();
                        int maxValue = frameRate.Max();
                        // A number inside the range keeps its own entry if that entry is offered.
                        // An in-range number with no matching entry selects the fixed key 31.
                        if (minValue <= selectedFrameRate && selectedFrameRate <= maxValue)
                        {
                            if (frameRate.Contains(selectedFrameRate))
                            {
                                // The match is on the exact string form of the number. Since
                                // frameRate contains it, an entry with that value exists in dic.
                                selectedBandWidthKey = dic.FirstOrDefault(p => p.Value.Value.Equals(selectedFrameRate.ToString())).Key;
                            }
                            else
                            {
                                selectedBandWidthKey = 31;
                            }
                        }
                        else
                        {
                            // Out-of-range values snap to the nearest end. Example: offered values
                            // 512 to 4096 with 8192 before select 4096, and 0 before selects 512.
                            selectedFrameRate = (minValue > selectedFrameRate) ? minValue : maxValue;
                            selectedBandWidthKey = dic.FirstOrDefault(p => p.Value.Value.Equals(selectedFrameRate.ToString())).Key;
                        }
                        // The selection is set after ItemsSource so that the key can be found
                        // among the new items.
                        cb.SelectedValue = selectedBandWidthKey;
                    }
                   
                    // The text box limits always follow the computed range, even when no selection
                    // was restored.
                    kbpsTextBoxElement.Minimum = tuple.Item1;
                    kbpsTextBoxElement.Maximum = tuple.Item2; 
                }
            }
        }

        /// <summary>
        /// Get Band wide
        /// </summary>
        private Tuple<int, int> GetBandWidth(int[] scope, bool isSameStream, H264FpriorityT selectedFpriority, H264SizeT selectedResolution, SmartCodingT selectedSmartCoding, EnableT isMode, EnableT isAudioCodec, SdRecT? sdRec)
        {
            // The camera scope is used only when it holds exactly two values, min then max;
            // otherwise the m_MinBandWidth and m_MaxBandWidth fields supply the range. A shared SD
            // recording setting with a known sdRec replaces both values with the BandWidthRangeMgr
            // range.
            int minBandWidth, maxBandWidth;
            if (scope != null && scope.Length == 2)
            {
                minBandWidth = scope[0];
                maxBandWidth = scope[1];
            }
            else
            {
                minBandWidth = m_MinBandWidth;
                maxBandWidth = m_MaxBandWidth;
            }
            if (isSameStream && sdRec != null)
            {
                Tuple<int, int> tuple = BandWidthRangeMgr.GetBandWidthRange(selectedFpriority, selectedResolution, selectedSmartCoding, isMode, isAudioCodec, sdRec.Value);
                minBandWidth = tuple.Item1;
                maxBandWidth = tuple.Item2;
            }
            return new Tuple<int, int>(minBandWidth, maxBandWidth);
        }

        /// <summary>
        /// Valid Band wide
        /// </summary>
        private bool IsValidBandWidth(int bandWidthValue, bool isExists, int minBandWidth, int maxBandWidth)
        {
            // A value passes only when the camera lists it and it lies in the inclusive range, so
            // an unlisted value is rejected even inside the range.
            bool isValid = false;
            if (isExists)
            {
                isValid = (minBandWidth <= bandWidthValue && bandWidthValue <= maxBandWidth);
            }
            return isValid;
        }

        /// <summary>
        /// Change Quantity
        /// </summary>
        private static void AutoChangeQuality(JpegStreamChangedBehavior behavior, Dictionary<Type, object> paramDic)
        {
            if (behavior != null)
            {
                // Forwards to the instance method; a null behavior makes the call do nothing.
                behavior.AutoChangeQuality(paramDic);
            }
        }

        /// <summary>
        /// Change Quantity
        /// </summary>
        private void AutoChangeQuality(Dictionary<Type, object> paramDic)
        {
            // Unlike bandwidth, quality needs neither a resolution nor an image mode.
            if (paramDic == null
                || !paramDic.ContainsKey(typeof(StreamFlagT))
                || !paramDic.ContainsKey(typeof(H264FpriorityT))
                || !paramDic.ContainsKey(typeof(EncodeTypeT))
                || !paramDic.ContainsKey(typeof(ComboBoxElement)))
            { return; }
            StreamFlagT stream = (StreamFlagT)paramDic[typeof(StreamFlagT)];
            H264FpriorityT fpriority = (H264FpriorityT)paramDic[typeof(H264FpriorityT)];
            EncodeTypeT codec = (EncodeTypeT)paramDic[typeof(EncodeTypeT)];
            ComboBoxElement cbbElement = (ComboBoxElement)paramDic[typeof(ComboBoxElement)];
            if (cbbElement != null)
            {
                var cb = cbbElement.GetComboBoxControl();
                // Unboxing to int? accepts a boxed int; the previous value is kept before
                // ItemsSource changes.
                int? selectedValue = (cb.SelectedValue != null) ? (int?)cb.SelectedValue : null;
                Dictionary<int, EnumAttribute> dic = CommonResource.GetEnumAttributeByType(typeof(StreamQualT), true);
                // Only obj[1], the list of supported quality value strings, is used here.
                object[] obj = CameraCapabilityInfo.Instance.GetQuality(stream, codec, fpriority);
                if (obj != null)
                {
                    List<string> exists = (List<string>)obj[1];
                    Dictionary<int, string> di = new Dictionary<int, string>();
                    foreach (KeyValuePair<int, EnumAttribute> keyValue in dic)
                    {
                        // An entry is kept when its attribute Value string appears in the
                        // supported list.
                        if (exists.Contains(keyValue.Value.Value))
                        {
                            di.Add(keyValue.Key, keyValue.Value.LanId.GetLanguageStr());
                        }
                    }
                    cb.ItemsSource = di;

                    // A previous value still offered is kept. Otherwise the fallback is Qmin for
                    // H264Fpriority_4 and Q20 for any other priority, set without checking that it
                    // is offered.
                    if (selectedValue.HasValue)
                    {
                        int value = selectedValue.Value;
                        if (!di.ContainsKey(selectedValue.Value))
                        {
                            value = (fpriority == H264FpriorityT.H264Fpriority_4) ? (int)StreamQualT.Qmin : (int)StreamQualT.Q20;
                        }
                        cb.SelectedValue = value;
                    }
                }
            }
        }

        /// <summary> パラメータの影響による自動変更項目のCGI設定値リストを取得する（Auto Viqs） </summary>
        /// <returns>Key:CGI設定値リスト種別、Value:影響を与えるパラメータ</returns>
        private Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetAutoViqsParam(JpegStreamChangedT jpegStreamChanged)
        {
            // The manager decides which lists depend on the given change, keyed by list kind with
            // the stream that affects each.
            return GetJpegStreamMgr().GetAutoViqsParam(jpegStreamChanged);
        }

        /// <summary>「Auto Viqs」の自動変更を行う処理</summary>
        /// <param name="behavior">this</param>
        /// <param name="paramDic">キーに渡された変数クラス型を使用</param>
        private static void AutoChangeAutoViqs(JpegStreamChangedBehavior behavior, Dictionary<Type, object> paramDic)
        {
            if (behavior != null)
            {
                // Forwards to the instance method only when a behavior was given.
                behavior.AutoChangeAutoViqs(paramDic);
            }
        }

        /// <summary>「Auto Viqs」の自動変更を行う処理</summary>
        /// <param name="paramDic">キーに渡された変数クラス型を使用</param>
        private void AutoChangeAutoViqs(Dictionary<Type, object> paramDic)
        {
            object imageMode = null;
            List<ComboBoxElement> comboBoxElements = null;
            // Unlike bandwidth, Auto Viqs also rejects a null imageMode. comboBoxElements starts
            // null and is passed by ref to IsComboBoxElementListExistsOrNoNeed, which must
            // succeed, together with the stream value.
            if (paramDic == null
                || !paramDic.ContainsKey(typeof(StreamFlagT))
                || !IsImageModeOrImagePatternExists(paramDic, out imageMode)
                || imageMode is null
                || !IsComboBoxElementListExistsOrNoNeed(paramDic[typeof(StreamFlagT)], paramDic, ref comboBoxElements)
                || !paramDic.ContainsKey(typeof(ComboBoxElement)))
            { return; }

            ComboBoxElement comboBoxElement = (ComboBoxElement)paramDic[typeof(ComboBoxElement)];
            if (comboBoxElement != null)
            {
                // The filtering and selection for Auto Viqs are done by the manager with the image
                // mode and the related combo boxes.
                GetJpegStreamMgr().AutoChangeAutoViqs(comboBoxElement, imageMode, comboBoxElements);
            }
        }

        /// <summary> 関連項目のCGI設定値リストの取得、フィルターを行う（SmartCodingにより自動変更される、GOP長） </summary>
        /// <returns>Key:CGI設定値リスト種別、Value:影響を与えるパラメータ</returns>
        private Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetAutoChangedBySmartCoding(StreamFlagT stream)
        {
            // Returns the lists that a smart coding change affects, such as GOP length, each
            // paired with the stream that affects it.
            return GetJpegStreamMgr().GetAutoChangedBySmartCoding(stream);
        }

        /// <summary>「スマートコーディング」の自動変更を行う処理</summary>
        /// <param name="behavior">this</param>
        /// <param name="paramDic">キーに渡された変数クラス型を使用</param>
        private static void AutoChangeSmartCoding(JpegStreamChangedBehavior behavior, Dictionary<Type, object> paramDic)
        {
            if (behavior != null)
            {
                behavior.AutoChangeSmartCoding(paramDic);
            }
        }

        /// <summary>「スマートコーディング」の自動変更を行う処理</summary>
        /// <param name="paramDic">キーに渡された変数クラス型を使用</param>
        private void AutoChangeSmartCoding(Dictionary<Type, object> paramDic)
        {
            // A null imageMode ends the call here as well, since the SD recording comparison below
            // needs it.
            if (paramDic == null
                || !paramDic.ContainsKey(typeof(StreamFlagT))
                || !IsImageModeOrImagePatternExists(paramDic, out object imageMode)
                || imageMode is null
                || !paramDic.ContainsKey(typeof(H264FpriorityT))
                || !paramDic.ContainsKey(typeof(EncodeTypeT))
                || !paramDic.ContainsKey(typeof(ComboBoxElement)))
            { return; }

            // get value
            StreamFlagT stream = (StreamFlagT)paramDic[typeof(StreamFlagT)];
            EncodeTypeT codec = (EncodeTypeT)paramDic[typeof(EncodeTypeT)];
            H264FpriorityT fPriority = (H264FpriorityT)paramDic[typeof(H264FpriorityT)];
            // The related combo box list is optional; an empty list is passed on when the key is
            // absent.
            List<ComboBoxElement> comboBoxElements = paramDic.ContainsKey(typeof(List<ComboBoxElement>)) ? (List<ComboBoxElement>)paramDic[typeof(List<ComboBoxElement>)] : new List<ComboBoxElement>();
            ComboBoxElement comboBoxElement = (ComboBoxElement)paramDic[typeof(ComboBoxElement)];
            if (comboBoxElement != null)
            {
                // The shared SD recording flag is computed here and passed with codec and priority
                // to ChangeStreamGop, which fills the GOP combo box.
                bool isSameAsSdStreamSetting = CameraDataRes.IsSelectedSdReccodecSameByStreamFlag(stream, imageMode);
                GetJpegStreamMgr().ChangeStreamGop(comboBoxElement, stream, imageMode, codec, fPriority, isSameAsSdStreamSetting, comboBoxElements);
            }
        }

        /// <summary> 自動変更を行う処理（Various_RefreshTime） </summary>
        /// <param name="behavior">this</param>
        /// <param name="paramDic">キーに渡された変数クラス型を使用</param>
        private static void AutoChangeRefreshTime(JpegStreamChangedBehavior behavior, Dictionary<Type, object> paramDic)
        {
            if (behavior != null)
            {
                behavior.AutoChangeRefreshTime(paramDic);
            }
        }

        /// <summary> 自動変更を行う処理（Various_RefreshTime） </summary>
        /// <param name="paramDic">キーに渡された変数クラス型を使用</param>
        private void AutoChangeRefreshTime(Dictionary<Type, object> paramDic)
        {
            // Refresh time needs the smart coding mode but not the codec or priority.
            if (paramDic == null
                || !paramDic.ContainsKey(typeof(StreamFlagT))
                || !paramDic.ContainsKey(typeof(SmartCodingT))
                || !IsImageModeExistsDonotCareImagePatternExists(paramDic, out object imageMode)
                || !paramDic.ContainsKey(typeof(ComboBoxElement)))
            { return; }

            // get value
            StreamFlagT stream = (StreamFlagT)paramDic[typeof(StreamFlagT)];
            SmartCodingT smartCoding = (SmartCodingT)paramDic[typeof(SmartCodingT)];
            ComboBoxElement cbbElement = (ComboBoxElement)paramDic[typeof(ComboBoxElement)];
            if (cbbElement != null)
            {
                var cb = cbbElement.GetComboBoxControl();
                int? selectedValue = (cb.SelectedValue != null) ? (int?)cb.SelectedValue : null;
                Dictionary<int, EnumAttribute> dic = CommonResource.GetEnumAttributeByType(typeof(H264RintT), true);
                List<H264RintT> exists = new List<H264RintT>();
                // The combo box stays Collapsed unless smart coding is Regular. A smart coding
                // value not listed in the switch leaves exists empty, so the box is collapsed with
                // no items.
                Visibility visibility = Visibility.Collapsed;
                switch (smartCoding)
                {
                    case SmartCodingT.SmartCodingRegular:
                        bool isSameAsSdStreamSetting = CameraDataRes.IsSelectedSdReccodecSameByStreamFlag(stream, imageMode);
                        // The loop steps through every integer from H264Rint_0point2 to
                        // H264Rint_8point0. When the stream shares its setting with SD recording,
                        // only values up to H264Rint_1 are kept.
                        for (H264RintT rintValue = H264RintT.H264Rint_0point2; rintValue <= H264RintT.H264Rint_8point0; rintValue++)
                        {
                            if (!isSameAsSdStreamSetting || ((int)rintValue <= (int)H264RintT.H264Rint_1))
                            {
                                exists.Add(rintValue);
                            }
                        }
                        visibility = Visibility.Visible;
                        break;
                    case SmartCodingT.SmartCodingBasic:
                    case SmartCodingT.SmartCodingUse3D:
                    case SmartCodingT.SmartCodingUseScene:
                    case SmartCodingT.SmartCodingGeneric:
                    case SmartCodingT.SmartCodingAdhibition3d:
                    case SmartCodingT.SmartCodingBasicMobile:
                    case SmartCodingT.SmartCodingSwitchingMobile:
                    case SmartCodingT.SmartCodingAsync3dMobile:
                        // These modes offer only H264Rint_1 and keep the box collapsed, so the
                        // value is fixed without being shown.
                        exists.Add(H264RintT.H264Rint_1);
                        break;
                }
                Dictionary<int, string> di = new Dictionary<int, string>();
                foreach (KeyValuePair<int, EnumAttribute> keyValue in dic)
                {
                    // The dictionary key is cast to H264RintT so it can be compared with the
                    // allowed values.
                    if (exists.Contains((H264RintT)keyValue.Key))
                    {
                        di.Add(keyValue.Key, keyValue.Value.LanId.GetLanguageStr());
                    }
                }

                cbbElement.Visibility = visibility;
                cb.ItemsSource = di;
                // A previous value no longer offered becomes H264Rint_1. For a smart coding value
                // outside the switch, that fallback is not among the items.
                if (selectedValue.HasValue)
                {
                    int value;
                    if (di.ContainsKey(selectedValue.Value))
                    {
                        value = selectedValue.Value;
                    }
                    else
                    {
                        value = (int)H264RintT.H264Rint_1;
                    }
                    cb.SelectedValue = value;
                }
            }
        }

        /// <summary> 自動変更を行う処理（Fpriority） </summary>
        /// <param name="behavior">this</param>
        /// <param name="paramDic">キーに渡された変数クラス型を使用</param>
        private static void AutoChangeFpriority(JpegStreamChangedBehavior behavior, Dictionary<Type, object> paramDic)
        {
            if (behavior != null)
            {
                behavior.AutoChangeFpriority(paramDic);
            }
        }

        /// <summary> 自動変更を行う処理（Fpriority） </summary>
        /// <param name="paramDic">キーに渡された変数クラス型を使用</param>
        private void AutoChangeFpriority(Dictionary<Type, object> paramDic)
        {
            if (paramDic == null
                || !paramDic.ContainsKey(typeof(StreamFlagT))
                || !IsImageModeExistsDonotCareImagePatternExists(paramDic, out object imageMode)
                || !paramDic.ContainsKey(typeof(ComboBoxElement)))
            { return; }

            StreamFlagT stream = (StreamFlagT)paramDic[typeof(StreamFlagT)];
            ComboBoxElement cbbElement = (ComboBoxElement)paramDic[typeof(ComboBoxElement)];
            if (cbbElement != null)
            {
                // Priority filtering is done by the manager with the stream and image mode.
                GetJpegStreamMgr().ChangeFpriority(cbbElement, stream, imageMode);
            }
        }

        private static void AutoByPrivacyGuard(JpegStreamChangedBehavior behavior, Dictionary<Type, object> paramDic)
        {
            if (behavior != null)
            {
                // Forwards to the instance handler only when a behavior was given.
                behavior.AutoChangeByPrivacyGuard(paramDic);
            }
        }

        private void AutoChangeByPrivacyGuard(Dictionary<Type, object> paramDic)
        {
            // A privacy guard change is handled as a resolution change, the same as
            // AutoChangeByStreamResolution.
            AutoChangeResolution(paramDic);
        }

        /// <summary> 自動変更を行う処理（Streamごとの解像度が変更された際） </summary>
        /// <param name="behavior">this</param>
        /// <param name="paramDic">キーに渡された変数クラス型を使用</param>
        private static void AutoChangeByStreamResolution(JpegStreamChangedBehavior behavior, Dictionary<Type, object> paramDic)
        {
            if (behavior != null)
            {
                behavior.AutoChangeByStreamResolution(paramDic);
            }
        }

        /// <summary> 自動変更を行う処理（Streamごとの解像度が変更された際） </summary>
        /// <param name="paramDic">キーに渡された変数クラス型を使用</param>
        private void AutoChangeByStreamResolution(Dictionary<Type, object> paramDic)
        {
            // A per-stream resolution change reuses the shared resolution handling.
            AutoChangeResolution(paramDic);
        }

        private static void AutoChangeStreamFps(JpegStreamChangedBehavior behavior, Dictionary<Type, object> paramDic)
        {
            if (behavior != null)
            {
                // Forwards to the instance handler only when a behavior was given.
                behavior.AutoChangeStreamFps(paramDic);
            }
        }

        private void AutoChangeStreamFps(Dictionary<Type, object> paramDic)
        {
            // A stream fps change goes to the shared fps handling.
            AutoChangeFps(paramDic);
        }

        /// <summary> Rtsp設定の変更を行う処理（配信モード） </summary>
        /// <param name="behavior">this</param>
        /// <param name="paramDic">キーに渡された変数クラス型を使用</param>
        private static void AutoChangeByRtspMode(JpegStreamChangedBehavior behavior, Dictionary<Type, object> paramDic)
        {
            if (behavior != null)
            {
                behavior.AutoChangeByRtspMode(paramDic);
            }
        }

        /// <summary> Rtsp設定の変更を行う処理（配信モード） </summary>
        /// <param name="paramDic">キーに渡された変数クラス型を使用</param>
        private void AutoChangeByRtspMode(Dictionary<Type, object> paramDic)
        {
            // The TextBoxElement key must be present, but its value is read below as a list of
            // text boxes, not a single element.
            if (paramDic == null
                || !paramDic.ContainsKey(typeof(StreamFlagT))
                || !paramDic.ContainsKey(typeof(EnableT))
                || !paramDic.ContainsKey(typeof(ComboBoxElement))
                || !paramDic.ContainsKey(typeof(TextBoxElement)))
            { return; }

            EnableT selectedMode = (EnableT)paramDic[typeof(EnableT)];
            ComboBoxElement cbbElement = (ComboBoxElement)paramDic[typeof(ComboBoxElement)];
            List<TextBoxElement> txbElements = (List<TextBoxElement>)paramDic[typeof(TextBoxElement)];
            
            // compute visibility
            bool isModeOff = selectedMode == EnableT.Off;
            // Only with the mode Off is the transmission combo box shown. Authentication needs Off
            // plus a Unicast selection. Audio also needs authentication shown and audio input
            // support. The multicast address needs Off plus a Multicast selection. Example: with
            // the mode On, all four are Collapsed.
            Visibility transmitEqStateVisibility = isModeOff ? Visibility.Visible : Visibility.Collapsed;
            Visibility authenticationVisibility = (isModeOff && IsItemSelected(cbbElement, (int)RtspTransmitEqStateT.Unicast))
                ? Visibility.Visible : Visibility.Collapsed;
            // Audio depends on the authentication result computed just above, so these two lines
            // must stay in this order.
            Visibility audioVisibility = ((authenticationVisibility == Visibility.Visible) && CameraCapabilityInfo.Instance.IsAudioInputSupport())
                ? Visibility.Visible : Visibility.Collapsed;
            Visibility multicastAddressVisibility = (isModeOff && IsItemSelected(cbbElement, (int)RtspTransmitEqStateT.Multicast)) 
                ? Visibility.Visible : Visibility.Collapsed;

            //set visibility
            cbbElement.Visibility = transmitEqStateVisibility;
            //Authentication, Audio
            SetTextBoxElementVisibility(false, txbElements, authenticationVisibility, audioVisibility, multicastAddressVisibility);
        }
        /// <summary> 配信モードのCGI設定値リストの取得、フィルターを行う </summary>
        private Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetAutoChangeTransmission()
        {
            // The manager supplies the lists that a transmission mode change affects.
            return GetJpegStreamMgr().GetAutoChangeTransmission();
        }
    }
}
