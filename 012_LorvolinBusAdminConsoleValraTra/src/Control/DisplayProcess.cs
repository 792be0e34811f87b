/*
 * Builds what each settings combo box needs before it is shown: a title, a tooltip, an item source
 * and the value to select. Each public initializer fills the same out parameters. Texts come from
 * the model's language ids, or from fixed ids in special cases. The item list comes from one of
 * the private source builders. The value comes either from the caller's getCameraSettingValue
 * delegate or from a helper that reads CgiParamMgr itself. Most builders start from
 * CommonResource.CgiReqEnumSource for the model's request, keep entries allowed by
 * CapabilityParam, and drop or relabel items by camera type, installed apps or support flags; some
 * append registered preset positions. Where a value helper needs the list, the list is built first
 * so the stored value can be matched to its keys. Every source builder catches and logs
 * exceptions, returning what it had collected so far, or null if its dictionary had not yet been
 * created.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    using AcWpfControl;
    using Common;
    using CgiParam;
    using Data;
    using Enums;
    using Model;
    using Services;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows.Controls;

    /// <summary>
    /// Display text in combo box
    /// </summary>
    public static class DisplayProcess
    {
        /// <summary>
        /// Four spaces put before each shutter (AlcT) item's display text, so those items read as
        /// indented beneath the alc entry in the list built by GetComboBoxSourceForAlcElc.
        /// </summary>
        private const string cstrDisplayPrefix = "    ";

        /// <summary>
        /// Prefix of the AlcT field names. Its length, 4, is cut from each name to form the item's
        /// SelectedValue, so Alc_2_100 becomes 2_100.
        /// </summary>
        private const string cstrAlcPrefix = "Alc_";

        /// <summary>
        /// Separator put before a detection name when GetLearnMoelComboBoxSource builds the status
        /// text for each item.
        /// </summary>
        private const string StartQuotation = ":";

        /// <summary>
        /// Language text id that GetLearnMoelComboBoxSource uses when the model's entry in
        /// CameraDataRes.LearnModelStatus is false.
        /// </summary>
        private const int LearnStatus_StartLearn = 86566;

        /// <summary>
        /// Language text id that GetLearnMoelComboBoxSource uses when the model's entry in
        /// CameraDataRes.LearnModelStatus is true.
        /// </summary>
        private const int LearnStatus_FinshLearn = 86567;

        /// <summary>
        /// Method for initializing DisplayType.None
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="getCameraSettingValue"> init value getting delegate </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetDefTitleAndSource(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            // Most initializers below follow this order: title and tooltip from the model's
            // language ids (empty when an id is missing), then the item source, then the value.
            // Here the value is whatever the delegate returns for model.CgiReq, and it is not
            // checked against the source.
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            source = GetDefComboBoxSource(model);
            value = getCameraSettingValue(model.CgiReq);
            // Among the initializers in this class, only GetComboBoxDisplayForAlcElc sets this
            // flag to true, and it is also the only one whose value is a ComboBoxItem rather than
            // a key or a string.
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing DisplayType.PrvDispModeComboBox
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="getCameraSettingValue"> init value getting delegate </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetComboBoxDisplayForPrvDispMode(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // Same as the default initializer, except that the source drops the mosaic display
            // mode while the current image mode runs at 50 or 60 fps.
            source = GetPrvDispModeComboBoxSource(model);
            value = getCameraSettingValue(model.CgiReq);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing DisplayType.POSITION
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="getCameraSettingValue"> init value getting delegate </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetComboBoxDisplayForPosition(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // The source is every preset position from CameraDataRes, keyed by its PositionNo,
            // with no capability filtering and no 256 offset.
            source = GetPositionComboBoxSource();
            // The initial value is fixed to key 0 and is not read from the camera. It only matches
            // an item if a preset with PositionNo 0 is in the list.
            value = 0;
            isSelectItem = false;
        }


        /// <summary>
        /// Method for initializing DisplayType.LEARN_MODEL
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="getCameraSettingValue"> init value getting delegate </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetComboBoxDisplayForStatusLearnMoel(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // Item texts embed detection names and the learned or unlearned status, so the list
            // reflects CameraDataRes.LearnModelStatus at the moment this runs.
            source = GetLearnMoelComboBoxSource(model);
            value = getCameraSettingValue(model.CgiReq);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing DisplayType.BW_MOLE
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="getCameraSettingValue"> init value getting delegate </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetComboBoxDisplayForBwModel(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // Items for BWMode_1 to BWMode_3 show the detection names read from the camera after a
            // colon, but only when those names are not empty.
            source = GetBwModelComboBoxSource(model);
            value = getCameraSettingValue(model.CgiReq);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing DisplayType.HomePosComboBox
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="getCameraSettingValue"> init value getting delegate </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetComboBoxDisplayForHomePosition(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // Home position and registered position share one builder: the key 0 entry from the
            // enum source, followed by registered presets keyed by their PositionNo.
            source = GetRegisteredPresetPositionComboBoxSource(model);
            value = getCameraSettingValue(model.CgiReq);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing DisplayType.RegisteredPosition
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="getCameraSettingValue"> init value getting delegate </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetComboBoxDisplayForRegisteredPosition(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            source = GetRegisteredPresetPositionComboBoxSource(model);
            // The source has to exist before the value, because the helper checks the camera's
            // value against these keys. It falls back to 0, the key of the first entry, when the
            // value is missing or is not a listed preset.
            value = GetCameraSettingValueForRegisteredPosition(model, getCameraSettingValue, source);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing DisplayType.Alarm_Preset
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetComboBoxDisplayForAlarmPreset(CgiParamModel model, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // The list mixes alarm preset keys from the enum source with preset positions offset
            // by 256. The value helper maps the stored string into the same key space and logs
            // when the result is not in this source, so the source is built first.
            source = GetAlarmPresetComboBoxSource(model);
            value = GetAlarmPresetCameraSettingValue(model.CgiReq, source);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing DisplayType.Optical Zoom
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="getCameraSettingValue"> init value getting delegate </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetComboBoxDisplayForOpticalZoom(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // Only zoom entries below the camera's maximum optical zoom that are also listed in
            // CapabilityParam are offered.
            source = GetOpticalZoomComboBoxSource(model);
            value = getCameraSettingValue(model.CgiReq);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing DisplayType.PTZDPMODE
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="getCameraSettingValue"> init value getting delegate </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetComboBoxDisplayForPtzDPMode(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // The items come from the model's enum source. The value is derived from two camera
            // settings rather than from the delegate; see GetCameraSettingValueForPtzDPMode.
            source = GetDefComboBoxSource(model);
            value = GetCameraSettingValueForPtzDPMode();
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing DisplayType.TARGET
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="getCameraSettingValue"> init value getting delegate </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetComboBoxDisplayForTarget(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // Target items are relabelled on AI 360 degree cameras and filtered by privacy-guard
            // support on other cameras.
            source = GetTargetComboBoxSource(model);
            value = getCameraSettingValue(model.CgiReq);
            isSelectItem = false;
        }

        /// <summary>
        /// Get GetCameraSettingValue For PtzDPMode
        /// </summary>
        /// <returns>value</returns>
        private static object GetCameraSettingValueForPtzDPMode()
        {
            // GetValueOrDefault gives the enum default when a setting has no value, so a missing
            // setting still leads to one of the three results below.
            PtzDisplayT ptzDpDisplay = CgiParamMgr.GetValueByType<PtzDisplayT>(CgiReqT.PTZDPMODE).GetValueOrDefault();
            PtzDisplayT ptzHomePositionMode = CgiParamMgr.GetValueByType<PtzDisplayT>(CgiReqT.DIRECTION).GetValueOrDefault();

            // Display Text
            if ((ptzDpDisplay == PtzDisplayT.PtzDisplay_1) && ptzHomePositionMode == PtzDisplayT.PtzDisplay_0)
            {
                return 1;
            }
            else if ((ptzDpDisplay == PtzDisplayT.PtzDisplay_1) && ptzHomePositionMode == PtzDisplayT.PtzDisplay_1)
            {
                return 2;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Method for initializing DisplayType.UPDOWN
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="getCameraSettingValue"> init value getting delegate </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetComboBoxDisplayFoUpsideDown(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            // The title follows the layout-camera check in GetUpsideOrLayoutDisplayLanguageStr,
            // while the tooltip still comes from the model's hint id.
            titleTxt = GetUpsideOrLayoutDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // On non-layout cameras, and on AI 360 degree cameras above version 2.2, the item
            // texts are replaced by two fixed ids: one for key 0 and one for every other key.
            source = GetUpsideDownComboBoxSource(model);
            value = getCameraSettingValue(model.CgiReq);
            isSelectItem = false;
        }

        /// <summary>
        /// Method to initialization DisplayType.Def for AIVMD
        /// </summary>
        /// <param name="model">CgiParamModel</param>
        /// <param name="getCameraSettingValue">init value getting delegate</param>
        /// <param name="ItemSource">item source</param>
        /// <param name="value">value property of ComboBox</param>
        /// <param name="source">source data of ComboBox</param>
        /// <param name="titleTxt">titleTxt</param>
        /// <param name="toolTipTxt">toolTipTxt</param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetDefComboBoxDisplayForAiVMD(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, Dictionary<int, string> ItemSource, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // The caller supplies the items directly, so no enum lookup or capability filtering
            // happens here; the combo box receives a reference to the caller's dictionary.
            source = ItemSource;
            value = getCameraSettingValue(model.CgiReq);

            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing DisplayType.SceneFile
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="getCameraSettingValue"> init value getting delegate </param>
        /// <param name="isAI360DegreeAnd9M">is 360Degree And 9M</param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetComboBoxDisplayForSd(
            CgiParamModel model,
            GetCameraSettingValue<CgiReqT, object> getCameraSettingValue,
            bool isAI360DegreeAnd9M,
            out object value,
            out IEnumerable source,
            out string titleTxt,
            out string toolTipTxt,
            out bool isSelectItem)
        {
            // When isAI360DegreeAnd9M is true, both title and tooltip switch to fixed texts. The
            // item list and the value still come from the model and the delegate.
            titleTxt = GetDisplayLanguageStrForSd(isAI360DegreeAnd9M, model);
            toolTipTxt = GetHintLanguageStrForSd(isAI360DegreeAnd9M, model);
            source = GetDefComboBoxSource(model);
            value = getCameraSettingValue(model.CgiReq);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing DisplayType.AlcElcComboBox
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetComboBoxDisplayForAlcElc(CgiParamModel model, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // The source is a collection of ComboBoxItem objects rather than a dictionary. The
            // value is the matching item itself, found by comparing each item's EnumValue with the
            // camera's current ALC/ELC or shutter string, so it is null when nothing matches.
            source = GetComboBoxSourceForAlcElc(model);
            value = GetCameraSettingValueForAlcElc(source);
            isSelectItem = true;
        }

        /// <summary>
        /// Method for initializing DisplayType.TIME_DISPLAY
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="getCameraSettingValue"> init value getting delegate </param>
        /// <param name="isOnOff"> is on or off </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>

        public static void GetComboBoxDisplayForTimeDisplay(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, bool isOnOff, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            // With isOnOff the combo becomes a plain EnableT choice with fixed title and tooltip
            // texts. Without it, the model's own texts and the default source are used.
            titleTxt = GetDisplayLanguageStrForTimeDisplay(model, isOnOff);
            toolTipTxt = GetHintLanguageStrForTimeDisplay(model, isOnOff);
            source = GetComboBoxSourceForTimeDisplay(model, isOnOff);
            value = getCameraSettingValue(model.CgiReq);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing DisplayType.OverlayOffCombo
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetComboBoxDisplayForOverlayOff(CgiParamModel model, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // The combo always opens on EnableT.Off converted to an int, whatever the camera
            // currently holds.
            source = GetDefComboBoxSource(model);
            value = Convert.ToInt32(EnableT.Off);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing DisplayType.Schedule
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetComboBoxDisplayForSchedule(CgiParamModel model, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // The schedule source mixes ScheFuncT keys with preset positions offset by 256.
            // GetScheduleModeValue converts the camera string into that same key space, so the two
            // must stay in step.
            source = GetScheduleModeComboBoxSource(model);
            value = GetScheduleModeValue(model.CgiReq, source);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing DisplayType.ExtSchedule
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="selectedItem"> selected Item </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetComboBoxDisplayForExtSchedule(CgiParamModel model, KeyValuePair<int, string>? selectedItem, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // Keys are the int values of the installed external app ids, and each text is the
            // app's language text followed by its camera number suffix.
            source = GetExtScheduleModeComboBoxSource(model);
            var dic = (Dictionary<int, string>)source;
            // With no prior choice the first installed app is picked, or no value when none is
            // installed. The cast fails if the source could not be built and is null.
            value = !selectedItem.HasValue ? (dic.Count > 0 ? (object)dic.First().Key : null) : selectedItem.Value.Key;
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing DisplayType.ExtActionSchedule
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="getCameraSettingValue"> init value getting delegate </param>
        /// <param name="selectedApp">The selected SubApp</param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetComboBoxDisplayForExtActionSchedule(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, FunctionIDT selectedApp, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            // A title is shown only for the 18 EXT1 to EXT9 TIME1 and TIME2 SCHE1_MODE requests.
            // Every other request gets an empty title but still receives its tooltip, source and
            // value.
            switch (model.CgiReq)
            {
                case CgiReqT.EXT1_TIME1_SCHE1_MODE:
                case CgiReqT.EXT1_TIME2_SCHE1_MODE:
                case CgiReqT.EXT2_TIME1_SCHE1_MODE:
                case CgiReqT.EXT2_TIME2_SCHE1_MODE:
                case CgiReqT.EXT3_TIME1_SCHE1_MODE:
                case CgiReqT.EXT3_TIME2_SCHE1_MODE:
                case CgiReqT.EXT4_TIME1_SCHE1_MODE:
                case CgiReqT.EXT4_TIME2_SCHE1_MODE:
                case CgiReqT.EXT5_TIME1_SCHE1_MODE:
                case CgiReqT.EXT5_TIME2_SCHE1_MODE:
                case CgiReqT.EXT6_TIME1_SCHE1_MODE:
                case CgiReqT.EXT6_TIME2_SCHE1_MODE:
                case CgiReqT.EXT7_TIME1_SCHE1_MODE:
                case CgiReqT.EXT7_TIME2_SCHE1_MODE:
                case CgiReqT.EXT8_TIME1_SCHE1_MODE:
                case CgiReqT.EXT8_TIME2_SCHE1_MODE:
                case CgiReqT.EXT9_TIME1_SCHE1_MODE:
                case CgiReqT.EXT9_TIME2_SCHE1_MODE:
                    titleTxt = GetDisplayLanguageStr(model);
                    break;
                default:
                    titleTxt = string.Empty;
                    break;
            }

            toolTipTxt = GetHintLanguageStr(model);
            // The actions offered depend on selectedApp; see GetExtActionScheduleComboBoxSource
            // for the three cases.
            source = GetExtActionScheduleComboBoxSource(model, selectedApp);
            value = getCameraSettingValue(model.CgiReq);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing DisplayType.BWComboBox
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="getCameraSettingValue"> init value getting delegate </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetComboBoxDisplayForBlackWhite(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            // Both texts depend on CameraParamDatas.GetBlackWhiteType rather than on the model's
            // ids. Each falls back to an empty string if that check throws.
            titleTxt = GetBlackWhiteDisplayLanguageStr(model);
            toolTipTxt = GetBlackWhiteTipDisplayLanguageStr(model);
            source = GetDefComboBoxSource(model);
            value = getCameraSettingValue(model.CgiReq);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing DisplayType.SCENEFILE
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="getCameraSettingValue"> init value getting delegate </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetComboBoxDisplayForSceneFile(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // Key 0 shows its language text, while keys 1 to 4 show the scene number and the scene
            // name read from the camera.
            source = GetSceneFileComboBoxSource(model);
            value = getCameraSettingValue(model.CgiReq);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing DisplayType.CAMERAID
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="getCameraSettingValue"> init value getting delegate </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetComboBoxDisplayForAlarmCameraId(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // Camera id items are built from the channel count known at app start, with a prefix
            // text before each number.
            source = GetItemSourceForCameraId(model);
            value = getCameraSettingValue(model.CgiReq);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing DisplayType.AreaNo
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="getCameraSettingValue"> init value getting delegate </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetComboBoxDisplayForNoticeAreano(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // Items are the integers from model.Min to model.Max inclusive, each shown as its own
            // number.
            source = GetNumberItemSource(model);
            value = getCameraSettingValue(model.CgiReq);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing DisplayType.CameraIdComboBox
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="getCameraSettingValue"> init value getting delegate </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetComboBoxDisplayForNoticeCameraId(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // Passing false drops the prefix text, so the items show only the channel numbers.
            source = GetItemSourceForCameraId(model, false);
            value = getCameraSettingValue(model.CgiReq);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing DisplayType.AudioSens
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="getCameraSettingValue"> init value getting delegate </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetComboBoxDisplayForAudioSens(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // Audio sensitivity items depend on the audio input type from the camera capability
            // data; see GetComboBoxSourceForAudioSens.
            source = GetComboBoxSourceForAudioSens(model);
            value = getCameraSettingValue(model.CgiReq);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing DisplayType.LED
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="getCameraSettingValue"> init value getting delegate </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetComboBoxDisplayForLED(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // On NextPT cameras key 1 gets a fixed alternative text; every other entry keeps its
            // own.
            source = GetComboBoxSourceForLED(model);
            value = getCameraSettingValue(model.CgiReq);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing DisplayType.AudioInterval
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="getCameraSettingValue"> init value getting delegate </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetComboBoxDisplayForAudioInterval726(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // Most entries are hidden on the two camera families checked in
            // GetComboBoxSourceForAudioInterval726; keys 2 and 3 always stay.
            source = GetComboBoxSourceForAudioInterval726(model);
            value = getCameraSettingValue(model.CgiReq);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing DisplayType.DETFIG_DIRECTION
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        /// <param name="position">Display channel position of SET_DETFIG_DIRECTION</param>
        public static void GetDetFigDirection(CgiParamModel model, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem, PositionT position = PositionT.Position_0)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            source = GetDefComboBoxSource(model);
            // The value is read for the given channel position. It is mapped back to an enum key
            // when the request has an enum type, and left as the raw string otherwise. position
            // defaults to Position_0.
            value = GetAIVMDPositionValue(model.CgiReq, position);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing DisplayType.DETFIG_DIRECTION of the 360 degree camera
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetDetFigDirection360Degree(CgiParamModel model, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            source = GetDefComboBoxSource(model);
            // Same mapping as GetDetFigDirection, but the string comes from the 360 degree tree
            // data instead of a positioned read.
            value = GetDetFigDirection360DegreeValue(model.CgiReq);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing the detail setting intervals
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="getCameraSettingValue"> init value getting delegate </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetComboBoxDisplayForDetailSetting(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // Interval items tied to the HTTP or MQTT support flag are removed when that flag does
            // not read "1".
            source = GetDetailSettingComboBoxSource(model);
            value = getCameraSettingValue(model.CgiReq);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing DisplayType.IVMD3DSIZE
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        /// <param name="position">Display channel position of SET_IVMD3DSIZE_.File_Name</param>
        public static void GetIvmd3dSize(CgiParamModel model, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem, PositionT position)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            source = GetDefComboBoxSource(model);
            // Unlike GetDetFigDirection, position has no default here and must be supplied by the
            // caller.
            value = GetAIVMDPositionValue(model.CgiReq, position);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing DisplayType.MODESWITCH
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        /// <param name="position">Display channel position of SET_MODESWITCH_.File_Name</param>
        public static void GetModeSwitch(CgiParamModel model, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem, PositionT position)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // The mode list drops key 1 on cameras limited to the normal view. The value uses the
            // same positioned lookup as the AIVMD combos.
            source = GetModeSwitchComboBoxSource(model);
            value = GetAIVMDPositionValue(model.CgiReq, position);
            isSelectItem = false;
        }


        /// <summary>
        /// Method for initializing ExBsIntervalFace
        /// </summary>
        /// <param name="model">Component Model</param>
        /// <param name="getCameraSettingValue">The Delegate Method For Get Camera Setting Value</param>
        /// <param name="value">the current value</param>
        /// <param name="source">source of the data</param>
        /// <param name="titleTxt">the title of the component</param>
        /// <param name="toolTipTxt">the tooltip of the component</param>
        /// <param name="isSelectItem">Select the first data or not</param>
        public static void GetComboBoxDisplayForExtBsIntervalFace(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // Key 2 is offered only when the face best shot app is installed.
            source = GetExBsIntervalFaceComboBoxSource(model);
            value = getCameraSettingValue(model.CgiReq);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing DisplayType.CameraHeight
        /// </summary>
        /// <param name="model">Component Model</param>
        /// <param name="getCameraSettingValue">The Delegate Method For Get Camera Setting Value</param>
        /// <param name="value">the current value</param>
        /// <param name="source">source of the data</param>
        /// <param name="titleTxt">the title of the component</param>
        /// <param name="toolTipTxt">the tooltip of the component</param>
        /// <param name="isSelectItem">Select the first data or not</param>
        public static void GetComboBoxDisplayForCameraHeight(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // Keys 0 to 4 are offered only when CameraParamDatas.IsXAE300MoreThanV1Point3 is true.
            source = GetCameraHeightComboBoxSource(model);
            value = getCameraSettingValue(model.CgiReq);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing RecHeatmapJpegSwitch
        /// </summary>
        /// <param name="model">Component Model</param>
        /// <param name="getCameraSettingValue">The Delegate Method For Get Camera Setting Value</param>
        /// <param name="value">the current value</param>
        /// <param name="source">source of the data</param>
        /// <param name="titleTxt">the title of the component</param>
        /// <param name="toolTipTxt">the tooltip of the component</param>
        /// <param name="isSelectItem">Select the first data or not</param>
        public static void GetComboBoxDisplayForRecHeatmapJpegSwitch(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            source = GetCameraRecHeatmapJpegSwitchComboBoxSource(model);
            // The value does not come from the delegate.
            // GetCameraSettingValueForRecHeatmapJpegSwitch reads the setting itself, may override
            // it, and returns the stored string rather than an int key.
            value = GetCameraSettingValueForRecHeatmapJpegSwitch(source);
            isSelectItem = false;
        }
        
        /// <summary>
        /// Reads the heatmap JPEG switch setting as a string. When Rec_info_type passes
        /// IsAdamSupport and reads "1", the result is replaced by the Value of the
        /// Rec_Heatmap_Jpeg_Swith_2 attribute. The list builder gates its key 2 entry on the same
        /// support check. On an exception the value read so far is returned, or null if the first
        /// read failed.
        /// </summary>
        public static object GetCameraSettingValueForRecHeatmapJpegSwitch(IEnumerable recInfoType)
        {
            string heatmapJpegSwitch = null;
            try
            {
                // Value Form System
                heatmapJpegSwitch = CgiParamMgr.GetStrValue(CgiReqT.CommonSet_rec_heatmap_jpeg_switch, true);
                // IsAdamSupport is checked first, so Rec_info_type is only read when it is
                // supported.
                if (CgiParamMgr.IsAdamSupport(CgiReqT.Rec_info_type) && "1".Equals(CgiParamMgr.GetStrValue(CgiReqT.Rec_info_type, true)))
                {
                    heatmapJpegSwitch = CommonResource.GetEnumAttributeByField(Rec_Heatmap_Jpeg_SwithT.Rec_Heatmap_Jpeg_Swith_2).Value;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            return heatmapJpegSwitch;
        }


        /// <summary>
        /// Method for initializing HttpInterval
        /// </summary>
        /// <param name="model">Component Model</param>
        /// <param name="getCameraSettingValue">The Delegate Method For Get Camera Setting Value</param>
        /// <param name="value">the current value</param>
        /// <param name="source">source of the data</param>
        /// <param name="titleTxt">the title of the component</param>
        /// <param name="toolTipTxt">the tooltip of the component</param>
        /// <param name="isSelectItem">Select the first data or not</param>
        public static void GetComboBoxDisplayForHttpInterval(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // Keys 0 to 2 are dropped unless http_interval_support passes IsAdamSupport.
            source = GetHttpIntervalComboBoxSource(model);
            value = getCameraSettingValue(model.CgiReq);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing MqttInterval
        /// </summary>
        /// <param name="model">Component Model</param>
        /// <param name="getCameraSettingValue">The Delegate Method For Get Camera Setting Value</param>
        /// <param name="value">the current value</param>
        /// <param name="source">source of the data</param>
        /// <param name="titleTxt">the title of the component</param>
        /// <param name="toolTipTxt">the tooltip of the component</param>
        /// <param name="isSelectItem">Select the first data or not</param>
        public static void GetComboBoxDisplayForMqttInterval(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // Keys 0 to 2 are dropped unless mqtt_interval_support passes IsAdamSupport.
            source = GetMqttIntervalComboBoxSource(model);
            value = getCameraSettingValue(model.CgiReq);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing AlarmNotificationTiming360
        /// </summary>
        /// <param name="model">Component Model</param>
        /// <param name="getCameraSettingValue">The Delegate Method For Get Camera Setting Value</param>
        /// <param name="value">the current value</param>
        /// <param name="source">source of the data</param>
        /// <param name="titleTxt">the title of the component</param>
        /// <param name="toolTipTxt">the tooltip of the component</param>
        /// <param name="isSelectItem">Select the first data or not</param>
        public static void GetComboBoxDisplayForAlarmNotificationTiming360(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // Key 2 is dropped unless IsXAE300MoreThanV1Point3 is true.
            source = GetAlarmNotificationTiming360ComboBoxSource(model);
            value = getCameraSettingValue(model.CgiReq);
            isSelectItem = false;
        }

        /// <summary>
        /// Method for initializing info_interval
        /// </summary>
        /// <param name="model"> CgiParamModel </param>
        /// <param name="getCameraSettingValue"> init value getting delegate </param>
        /// <param name="value"> value property of ComboBox </param>
        /// <param name="source"> source data of ComboBox </param>
        /// <param name="titleTxt"> titleTxt </param>
        /// <param name="toolTipTxt"> Lorvolin.Bus.AdminConsole.ValraTra.Control.DisplayProcess.ToolTipTxt </param>
        /// <param name="isSelectItem"> is select first item or not </param>
        public static void GetInfoIntervalTitleAndSource(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, out object value, out IEnumerable source, out string titleTxt, out string toolTipTxt, out bool isSelectItem)
        {
            titleTxt = GetDisplayLanguageStr(model);
            toolTipTxt = GetHintLanguageStr(model);
            // Only keys 2 and 3 stay unless IsInfoIntervalSupport5sAnd10s reports support for
            // info_interval_support.
            source = GetInfoIntervalSource(model);
            value = getCameraSettingValue(model.CgiReq);
            isSelectItem = false;
        }

        /// <summary>
        /// Returns the language text for the model's title id, or an empty string when the model
        /// has no id, so no missing id is ever passed to CommonFunc.GetLanguageStr.
        /// </summary>
        private static string GetDisplayLanguageStr(CgiParamModel model)
        {
            if (!model.LanWordTxtId.HasValue)
            {
                return string.Empty;
            }
            return CommonFunc.GetLanguageStr(model.LanWordTxtId.Value);
        }

        /// <summary>
        /// Get title text by  site data
        /// </summary>
        /// <param name="model">Component Model</param>
        /// <returns>The title text</returns>
        private static string GetUpsideOrLayoutDisplayLanguageStr(CgiParamModel model)
        {
            // Layout cameras use the model's own title id, with the usual empty fallback. All
            // other cameras get one fixed title id.
            if (CameraParamDatas.IsLayoutCamera())
            {
                if (!model.LanWordTxtId.HasValue)
                {
                    return string.Empty;
                }
                return CommonFunc.GetLanguageStr(model.LanWordTxtId.Value);
            }
            else
            {
                return CommonFunc.GetLanguageStr(60634);
            }
        }

        /// <summary>
        /// Tooltip counterpart of GetDisplayLanguageStr, using HintTxtId with the same empty-string
        /// fallback.
        /// </summary>
        private static string GetHintLanguageStr(CgiParamModel model)
        {
            if (!model.HintTxtId.HasValue)
            {
                return string.Empty;
            }
            return CommonFunc.GetLanguageStr(model.HintTxtId.Value);
        }

        #region Get Combox Source

        /// <summary>
        /// Default source: every enum entry registered for model.CgiReq, keyed by its int key and
        /// shown with its language text. An entry is kept only when CapabilityParam is null or
        /// contains the entry's Value string. A request with no enum source gives an empty
        /// dictionary; if a lookup throws partway through, the entries added so far are returned.
        /// </summary>
        private static Dictionary<int, string> GetDefComboBoxSource(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = null;
            try
            {
                itemSource = new Dictionary<int, string>();

                if (CommonResource.CgiReqEnumSource.ContainsKey(model.CgiReq))
                {
                    foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                    {
                        int key = v.Key;
                        EnumAttribute attribute = v.Value;

                        //UI 的正規化要求此元件的位置需與 Camera 的 CAP 內文字敘述做連動。
                        if (model.CapabilityParam == null || model.CapabilityParam.Contains(attribute.Value))
                        {
                            itemSource.Add(key, CommonFunc.GetLanguageStr(attribute.LanId));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            return itemSource;
        }

        /// <summary>
        /// Like the default source, but the frame rate is checked once before the loop and the
        /// mosaic mode is skipped at 50 or 60 fps. The capability test is written as a skip with
        /// continue and keeps the same entries as the default rule.
        /// </summary>
        private static Dictionary<int, string> GetPrvDispModeComboBoxSource(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = null;

            try
            {
                itemSource = new Dictionary<int, string>();
                if (CommonResource.CgiReqEnumSource.ContainsKey(model.CgiReq))
                {
                    var isFiftyOrSixtyHz = ImageModeInfoMgrBase.Instance.GetCurrentImageModeInfo().IsFps50Or60();
                    foreach (var source in CommonResource.CgiReqEnumSource[model.CgiReq])
                    {
                        var field = source.Key;
                        var attribute = source.Value;
                        if (isFiftyOrSixtyHz && attribute.EnumField.Equals(Prv_Disp_ModeT.mosaic))
                        {
                            continue;
                        }

                        if (model.CapabilityParam != null && !model.CapabilityParam.Contains(attribute.Value))
                        {
                            continue;
                        }

                        itemSource.Add(field, CommonFunc.GetLanguageStr(attribute.LanId));
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// Chooses one support flag for the whole list: mqtt_interval_support for the two MQTT
        /// interval requests, http_interval_support for any other request. Entries with language id
        /// 61498, 61500 or 61501 are kept only when that flag reads exactly "1". Every other
        /// capability-approved entry is kept.
        /// </summary>
        private static Dictionary<int, string> GetDetailSettingComboBoxSource(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = null;
            try
            {
                itemSource = new Dictionary<int, string>();
                bool tempSupport = true;
                CgiReqT supportAgentCgi = CgiReqT.http_interval_support;
                if (model.CgiReq == CgiReqT.AI_VMD_Count_Mqtt_interval || model.CgiReq == CgiReqT.CommonSet_Mqtt_interval)
                {
                    supportAgentCgi = CgiReqT.mqtt_interval_support;
                }

                if (CommonResource.CgiReqEnumSource.ContainsKey(model.CgiReq))
                {
                    foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                    {
                        int key = v.Key;
                        EnumAttribute attribute = v.Value;

                        // UI 的正規化要求此元件的位置需與 Camera 的 CAP 內文字敘述做連動。
                        if (model.CapabilityParam == null || model.CapabilityParam.Contains(attribute.Value))
                        {
                            switch (attribute.LanId)
                            {
                                case 61498:
                                case 61500:
                                case 61501:
                                    tempSupport = "1".Equals(CgiParamMgr.GetStrValue(supportAgentCgi, true));
                                    break;
                                default:
                                    tempSupport = true;
                                    break;
                            }

                            if (tempSupport)
                            {
                                itemSource.Add(key, CommonFunc.GetLanguageStr(attribute.LanId));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// Title for SD recording combos: the model's own title unless isAI360DegreeAnd9M is true,
        /// in which case one fixed id is used.
        /// </summary>
        private static string GetDisplayLanguageStrForSd(bool isAI360DegreeAnd9M, CgiParamModel model)
        {
            if (!isAI360DegreeAnd9M)
            {
                // Event -> Setting -> SD Memory Card -> [RECORDING]-SD Memory card
                return GetDisplayLanguageStr(model);
            }

            // Event -> Setting -> SD Memory Card -> [RECORDING]-Recording Server
            // Event -> Setting -> SD Memory Card -> [ALARM RECORDING] - Recording Server
            // Event -> External Device/External Sensor -> External Device -> [ACTION SCHEDULE]-SD Memory Card
            // External connection -> Action schedule -> SD Memory Card-> [ ACTION ]- Recording Server
            return CommonFunc.GetLanguageStr(62206);
        }

        /// <summary>
        /// Tooltip counterpart of GetDisplayLanguageStrForSd, with its own fixed id for the
        /// isAI360DegreeAnd9M case.
        /// </summary>
        private static string GetHintLanguageStrForSd(bool isAI360DegreeAnd9M, CgiParamModel model)
        {
            if (!isAI360DegreeAnd9M)
            {
                // Event -> Setting -> SD Memory Card -> [RECORDING]-SD Memory card
                return GetHintLanguageStr(model);
            }

            // Event -> Setting -> SD Memory Card -> [RECORDING]-Recording Server
            // Event -> Setting -> SD Memory Card -> [ALARM RECORDING] - Recording Server
            // Event -> External Device/External Sensor -> External Device -> [ACTION SCHEDULE]-SD Memory Card
            // External connection -> Action schedule -> SD Memory Card-> [ ACTION ]- Recording Server
            return CommonFunc.GetLanguageStr(62207);
        }

        /// <summary>
        /// Title chosen by black-and-white type: one fixed id for BlackWhiteTypeT.Simple and
        /// another for every other type. If the type check throws, the exception is logged and the
        /// title stays empty.
        /// </summary>
        private static string GetBlackWhiteDisplayLanguageStr(CgiParamModel model)
        {
            string titleTxt = string.Empty;
            try
            {
                if (CameraParamDatas.GetBlackWhiteType() == BlackWhiteTypeT.Simple)
                {
                    titleTxt = CommonFunc.GetLanguageStr(62111);
                }
                else
                {
                    titleTxt = CommonFunc.GetLanguageStr(62109);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return titleTxt;
        }

        /// <summary>
        /// Tooltip counterpart of GetBlackWhiteDisplayLanguageStr, with two other fixed ids chosen
        /// the same way and the same empty fallback.
        /// </summary>
        private static string GetBlackWhiteTipDisplayLanguageStr(CgiParamModel model)
        {
            string titleTxt = string.Empty;
            try
            {
                if (CameraParamDatas.GetBlackWhiteType() == BlackWhiteTypeT.Simple)
                {
                    titleTxt = CommonFunc.GetLanguageStr(62196);
                }
                else
                {
                    titleTxt = CommonFunc.GetLanguageStr(62110);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return titleTxt;
        }

        /// <summary>
        /// Builds the schedule action list. All camera checks run once before the loop. Each
        /// capability-approved enum entry is then hidden or kept by its language id. On PTZ
        /// cameras, registered preset positions are appended with keys PositionNo + 256, the key
        /// space GetScheduleModeValue also produces (PositionT value + 256).
        /// </summary>
        private static Dictionary<int, string> GetScheduleModeComboBoxSource(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = null;
            try
            {
                bool isSupportSDRec = CgiParamMgr.GetValueByType<SdRecT>(CgiReqT.Sdrec_mode).Equals(SdRecT.sdrec);
                bool isIOSupprted = CameraParamDatas.IsIoNumberSupport();
                bool isAudioSupprted = CameraCapabilityInfo.Instance.IsAudioInputSupport();
                bool isSupportSftAlarm = CgiParamMgr.IsSupportByCgiReqWhenAppStart(CgiReqT.SFTP_Alarm);
                bool isPTZCamera = CameraParamDatas.IsPTZCamera();
                // The auto track and preset-sequence checks run only on PTZ cameras. Other cameras
                // get false, which hides those entries below.
                bool isThreeAutoPatrolSupported = isPTZCamera ? CameraParamDatas.IsAutoAttrackSupport() : false;
                // Non-PTZ cameras do not read patrol data; the fixed value 15 is cast to
                // PatrolSetT, and the HasFlag checks below run against it.
                PatrolSetT patrolSet = (PatrolSetT)(isPTZCamera ? (int)CameraDataRes.GetPatrolSetData() : 15);
                bool isPatrol1Registered = isPTZCamera ? CameraDataRes.IsPresetPositionSequenceRegistered(CgiReqT.PREPOSI_SEQ1) : false;
                bool isPatrol2Registered = isPTZCamera ? CameraDataRes.IsPresetPositionSequenceRegistered(CgiReqT.PREPOSI_SEQ2) : false;
                bool isPatrol3Registered = isPTZCamera ? CameraDataRes.IsPresetPositionSequenceRegistered(CgiReqT.PREPOSI_SEQ3) : false;
                bool isSupportAutoSchedule = CameraParamDatas.IsAutoScheduleSupport();

                bool showSchedule45678Prepos = false;
                // True for SCHEFUNC8 on any camera, or for SCHEFUNC5 only when the camera is
                // neither NextPTZ nor Multi_MultiPTZ. The inner parentheses group the camera
                // checks with SCHEFUNC5 only, so they do not apply to SCHEFUNC8.
                if ((!CameraParamDatas.IsNextPTZCamera()
                    && !CameraParamDatas.IsMulti_MultiPTZCamera()
                    && (model.CgiReq == CgiReqT.SCHEFUNC5))
                    || (model.CgiReq == CgiReqT.SCHEFUNC8))
                {
                    showSchedule45678Prepos = true;
                }

                itemSource = new Dictionary<int, string>();
                if (CommonResource.CgiReqEnumSource.ContainsKey(model.CgiReq))
                {
                    foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                    {
                        int key = v.Key;
                        EnumAttribute attribute = v.Value;
                        bool isHideItem = false;
                        if (model.CapabilityParam == null || model.CapabilityParam.Contains(attribute.Value))
                        {
                            // Only the listed language ids are conditional; an entry with any
                            // other id stays. Id 63912 is hidden in every case in this list.
                            switch (attribute.LanId)
                            {
                                case 63911:
                                    isHideItem = !isSupportSDRec;
                                    break;
                                case 63903:
                                case 63904:
                                case 63905:
                                case 63906:
                                    isHideItem = !isIOSupprted;
                                    break;
                                case 63909:
                                    isHideItem = !isAudioSupprted;
                                    break;
                                case 61408:
                                    isHideItem = !isSupportSftAlarm;
                                    break;
                                case 63940:
                                    isHideItem = !isThreeAutoPatrolSupported;
                                    break;
                                case 63942:
                                    isHideItem = !isPatrol1Registered; // PreSeqSchedule 1
                                    break;
                                case 63943:
                                    isHideItem = !isPatrol2Registered; // PreSeqSchedule 2
                                    break;
                                case 63944:
                                    isHideItem = !isPatrol3Registered; // PreSeqSchedule 3
                                    break;
                                case 63945:
                                    isHideItem = !patrolSet.HasFlag(PatrolSetT.PatrolSet1);
                                    break;
                                case 63946:
                                    isHideItem = !patrolSet.HasFlag(PatrolSetT.PatrolSet2);
                                    break;
                                case 63947:
                                    isHideItem = !patrolSet.HasFlag(PatrolSetT.PatrolSet3);
                                    break;
                                case 63948:
                                    isHideItem = !patrolSet.HasFlag(PatrolSetT.PatrolSet4);
                                    break;
                                case 63918:
                                    isHideItem = !showSchedule45678Prepos;
                                    break;
                                case 63912:
                                    isHideItem = true;
                                    break;
                                case 61562:
                                    isHideItem = !isSupportAutoSchedule;
                                    break;
                            }

                            // Dictionary.Add throws on a repeated key. That would end the loop
                            // through the catch and return only the entries collected before it.
                            if (!isHideItem)
                            {
                                itemSource.Add(key, CommonFunc.GetLanguageStr(attribute.LanId));
                            }
                        }
                    }

                    //pos name list
                    if (isPTZCamera)
                    {
                        var prePosList = CameraDataRes.GetRegisteredPresetPositionDataList(256, true);
                        foreach (var prepos in prePosList)
                        {
                            // Example: preset number 3 becomes key 259. GetScheduleModeValue maps
                            // a stored position back with the same + 256.
                            itemSource.Add(prepos.PositionNo + 256, prepos.PositionDisplayName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// Keeps only capability-approved entries whose language id is 63912, the id that the
        /// schedule list always hides.
        /// </summary>
        private static Dictionary<int, string> GetComboBoxSourceForAllAlarm(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = new Dictionary<int, string>();
            try
            {
                if (CommonResource.CgiReqEnumSource.ContainsKey(model.CgiReq))
                {
                    foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                    {
                        int key = v.Key;
                        EnumAttribute attribute = v.Value;
                        if (model.CapabilityParam == null || model.CapabilityParam.Contains(attribute.Value))
                        {
                            if (attribute.LanId == 63912)
                            {
                                itemSource.Add(key, CommonFunc.GetLanguageStr(attribute.LanId));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// Keeps only the entry with language id 63911, and only while Sdrec_mode reads
        /// SdRecT.sdrec; otherwise the dictionary stays empty.
        /// </summary>
        private static Dictionary<int, string> GetComboBoxSourceForSdSchedule(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = new Dictionary<int, string>();
            try
            {
                // Video schedule support
                bool isSupportSdRec = CgiParamMgr.GetValueByType<SdRecT>(CgiReqT.Sdrec_mode).Equals(SdRecT.sdrec);
                if (CommonResource.CgiReqEnumSource.ContainsKey(model.CgiReq))
                {
                    foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                    {
                        int key = v.Key;
                        EnumAttribute attribute = v.Value;
                        if (model.CapabilityParam == null || model.CapabilityParam.Contains(attribute.Value))
                        {
                            // The single & evaluates both operands; for two bools the result is
                            // the same as with &&.
                            if ((attribute.LanId == 63911) & isSupportSdRec)
                            {
                                itemSource.Add(key, CommonFunc.GetLanguageStr(attribute.LanId));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// Keeps only the entry with language id 61408, and only when SFTP_Alarm was supported at
        /// app start.
        /// </summary>
        private static Dictionary<int, string> GetComboBoxSourceForSFTP(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = new Dictionary<int, string>();
            try
            {
                // SFTP Support
                bool isSupportSftAlarm = CgiParamMgr.IsSupportByCgiReqWhenAppStart(CgiReqT.SFTP_Alarm);
                if (CommonResource.CgiReqEnumSource.ContainsKey(model.CgiReq))
                {
                    foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                    {
                        int key = v.Key;
                        EnumAttribute attribute = v.Value;
                        if (model.CapabilityParam == null || model.CapabilityParam.Contains(attribute.Value))
                        {
                            if ((attribute.LanId == 61408) && isSupportSftAlarm)
                            {
                                itemSource.Add(key, CommonFunc.GetLanguageStr(attribute.LanId));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// Keeps only the entry with language id 63909, and only when the camera reports audio
        /// input support.
        /// </summary>
        private static Dictionary<int, string> GetComboBoxSourceForAudio(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = new Dictionary<int, string>();
            try
            {
                // Audio Support
                bool isSupportAudio = CameraCapabilityInfo.Instance.IsAudioInputSupport();
                if (CommonResource.CgiReqEnumSource.ContainsKey(model.CgiReq))
                {
                    foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                    {
                        int key = v.Key;
                        EnumAttribute attribute = v.Value;
                        if (model.CapabilityParam == null || model.CapabilityParam.Contains(attribute.Value))
                        {
                            if ((attribute.LanId == 63909) && isSupportAudio)
                            {
                                itemSource.Add(key, CommonFunc.GetLanguageStr(attribute.LanId));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// Keeps capability-approved entries, hiding the four ids 63903 to 63906 when the camera
        /// has no IO number support.
        /// </summary>
        private static Dictionary<int, string> GetComboBoxSourceForProtocol(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = new Dictionary<int, string>();
            try
            {
                bool isIOSupprted = CameraParamDatas.IsIoNumberSupport();

                if (CommonResource.CgiReqEnumSource.ContainsKey(model.CgiReq))
                {
                    foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                    {
                        int key = v.Key;
                        EnumAttribute attribute = v.Value;

                        bool isHideItem = false;
                        // UI 的正規化要求此元件的位置需與 Camera 的 CAP 內文字敘述做連動。
                        if (model.CapabilityParam == null || model.CapabilityParam.Contains(attribute.Value))
                        {
                            switch (attribute.LanId)
                            {
                                case 63903:
                                case 63904:
                                case 63905:
                                case 63906:
                                    isHideItem = !isIOSupprted;
                                    break;
                            }

                            if (!isHideItem)
                            {
                                itemSource.Add(key, CommonFunc.GetLanguageStr(attribute.LanId));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// Keeps capability-approved entries, hiding ids 63942, 63943 and 63944 unless preset
        /// sequence 1, 2 or 3 respectively is registered. On non-PTZ cameras all three are hidden.
        /// </summary>
        private static Dictionary<int, string> GetComboBoxSourceForRegisteredPosition(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = new Dictionary<int, string>();
            try
            {
                bool isPTZCamera = CameraParamDatas.IsPTZCamera();
                bool isPatrol1Registered = isPTZCamera ? CameraDataRes.IsPresetPositionSequenceRegistered(CgiReqT.PREPOSI_SEQ1) : false;
                bool isPatrol2Registered = isPTZCamera ? CameraDataRes.IsPresetPositionSequenceRegistered(CgiReqT.PREPOSI_SEQ2) : false;
                bool isPatrol3Registered = isPTZCamera ? CameraDataRes.IsPresetPositionSequenceRegistered(CgiReqT.PREPOSI_SEQ3) : false;
                if (CommonResource.CgiReqEnumSource.ContainsKey(model.CgiReq))
                {
                    foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                    {
                        int key = v.Key;
                        EnumAttribute attribute = v.Value;
                        bool isHideItem = false;
                        if (model.CapabilityParam == null || model.CapabilityParam.Contains(attribute.Value))
                        {
                            switch (attribute.LanId)
                            {
                                case 63942:
                                    isHideItem = !isPatrol1Registered;
                                    break;
                                case 63943:
                                    isHideItem = !isPatrol2Registered;
                                    break;
                                case 63944:
                                    isHideItem = !isPatrol3Registered;
                                    break;
                            }

                            if (!isHideItem)
                            {
                                itemSource.Add(key, CommonFunc.GetLanguageStr(attribute.LanId));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// Keeps capability-approved entries, hiding ids 63945 to 63948 unless the matching
        /// PatrolSet1 to PatrolSet4 flag is set. Non-PTZ cameras use 15 instead of reading patrol
        /// data.
        /// </summary>
        private static Dictionary<int, string> GetComboBoxSourceForPatrol(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = new Dictionary<int, string>();
            try
            {
                PatrolSetT patrolSet = (PatrolSetT)(CameraParamDatas.IsPTZCamera() ? (int)CameraDataRes.GetPatrolSetData() : 15);
                if (CommonResource.CgiReqEnumSource.ContainsKey(model.CgiReq))
                {
                    foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                    {
                        int key = v.Key;
                        EnumAttribute attribute = v.Value;
                        bool isHideItem = false;
                        if (model.CapabilityParam == null || model.CapabilityParam.Contains(attribute.Value))
                        {
                            switch (attribute.LanId)
                            {
                                case 63945:
                                    isHideItem = !patrolSet.HasFlag(PatrolSetT.PatrolSet1);
                                    break;
                                case 63946:
                                    isHideItem = !patrolSet.HasFlag(PatrolSetT.PatrolSet2);
                                    break;
                                case 63947:
                                    isHideItem = !patrolSet.HasFlag(PatrolSetT.PatrolSet3);
                                    break;
                                case 63948:
                                    isHideItem = !patrolSet.HasFlag(PatrolSetT.PatrolSet4);
                                    break;
                            }

                            if (!isHideItem)
                            {
                                itemSource.Add(key, CommonFunc.GetLanguageStr(attribute.LanId));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// Only the registered preset positions on PTZ cameras, keyed PositionNo + 256 as in the
        /// schedule list. Other cameras get an empty dictionary.
        /// </summary>
        private static Dictionary<int, string> GetComboBoxSourceForPrePosition()
        {
            Dictionary<int, string> itemSource = new Dictionary<int, string>();
            try
            {
                if (CameraParamDatas.IsPTZCamera())
                {
                    var prePosList = CameraDataRes.GetRegisteredPresetPositionDataList(256, true);
                    foreach (var prepos in prePosList)
                    {
                        itemSource.Add(prepos.PositionNo + 256, prepos.PositionDisplayName);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// Lists each installed external app id that has an attribute for FunctionIDT, keyed by the
        /// id's int value. Each text is the language text followed by item.ToCameraNo, given the
        /// ToRelayCameraNo1 form of the id. Ids without an attribute are skipped. A repeated id
        /// makes Add throw, so the list stops there.
        /// </summary>
        private static Dictionary<int, string> GetExtScheduleModeComboBoxSource(CgiParamModel model)
        {
            Dictionary<int, string> func = null;
            try
            {
                List<FunctionIDT> liIDs = CameraParamDatas.GetExtAppIdList();
                var dicAppId = CommonResource.GetEnumAttributeByType(typeof(FunctionIDT), true);
                func = new Dictionary<int, string>();
                foreach (var item in liIDs)
                {
                    var id = item.ToRelayCameraNo1();
                    if (dicAppId.ContainsKey((int)item))
                    {
                        func.Add((int)item, CommonFunc.GetLanguageStr(dicAppId[(int)item].LanId) + item.ToCameraNo(id));
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }

            return func;
        }

        /// <summary>
        /// The offered actions depend on selectedApp after ToRelayCameraNo1. NoApp keeps every
        /// capability-approved key except 3, and AI360DegreeApp_XAE300 keeps all of them. Any other
        /// app keeps only keys 0 and 1, with key 1 shown under a fixed language id instead of its
        /// own.
        /// </summary>
        private static Dictionary<int, string> GetExtActionScheduleComboBoxSource(CgiParamModel model, FunctionIDT selectedApp)
        {
            Dictionary<int, string> itemSource = null;
            try
            {
                itemSource = new Dictionary<int, string>();
                selectedApp = selectedApp.ToRelayCameraNo1();

                if (CommonResource.CgiReqEnumSource.ContainsKey(model.CgiReq))
                {
                    foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                    {
                        int key = v.Key;
                        int lanId = v.Value.LanId;
                        EnumAttribute attribute = v.Value;

                        bool isSchedulerIntegrationApp = false;

                        // UI 的正規化要求此元件的位置需與 Camera 的 CAP 內文字敘述做連動。
                        if (model.CapabilityParam == null || model.CapabilityParam.Contains(attribute.Value))
                        {
                            if (selectedApp == FunctionIDT.NoApp)
                            {
                                isSchedulerIntegrationApp = key != 3;
                            }
                            else if (selectedApp == FunctionIDT.AI360DegreeApp_XAE300)
                            {
                                isSchedulerIntegrationApp = true;
                            }
                            else
                            {
                                isSchedulerIntegrationApp = key <= 1;
                                // Example: for an app other than the two named above, key 0 keeps
                                // its own text, key 1 gets the fixed id, and key 2 or higher is
                                // not added.
                                lanId = key == 1 ? 60504 : v.Value.LanId;
                            }

                            if (isSchedulerIntegrationApp)
                            {
                                itemSource.Add(key, CommonFunc.GetLanguageStr(lanId));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// Builds scene file items. Key 0 is always added with its language text, whatever
        /// CapabilityParam says. Keys that pass the capability check show number and scene name:
        /// key 2 with name N becomes "2:N". There is no ContainsKey check on the enum source, and a
        /// key above 4 makes GetNameSceneCGI throw. In both cases the exception is logged and the
        /// entries added so far are returned.
        /// </summary>
        private static Dictionary<int, string> GetSceneFileComboBoxSource(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = null;
            try
            {
                itemSource = new Dictionary<int, string>();
                foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                {
                    int key = v.Key;
                    EnumAttribute attribute = v.Value;

                    string value;
                    if (key == 0)
                    {
                        value = CommonFunc.GetLanguageStr(attribute.LanId);
                        itemSource.Add(key, value);
                    }
                    else if (model.CapabilityParam == null || model.CapabilityParam.Contains(attribute.Value))
                    {
                        string nameSceneValue = CgiParamMgr.GetStrValue(GetNameSceneCGI(key));
                        value = string.Format("{0}:{1}", key, nameSceneValue);
                        itemSource.Add(key, value);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// Maps scene numbers 1 to 4 to their Name_Scene requests. Any other index makes the
        /// dictionary indexer throw KeyNotFoundException. The dictionary is rebuilt on every call.
        /// </summary>
        private static CgiReqT GetNameSceneCGI(int index)
        {
            var dic = new Dictionary<int, CgiReqT>
            {
                { 1, CgiReqT.Name_Scene1 },
                { 2, CgiReqT.Name_Scene2 },
                { 3, CgiReqT.Name_Scene3 },
                { 4, CgiReqT.Name_Scene4 }
            };

            return dic[index];
        }

        /// <summary>
        /// Builds the ALC/ELC list as ComboBoxItem objects. The allowed values come from the
        /// picture-adjust range string for model.GetParam, split on commas. AlcElcT entries in
        /// range come first, tagged Alc_elc. AlcT entries in range and valid for the frame rate
        /// follow, indented, tagged Shutter, and with the Alc_ prefix removed from their
        /// SelectedValue.
        /// </summary>
        private static IEnumerable GetComboBoxSourceForAlcElc(CgiParamModel model)
        {
            ObservableCollection<ComboBoxItem> source = null;
            try
            {
                ImageFpsT nowFps = ImageModeInfoMgrBase.Instance.GetCurrentImageModeFps();
                bool isImageFps50_60 = nowFps == ImageFpsT.Fps_50 || nowFps == ImageFpsT.Fps_60;

                source = new ObservableCollection<ComboBoxItem>();
                var dicAlcElc = CommonResource.GetEnumAttributeByType(typeof(AlcElcT), true);
                var dicAlc = CommonResource.GetEnumAttributeByType(typeof(AlcT), true);

                List<string> capParam = null;
                if (CameraPictureAdjustValueRange.Instance.CheckIsPictureAdjustValue(model.GetParam))
                {
                    string value = CameraPictureAdjustValueRange.Instance.GetPictureAdjustValueRangeOfCGI(model.GetParam);
                    if (!string.IsNullOrEmpty(value))
                    {
                        capParam = value.Split(',').ToList();
                    }
                }

                // Without a range nothing could pass the Contains checks below, so the empty
                // collection is returned early.
                if (capParam == null)
                {
                    return source;
                }

                foreach (var item in dicAlcElc)
                {
                    // capParam holds allowed EnumAttribute.Value strings: a range "a,b" admits
                    // only the entries whose Value is "a" or "b".
                    if (capParam.Contains(item.Value.Value))
                    {
                        string displayTxt = CommonFunc.GetLanguageStr(item.Value.LanId);
                        AlcElcT selectedValue = (AlcElcT)item.Key;
                        // The alc entry is shown but disabled, so it cannot be chosen; the shutter
                        // options that follow are separate, selectable items.
                        var comboBoxItem = new ComboBoxItem
                        {
                            Content = new ComboBoxItemModel()
                            {
                                DisplayMember = displayTxt,
                                SelectedValue = selectedValue.ToString(),
                                EnumFiled = selectedValue,
                                EnumValue = item.Value.Value
                            },
                            IsEnabled = !(selectedValue == AlcElcT.alc),
                            Tag = CgiReqT.Alc_elc.ToString()
                        };
                        source.Add(comboBoxItem);
                    }
                }

                foreach (var item in dicAlc)
                {
                    if (capParam.Contains(item.Value.Value) && IsValidValue(isImageFps50_60, (AlcT)item.Key))
                    {
                        string displayTxt = CommonFunc.GetLanguageStr(item.Value.LanId);
                        AlcT selectedValue = (AlcT)item.Key;
                        // Example: AlcT.Alc_2_100 gets SelectedValue "2_100" once the
                        // four-character prefix is removed, and its display text gets the
                        // four-space indent.
                        var comboBoxItem = new ComboBoxItem
                        {
                            Content = new ComboBoxItemModel()
                            {
                                DisplayMember = cstrDisplayPrefix + displayTxt,
                                SelectedValue = selectedValue.ToString().Substring(cstrAlcPrefix.Length),
                                EnumFiled = selectedValue,
                                EnumValue = item.Value.Value
                            },
                            IsEnabled = true,
                            Tag = CgiReqT.Shutter.ToString()
                        };
                        source.Add(comboBoxItem);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return source;
        }

        /// <summary>
        /// At 50 or 60 fps, Alc_2_100 and Alc_2_120 are rejected. At any other rate, Alc_1_50 and
        /// Alc_1_60 are rejected. Every other AlcT value passes.
        /// </summary>
        private static bool IsValidValue(bool isImageFps50_60, AlcT value)
        {
            bool result = true;
            if ((isImageFps50_60 && (value == AlcT.Alc_2_100 || value == AlcT.Alc_2_120))
                || (!isImageFps50_60 && (value == AlcT.Alc_1_50 || value == AlcT.Alc_1_60)))
            {
                result = false;
            }

            return result;
        }

        #endregion

        #region Get Selected Value

        /// <summary>
        /// Finds the ComboBoxItem for the camera's current ALC/ELC state by comparing each item's
        /// EnumValue with the stored string. The first match is returned. The result is null when
        /// nothing matches, or when the source is null and the loop throws.
        /// </summary>
        public static object GetCameraSettingValueForAlcElc(IEnumerable alcElcDic)
        {
            ComboBoxItem result = null;
            try
            {
                ImageFpsT nowFps = ImageModeInfoMgrBase.Instance.GetCurrentImageModeFps();
                bool isImageFps50_60 = nowFps == ImageFpsT.Fps_50 || nowFps == ImageFpsT.Fps_60;

                // Value Form System
                string strValueRes = CgiParamMgr.GetStrValue(CgiReqT.Alc_elc, false);
                // Only the alc mode switches to the Shutter string. For every other mode, the
                // Alc_elc string itself is matched against the items.
                if (strValueRes == CommonResource.ALCELC_Alc)
                {
                    strValueRes = CgiParamMgr.GetStrValue(CgiReqT.Shutter, false);
                }

                // Each element is cast to ComboBoxItem, so the source must come from
                // GetComboBoxSourceForAlcElc; any other element type throws and is logged.
                foreach (ComboBoxItem item in alcElcDic)
                {
                    if (((ComboBoxItemModel)item.Content).EnumValue.Equals(strValueRes))
                    {
                        result = item;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return result;
        }

        /// <summary>
        /// AIVMD Resources
        /// </summary>
        /// <param name="cgiReq">CgiReqT</param>
        /// <param name="position">AIVMD Position</param>
        /// <returns>AIVMD Resource </returns>
        private static object GetAIVMDPositionValue(CgiReqT cgiReq, PositionT position)
        {
            object result = null;
            try
            {
                // When the request has an enum type, the camera string for this position is turned
                // back into its int key. Without one, the raw string is returned, so callers get
                // an int or a string depending on the request.
                if (CommonResource.GetSupportEnumTypeByCgiReq(cgiReq) != null)
                {
                    Dictionary<int, EnumAttribute> dict;
                    if (CommonResource.CgiReqEnumSource.TryGetValue(cgiReq, out dict))
                    {
                        // Example: if the string equals the Value of the entry with key 2, the
                        // result is 2. If no entry matches, FirstOrDefault gives a default pair
                        // and the result is 0. GetStrValue is called again for each entry
                        // compared.
                        result = dict.FirstOrDefault(pair => pair.Value.Value == CgiParamMgr.GetStrValue(cgiReq, position, true)).Key;
                    }
                }
                else
                {
                    result = CgiParamMgr.GetStrValue(cgiReq, position, true);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return result;
        }

        /// <summary>
        /// Same mapping as GetAIVMDPositionValue, with the string taken from
        /// ExpandViewModelData.GetAiVMDTree360Degree instead of a positioned read. No match gives
        /// key 0, and an exception gives null.
        /// </summary>
        private static object GetDetFigDirection360DegreeValue(CgiReqT cgiReq)
        {
            object result = null;
            try
            {
                if (CommonResource.GetSupportEnumTypeByCgiReq(cgiReq) != null)
                {
                    Dictionary<int, EnumAttribute> dict;
                    if (CommonResource.CgiReqEnumSource.TryGetValue(cgiReq, out dict))
                    {
                        result = dict.FirstOrDefault((KeyValuePair<int, EnumAttribute> pair) => pair.Value.Value == ExpandViewModelData.GetAiVMDTree360Degree(cgiReq)).Key;
                    }
                }
                else
                {
                    result = ExpandViewModelData.GetAiVMDTree360Degree(cgiReq);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return result;
        }

        /// <summary>
        /// With isOnOff, every EnableT value is listed without capability filtering; otherwise the
        /// default source for the model is used.
        /// </summary>
        private static IEnumerable GetComboBoxSourceForTimeDisplay(CgiParamModel model, bool isOnOff)
        {
            Dictionary<int, string> source = null;
            try
            {
                if (isOnOff)
                {
                    source = new Dictionary<int, string>();
                    var dicEnable = CommonResource.GetEnumAttributeByType(typeof(EnableT), true);
                    foreach (var item in dicEnable)
                    {
                        source.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                    }
                }
                else
                {
                    source = GetDefComboBoxSource(model);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return source;
        }

        /// <summary>
        /// Tooltip for the time display combo: the model's hint unless isOnOff is true, in which
        /// case one fixed id is used.
        /// </summary>
        private static string GetHintLanguageStrForTimeDisplay(CgiParamModel model, bool isOnOff)
        {
            if (!isOnOff)
            {
                return GetHintLanguageStr(model);
            }

            return CommonFunc.GetLanguageStr(61106);
        }

        /// <summary>
        /// Title counterpart of GetHintLanguageStrForTimeDisplay, with its own fixed id for the
        /// isOnOff case.
        /// </summary>
        private static string GetDisplayLanguageStrForTimeDisplay(CgiParamModel model, bool isOnOff)
        {
            if (!isOnOff)
            {
                return GetDisplayLanguageStr(model);
            }

            return CommonFunc.GetLanguageStr(61105);
        }

        /// <summary>
        /// Converts the stored schedule string into the key the schedule list uses. A ScheFuncT
        /// field gives its int value. Otherwise a PositionT field gives its value + 256, so a
        /// position whose value is 5 gives 261. A string matching neither, or an exception, gives
        /// 0.
        /// </summary>
        private static int GetScheduleModeValue(CgiReqT cgiReq, IEnumerable source)
        {
            int result = 0;
            try
            {
                string strFileName = CgiParamMgr.GetStrValue(cgiReq, false);
                // A null result sends the string on to the PositionT check.
                ScheFuncT? fun = CommonResource.GetEnumField<ScheFuncT>(strFileName);
                if (fun == null)
                {
                    PositionT? position = CommonResource.GetEnumField<PositionT>(strFileName);
                    if (position != null)
                    {
                        result = (int)position.Value + 256;

                        var dicSource = source as Dictionary<int, string>;
                        // This check only logs: the computed key is returned even when the list
                        // has no item with that key.
                        if (dicSource != null && !dicSource.ContainsKey(result))
                        {
                            LogHelper.WriteLogInfo(string.Format("cgiReq={0},str={1},position={2}", cgiReq, strFileName, position));
                        }
                    }
                }
                else
                {
                    result = (int)fun;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return result;
        }

        /// <summary>
        /// Lists every integer from model.Min to model.Max inclusive: Min 1 and Max 4 give keys 1
        /// to 4, shown as "1" to "4". A missing Min or Max, or Min above Max, gives an empty
        /// dictionary.
        /// </summary>
        private static Dictionary<int, string> GetNumberItemSource(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = null;
            try
            {
                itemSource = new Dictionary<int, string>();
                if (model.Min != null)
                {
                    if (model.Max != null)
                    {
                        for (int i = (int)model.Min; i <= model.Max; i++)
                        {
                            itemSource.Add(i, i.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// Lists channels from CC1 up to the channel count read at app start. Each key is the
        /// channel's int value minus one, while the text shows the value itself after an optional
        /// prefix: a channel with value 3 gets key 2 and text prefix + "3". Indexer assignment
        /// overwrites a repeated key instead of throwing.
        /// </summary>
        private static Dictionary<int, string> GetItemSourceForCameraId(CgiParamModel model, bool displayText = true)
        {
            Dictionary<int, string> itemSource = null;
            try
            {
                CameraChannelNoT cameraChNo = CameraCapabilityInfo.Instance.GetMultiCameraNoWhenAppStart();
                string displayTxt = displayText ? CommonFunc.GetLanguageStr(60597) : string.Empty;
                itemSource = new Dictionary<int, string>();
                for (CameraChannelNoT i = CameraChannelNoT.CC1; i <= cameraChNo; i++)
                {
                    itemSource[(int)i - 1] = displayTxt + ((int)i).ToString();
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// Non-AI cameras need an audio input type in the capability data; without one the empty
        /// list is returned. AI cameras are treated as "external". Only the first reported type is
        /// used: "internal" keeps keys 0, 1 and 2, and any other type keeps every
        /// capability-approved key.
        /// </summary>
        private static IEnumerable GetComboBoxSourceForAudioSens(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = null;
            try
            {
                itemSource = new Dictionary<int, string>();
                // Get AudioType
                List<string> audioTypeRes = CameraCapabilityInfo.Instance.GetCameraCapability("video_server.audio.audio_input.type", CapabilityT.CAPABILITY);
                bool isAiCamera = CameraParamDatas.IsAICamera();
                // The setting must have AudioType to be valid (Non-AI Camera)
                if (!isAiCamera)
                {
                    if (audioTypeRes == null || audioTypeRes.Count <= 0)
                    {
                        return itemSource;
                    }
                }

                // audioTypeRes is indexed only for non-AI cameras, after the count check above has
                // confirmed that it has an entry.
                string audioType = isAiCamera ? "external" : audioTypeRes[0];
                if (CommonResource.CgiReqEnumSource.ContainsKey(model.CgiReq))
                {
                    foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                    {
                        int key = v.Key;
                        EnumAttribute attribute = v.Value;
                        if (model.CapabilityParam == null || model.CapabilityParam.Contains(attribute.Value))
                        {
                            if (audioType == "internal")
                            {
                                if (key == 0 || key == 1 || key == 2)
                                {
                                    itemSource.Add(key, CommonFunc.GetLanguageStr(attribute.LanId));
                                }
                            }
                            else
                            {
                                itemSource.Add(key, CommonFunc.GetLanguageStr(attribute.LanId));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// NextPT cameras show key 1 under a fixed language id; every other capability-approved
        /// entry keeps its own text.
        /// </summary>
        private static Dictionary<int, string> GetComboBoxSourceForLED(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = null;
            try
            {
                itemSource = new Dictionary<int, string>();
                if (CommonResource.CgiReqEnumSource.ContainsKey(model.CgiReq))
                {
                    foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                    {
                        int key = v.Key;
                        EnumAttribute attribute = v.Value;
                        if (model.CapabilityParam == null || model.CapabilityParam.Contains(attribute.Value))
                        {
                            if (CameraParamDatas.IsNextPTCamera() && key == 1)
                            {
                                itemSource.Add(key, CommonFunc.GetLanguageStr(60680));
                            }
                            else
                            {
                                itemSource.Add(key, CommonFunc.GetLanguageStr(attribute.LanId));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// No capability filtering here. Keys 2 and 3 are always added. Other keys are added only
        /// when the camera is neither IsMiddleUCameraWithMic nor IsNextCompactCameraSeriesU; both
        /// camera checks run again for each entry.
        /// </summary>
        private static IEnumerable GetComboBoxSourceForAudioInterval726(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = null;
            try
            {
                itemSource = new Dictionary<int, string>();
                if (CommonResource.CgiReqEnumSource.ContainsKey(model.CgiReq))
                {
                    foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                    {
                        int key = v.Key;
                        EnumAttribute attribute = v.Value;
                        if ((key == 2 || key == 3) || (!(CameraParamDatas.IsMiddleUCameraWithMic() || CameraParamDatas.IsNextCompactCameraSeriesU())))
                        {
                            itemSource.Add(key, CommonFunc.GetLanguageStr(attribute.LanId));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// Drops key 1 when CameraDataRes.IsOnlyNormalViewModelSwitch is true. That flag is read
        /// once before the loop, and only when the request has an enum source.
        /// </summary>
        private static Dictionary<int, string> GetModeSwitchComboBoxSource(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = null;
            try
            {
                itemSource = new Dictionary<int, string>();
                if (CommonResource.CgiReqEnumSource.ContainsKey(model.CgiReq))
                {
                    bool isLongDemention = CameraDataRes.IsOnlyNormalViewModelSwitch();
                    foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                    {
                        int key = v.Key;
                        EnumAttribute attribute = v.Value;
                        if (model.CapabilityParam == null || model.CapabilityParam.Contains(attribute.Value))
                        {
                            if (key == 1 && isLongDemention)
                            {
                                continue;
                            }

                            itemSource.Add(key, CommonFunc.GetLanguageStr(attribute.LanId));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// Drops key 2 unless FaceBestShotOptionApp_SAEASF is installed; the install check runs
        /// once before the loop.
        /// </summary>
        private static Dictionary<int, string> GetExBsIntervalFaceComboBoxSource(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = null;
            try
            {
                itemSource = new Dictionary<int, string>();
                if (CommonResource.CgiReqEnumSource.ContainsKey(model.CgiReq))
                {
                    bool isFaceBestShotInstall = MyExtensions.IsInstall(FunctionIDT.FaceBestShotOptionApp_SAEASF);
                    foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                    {
                        int key = v.Key;
                        EnumAttribute attribute = v.Value;
                        if (model.CapabilityParam == null || model.CapabilityParam.Contains(attribute.Value))
                        {
                            if (key == 2 && !isFaceBestShotInstall)
                            {
                                continue;
                            }

                            itemSource.Add(key, CommonFunc.GetLanguageStr(attribute.LanId));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// No capability filtering. Keys 0 to 4 are kept only when IsXAE300MoreThanV1Point3 is
        /// true; any other key is always kept. With the flag false, a source of keys 0 to 7 gives
        /// 5, 6 and 7.
        /// </summary>
        private static Dictionary<int, string> GetCameraHeightComboBoxSource(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = null;
            try
            {
                itemSource = new Dictionary<int, string>();
                if (CommonResource.CgiReqEnumSource.ContainsKey(model.CgiReq))
                {
                    bool isVersionMoreThan1_3 = CameraParamDatas.IsXAE300MoreThanV1Point3();
                    foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                    {
                        int key = v.Key;
                        EnumAttribute attribute = v.Value;
                        if (isVersionMoreThan1_3 || (key != 0 && key != 1 && key != 2 && key != 3 && key != 4))
                        {
                            itemSource.Add(key, CommonFunc.GetLanguageStr(attribute.LanId));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// No capability filtering. Key 2 is kept only when Rec_info_type passes IsAdamSupport, the
        /// same check the value helper makes before overriding the value.
        /// </summary>
        private static Dictionary<int, string> GetCameraRecHeatmapJpegSwitchComboBoxSource(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = null;
            try
            {
                itemSource = new Dictionary<int, string>();
                if (CommonResource.CgiReqEnumSource.ContainsKey(model.CgiReq))
                {
                    bool isAdamSupport = CgiParamMgr.IsAdamSupport(CgiReqT.Rec_info_type);
                    foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                    {
                        int key = v.Key;
                        EnumAttribute attribute = v.Value;
                        if (key == 2 && !isAdamSupport)
                        {
                            continue;
                        }

                        itemSource.Add(key, CommonFunc.GetLanguageStr(attribute.LanId));
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// No capability filtering. Keys 0, 1 and 2 are dropped unless http_interval_support passes
        /// IsAdamSupport; every other key is kept.
        /// </summary>
        private static Dictionary<int, string> GetHttpIntervalComboBoxSource(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = null;
            try
            {
                itemSource = new Dictionary<int, string>();
                if (CommonResource.CgiReqEnumSource.ContainsKey(model.CgiReq))
                {
                    bool isAdamSupport = CgiParamMgr.IsAdamSupport(CgiReqT.http_interval_support);
                    foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                    {
                        int key = v.Key;
                        EnumAttribute attribute = v.Value;
                        if (!isAdamSupport && (key == 0 || key == 1 || key == 2))
                        {
                            continue;
                        }

                        itemSource.Add(key, CommonFunc.GetLanguageStr(attribute.LanId));
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// MQTT counterpart of GetHttpIntervalComboBoxSource, gated on mqtt_interval_support
        /// instead.
        /// </summary>
        private static Dictionary<int, string> GetMqttIntervalComboBoxSource(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = null;
            try
            {
                itemSource = new Dictionary<int, string>();
                if (CommonResource.CgiReqEnumSource.ContainsKey(model.CgiReq))
                {
                    bool isAdamSupport = CgiParamMgr.IsAdamSupport(CgiReqT.mqtt_interval_support);
                    foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                    {
                        int key = v.Key;
                        EnumAttribute attribute = v.Value;
                        if (!isAdamSupport && (key == 0 || key == 1 || key == 2))
                        {
                            continue;
                        }

                        itemSource.Add(key, CommonFunc.GetLanguageStr(attribute.LanId));
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// No capability filtering. Key 2 is dropped unless IsXAE300MoreThanV1Point3 is true; that
        /// result is held in the variable isNextPT.
        /// </summary>
        private static Dictionary<int, string> GetAlarmNotificationTiming360ComboBoxSource(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = null;
            try
            {
                itemSource = new Dictionary<int, string>();
                if (CommonResource.CgiReqEnumSource.ContainsKey(model.CgiReq))
                {
                    bool isNextPT = CameraParamDatas.IsXAE300MoreThanV1Point3();
                    foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                    {
                        int key = v.Key;
                        EnumAttribute attribute = v.Value;
                        if (!isNextPT && key == 2)
                        {
                            continue;
                        }

                        itemSource.Add(key, CommonFunc.GetLanguageStr(attribute.LanId));
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// Every preset position from GetAllPresetPositionDataList, keyed by PositionNo without the
        /// 256 offset used in the schedule and alarm lists. A repeated PositionNo makes Add throw,
        /// so the list ends there.
        /// </summary>
        private static Dictionary<int, string> GetPositionComboBoxSource()
        {
            Dictionary<int, string> itemSource = null;
            try
            {
                itemSource = new Dictionary<int, string>();
                var prePosList = CameraDataRes.GetAllPresetPositionDataList();
                foreach (var prepos in prePosList)
                {
                    itemSource.Add(prepos.PositionNo, prepos.PositionDisplayName);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// Builds one item per learn model entry. The name comes from StatusChangeDet_Det_Name61
        /// for LearnModel_0, Det_Name62 for LearnModel_2, and Det_Name63 for any other key. The
        /// entry's language text is a format string whose argument is ":" + name + the status text,
        /// chosen by CameraDataRes.LearnModelStatus for that key. Without a ContainsKey check, the
        /// request must have an enum source.
        /// </summary>
        private static Dictionary<int, string> GetLearnMoelComboBoxSource(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = new Dictionary<int, string>();
            try
            {
                var dictLearnMoelStatus = CameraDataRes.LearnModelStatus;
                string learnStatusStart = CommonFunc.GetLanguageStr(LearnStatus_StartLearn);
                string learnStatusEnd = CommonFunc.GetLanguageStr(LearnStatus_FinshLearn);

                foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                {
                    LearnModelT key = (LearnModelT)v.Key;
                    string strLearnMoel;
                    if (key == LearnModelT.LearnModel_0)
                    {
                        strLearnMoel = CgiParamMgr.GetStrValue(CgiReqT.StatusChangeDet_Det_Name61, true);
                    }
                    else if (key == LearnModelT.LearnModel_2)
                    {
                        strLearnMoel = CgiParamMgr.GetStrValue(CgiReqT.StatusChangeDet_Det_Name62, true);
                    }
                    else
                    {
                        strLearnMoel = CgiParamMgr.GetStrValue(CgiReqT.StatusChangeDet_Det_Name63, true);
                    }

                    string displayTxtLearning = StartQuotation + strLearnMoel + learnStatusStart;
                    string displayTxtLearned = StartQuotation + strLearnMoel + learnStatusEnd;

                    // Example: name "Door" with a true status gives the argument ":Door" followed
                    // by the finished text, and that argument is placed into the entry's format
                    // text.
                    itemSource.Add(v.Key, string.Format(CommonFunc.GetLanguageStr(v.Value.LanId), dictLearnMoelStatus[key] ? displayTxtLearned : displayTxtLearning));
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// Builds black-and-white mode items. BWMode_1, BWMode_2 and BWMode_3 read detection names
        /// 61, 62 and 63; other modes read no name. A non-empty name is appended after a colon, so
        /// text T and name N give "T:N"; otherwise the text is used alone. The request must have an
        /// enum source.
        /// </summary>
        private static Dictionary<int, string> GetBwModelComboBoxSource(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = new Dictionary<int, string>();
            try
            {
                foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                {
                    BWModeT key = (BWModeT)v.Key;
                    string valueStr = string.Empty;
                    if (key == BWModeT.BWMode_1)
                    {
                        valueStr = CgiParamMgr.GetStrValue(CgiReqT.StatusChangeDet_Det_Name61, true);
                    }
                    else if (key == BWModeT.BWMode_2)
                    {
                        valueStr = CgiParamMgr.GetStrValue(CgiReqT.StatusChangeDet_Det_Name62, true);
                    }
                    else if (key == BWModeT.BWMode_3)
                    {
                        valueStr = CgiParamMgr.GetStrValue(CgiReqT.StatusChangeDet_Det_Name63, true);
                    }

                    if (valueStr.IsNullOrEmpty())
                    {
                        itemSource.Add(v.Key, CommonFunc.GetLanguageStr(v.Value.LanId));
                    }
                    else
                    {
                        itemSource.Add(v.Key, CommonFunc.GetLanguageStr(v.Value.LanId) + ":" + valueStr);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// Starts with the key 0 entry from the request's enum source, then adds registered presets
        /// keyed by PositionNo. NextPT cameras pass 64 as the first argument; all other cameras
        /// pass 256.
        /// </summary>
        private static Dictionary<int, string> GetRegisteredPresetPositionComboBoxSource(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = new Dictionary<int, string>();
            try
            {
                if (CommonResource.CgiReqEnumSource.ContainsKey(model.CgiReq)) // Not Registered
                {
                    // Only the key 0 entry is used. If it is absent, FirstOrDefault returns a
                    // default pair whose Value is null, reading LanId throws, and the presets are
                    // not added.
                    var notRegistered = CommonResource.CgiReqEnumSource[model.CgiReq]
                        .FirstOrDefault(v => v.Key == 0);

                    itemSource.Add(notRegistered.Key, CommonFunc.GetLanguageStr(notRegistered.Value.LanId));
                }

                var registeredPosition = CameraDataRes.GetRegisteredPresetPositionDataList(CameraParamDatas.IsNextPTCamera() ? 64 : 256, true);
                foreach (var prepos in registeredPosition)
                {
                    itemSource.Add(prepos.PositionNo, prepos.PositionDisplayName);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// Builds the alarm preset list from capability-approved enum entries. Id 60625 is kept
        /// only on PTZ cameras with IsAutoAttrackSupport, and ids 63945 to 63947 only when
        /// PatrolSet1 to PatrolSet3 is set. Ids 60503 and 60194, and any unlisted id, always stay.
        /// The patrol data is read on every camera type here.
        /// </summary>
        private static Dictionary<int, string> GetAlarmPresetComboBoxSource(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = new Dictionary<int, string>();
            try
            {
                bool isPtzOrPt = CameraParamDatas.IsPtzOrPtCamera();
                bool isAutoAttrack = CameraParamDatas.IsPTZCamera() && CameraParamDatas.IsAutoAttrackSupport();
                PatrolSetT patrolSet = CameraDataRes.GetPatrolSetData();
                if (CommonResource.CgiReqEnumSource.ContainsKey(model.CgiReq))
                {
                    foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                    {
                        int key = v.Key;
                        EnumAttribute attribute = v.Value;
                        bool isHideItem = false;
                        if (model.CapabilityParam == null || model.CapabilityParam.Contains(attribute.Value))
                        {
                            switch (attribute.LanId)
                            {
                                case 60503:
                                    isHideItem = false;
                                    break;
                                case 60625:
                                    isHideItem = !isAutoAttrack;
                                    break;
                                case 63945:
                                    isHideItem = !patrolSet.HasFlag(PatrolSetT.PatrolSet1);
                                    break;
                                case 63946:
                                    isHideItem = !patrolSet.HasFlag(PatrolSetT.PatrolSet2);
                                    break;
                                case 63947:
                                    isHideItem = !patrolSet.HasFlag(PatrolSetT.PatrolSet3);
                                    break;
                                case 60194:
                                    isHideItem = false;
                                    break;
                            }

                            if (!isHideItem)
                            {
                                itemSource.Add(key, CommonFunc.GetLanguageStr(attribute.LanId));
                            }
                        }
                    }

                    // On PTZ or PT cameras, registered presets follow with keys PositionNo + 256,
                    // the key GetAlarmPresetCameraSettingValue builds from a stored position.
                    if (isPtzOrPt)
                    {
                        var prePosList = CameraDataRes.GetRegisteredPresetPositionDataList(CameraParamDatas.IsNextPTCamera() ? 64 : 256, true);
                        foreach (var prepos in prePosList)
                        {
                            itemSource.Add(prepos.PositionNo + 256, prepos.PositionDisplayName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// Keeps keys below the int value of the camera's maximum optical zoom. Unlike the other
        /// builders, a null CapabilityParam excludes every entry. Example: a maximum whose int
        /// value is 4 allows only those keys 0 to 3 that CapabilityParam lists.
        /// </summary>
        private static Dictionary<int, string> GetOpticalZoomComboBoxSource(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = null;
            try
            {
                itemSource = new Dictionary<int, string>();
                if (CommonResource.CgiReqEnumSource.ContainsKey(model.CgiReq))
                {
                    OpticalZoomT maxOpticalZoom = CameraParamDatas.GetMaxOpticalZoom();
                    foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                    {
                        int key = v.Key;
                        EnumAttribute attribute = v.Value;
                        if (key < (int)maxOpticalZoom && (model.CapabilityParam != null && model.CapabilityParam.Contains(attribute.Value)))
                        {
                            itemSource.Add(v.Key, CommonFunc.GetLanguageStr(attribute.LanId));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// On AI 360 degree cameras, every target is kept and the PanZoom entry gets a fixed
        /// language id. On other cameras, Face, Vehicle and Other are dropped unless privacy-guard
        /// other targets are supported. There is no capability filtering, and the camera check runs
        /// for each entry.
        /// </summary>
        private static Dictionary<int, string> GetTargetComboBoxSource(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = null;
            try
            {
                itemSource = new Dictionary<int, string>();
                if (CommonResource.CgiReqEnumSource.ContainsKey(model.CgiReq))
                {
                    CameraCapabilityInfo cameraCapability = CameraCapabilityInfo.Instance;
                    bool isPrivacyGuardOtherTargetSupport = cameraCapability.IsPrivacyGuardOtherTargetSupport();
                    int lanId;
                    foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                    {
                        lanId = v.Value.LanId;
                        if (CameraParamDatas.IsAI360DegreeCamera())
                        {
                            // Text will be changed by different camera
                            if (v.Key == (int)PrivacyGuardTargetT.PanZoom)
                            {
                                lanId = 60504;
                            }
                        }
                        else
                        {
                            if (!isPrivacyGuardOtherTargetSupport &&
                                (v.Key == (int)PrivacyGuardTargetT.Face ||
                                 v.Key == (int)PrivacyGuardTargetT.Vehicle ||
                                 v.Key == (int)PrivacyGuardTargetT.Other))
                            {
                                continue;
                            }
                        }
                        itemSource.Add(v.Key, CommonFunc.GetLanguageStr(lanId));
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// Keeps every entry of the request's enum source, which must exist. On non-layout cameras,
        /// or AI 360 degree cameras above version 2.2, key 0 gets one fixed id and every other key
        /// another; layout cameras keep each entry's own text.
        /// </summary>
        private static Dictionary<int, string> GetUpsideDownComboBoxSource(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = null;
            try
            {
                itemSource = new Dictionary<int, string>();
                bool isLayoutCamera = CameraParamDatas.IsLayoutCamera();
                bool inAi360DegreeCameraVerMoreThan2Point2 = CameraParamDatas.IsAI360DegreeCameraVerMoreThan2Point2();
                foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                {
                    int key = v.Key;
                    int lanId = v.Value.LanId;
                    if (!isLayoutCamera || inAi360DegreeCameraVerMoreThan2Point2)
                    {
                        // Text will be changed by different camera
                        lanId = key == 0 ? 60504 : 60503;
                    }

                    itemSource.Add(key, CommonFunc.GetLanguageStr(lanId));
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        /// <summary>
        /// Returns the delegate's object unchanged when its text parses as an int that is a key of
        /// the source: "12" with preset 12 listed stays "12". Null, empty, non-numeric or unlisted
        /// values become 0. The cast needs a Dictionary&lt;int, string&gt;, which
        /// GetRegisteredPresetPositionComboBoxSource always returns.
        /// </summary>
        private static object GetCameraSettingValueForRegisteredPosition(CgiParamModel model, GetCameraSettingValue<CgiReqT, object> getCameraSettingValue, IEnumerable source)
        {
            object obj = getCameraSettingValue(model.CgiReq);
            int intvalue = default(int);
            // The checks run left to right, so ToString is never called on null and the dictionary
            // lookup only runs once an int has been parsed.
            if (obj == null || obj.ToString().IsNullOrEmpty() || !int.TryParse(obj.ToString(), out intvalue) || !((Dictionary<int, string>)source).ContainsKey(intvalue))
            {
                obj = 0;
            }

            return obj;
        }

        /// <summary>
        /// Alarm counterpart of GetScheduleModeValue. An AlarmPresetT field gives its int value;
        /// otherwise a PositionT field gives its value + 256. Anything else, or an exception, gives
        /// 0. A key not found in the source is logged but still returned.
        /// </summary>
        private static object GetAlarmPresetCameraSettingValue(CgiReqT cgiReq, IEnumerable source)
        {
            int key = 0;
            try
            {
                string strFileName = CgiParamMgr.GetStrValue(cgiReq, false);
                AlarmPresetT? fun = CommonResource.GetEnumField<AlarmPresetT>(strFileName);
                if (fun == null)
                {
                    PositionT? position = CommonResource.GetEnumField<PositionT>(strFileName);
                    if (position != null)
                    {
                        key = (int)position.Value + 256;

                        var dicSource = source as Dictionary<int, string>;
                        if (dicSource != null && !dicSource.ContainsKey(key))
                        {
                            LogHelper.WriteLogInfo(string.Format("cgiReq={0},str={1},position={2}", cgiReq, strFileName, position));
                        }
                    }
                }
                else
                {
                    key = (int)fun;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return key;
        }

        /// <summary>
        /// Capability-approved keys 2 and 3 are always kept. Other keys need
        /// IsInfoIntervalSupport5sAnd10s to report support for info_interval_support; that check
        /// runs once, before the loop.
        /// </summary>
        private static Dictionary<int, string> GetInfoIntervalSource(CgiParamModel model)
        {
            Dictionary<int, string> itemSource = null;
            try
            {
                itemSource = new Dictionary<int, string>();
                bool isSupport5sAnd10s = CgiParamMgr.IsInfoIntervalSupport5sAnd10s(CgiReqT.info_interval_support);
                if (CommonResource.CgiReqEnumSource.ContainsKey(model.CgiReq))
                {
                    foreach (var v in CommonResource.CgiReqEnumSource[model.CgiReq])
                    {
                        int key = v.Key;
                        EnumAttribute attribute = v.Value;
                        if (model.CapabilityParam == null || model.CapabilityParam.Contains(attribute.Value))
                        {
                            if (isSupport5sAnd10s || (2 == key || 3 == key))
                            {
                                itemSource.Add(key, CommonFunc.GetLanguageStr(attribute.LanId));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return itemSource;
        }

        #endregion
    }
}
