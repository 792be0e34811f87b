/*
 * Builds one entry of a settings menu from a FunctionIDT value, choosing its localized label, the
 * page type to open and whether it is a top-level or an indented child entry. The constructor
 * switches on the mapped function ID to set LanguageId, then calls one of the private Get…UrlType
 * helpers, which switch on that LanguageId to pick the page type. It then assembles Name from
 * indentation, localized text, a camera suffix and, for top-level entries only, an app version.
 * Property setters raise PropertyChanged through MenuBaseModel so bound views refresh.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView.OnsiteLearningView;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Model
{
    public class SubItem : MenuBaseModel
    {
        /// <summary>
        /// Two spaces put before a child entry's name so it reads as indented under its parent
        /// entry.
        /// </summary>
        private const string SECOND_MENU_INDENTATION = "  ";
        /// <summary>
        /// Backing fields for the notifying properties below; each setter stores the value and
        /// raises PropertyChanged every time, even when the value is unchanged.
        /// </summary>
        private string parentName;
        private string name;
        private bool isChecked;
        private bool isSelected;
        private Type pageUrlType;
        /// <summary>
        /// Stored and exposed for callers; this class never invokes it.
        /// </summary>
        private Action<SubItem> changePage;
        private bool isEnable;

        /// <summary>
        /// Parent menu name
        /// </summary>
        public string ParentName
        {
            get
            {
                return parentName;
            }
            set
            {
                parentName = value;
                OnPropertyChanged(nameof(ParentName));
            }
        }

        /// <summary>
        /// Name of submenu
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Is menu checked
        /// </summary>
        public bool IsChecked
        {
            get
            {
                return isChecked;
            }
            set
            {
                isChecked = value;
                OnPropertyChanged(nameof(IsChecked));
            }
        }

        /// <summary>
        /// Is sub menu selected
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return isSelected;
            }
            set
            {
                isSelected = value;
                OnPropertyChanged(nameof(IsSelected));
            }
        }

        /// <summary>
        /// Url type of page
        /// </summary>
        public Type PageUrlType
        {
            get
            {
                return pageUrlType;
            }
            set
            {
                pageUrlType = value;
                OnPropertyChanged(nameof(PageUrlType));
            }
        }

        /// <summary>
        /// Change page method
        /// </summary>
        public Action<SubItem> ChangePage
        {
            get
            {
                return changePage;
            }
            set
            {
                changePage = value;
                OnPropertyChanged(nameof(ChangePage));
            }
        }

        /// <summary>
        /// Is menu enable
        /// </summary>
        public bool IsEnable
        {
            get
            {
                return isEnable;
            }
            set
            {
                isEnable = value;
                OnPropertyChanged(nameof(IsEnable));
            }
        }

        /// <summary>
        /// Starts true, unlike IsEnable, which stays false unless the function-ID constructor or a
        /// caller sets it.
        /// </summary>
        private bool isVisible = true;

        /// <summary>
        /// Is Menu visible
        /// </summary>
        public bool IsVisible
        {
            get
            {
                return isVisible;
            }
            set
            {
                isVisible = value;
                OnPropertyChanged(nameof(IsVisible));
            }
        }

        /// <summary>
        /// Set true only in the VMD, privacy-guard and congestion branches of the constructor;
        /// every other path leaves it false.
        /// </summary>
        public bool IsCanChangedByBrowser { get; set; }

        /// <summary>
        /// Bind function ID
        /// </summary>
        public FunctionIDT? FunctionID { get; set; }

        /// <summary>
        /// Leaves every field at its default (Name, PageUrlType and FunctionID null, IsEnable
        /// false, LanguageId 0), so callers must set what they need through the properties.
        /// </summary>
        public SubItem()
        {
        }

        /// <summary>
        /// lanId picks a sub-page only for the XAE200, XAE300, XAE400 and XAE500 cases; the other
        /// cases ignore it. A function ID that matches no case leaves LanguageId 0 and PageUrlType
        /// null, yet Name is still built from them.
        /// </summary>
        public SubItem(FunctionIDT funcId, string parentName, int? lanId = null)
        {
            // Marks a child page under its app: a child gets the indent and no version text.
            var isXAE200Child = false;
            // The switch uses this mapped ID, while FunctionID, the camera suffix and the version
            // lookup also receive the original funcId.
            var tmpFuncId = funcId.ToRelayCameraNo1();
            switch (tmpFuncId)
            {
                case FunctionIDT.AiVmdApp_XAE200:
                    var isAppv3Cam = CameraParamDatas.IsXAE200MoreThanV3Point0(funcId);
                    // LanguageId has to be set before GetAiVmdPageUrlType runs, because that
                    // helper switches on it; with no lanId the entry becomes the VMD area page.
                    LanguageId = lanId ?? SubLanguageIdConst.VMDAREAID;
                    PageUrlType = GetAiVmdPageUrlType();
                    // Children exist only where IsXAE200MoreThanV3Point0 is true, and even there
                    // the mask and ALCS entries stay top-level. Example: lanId VMDCOUNTID on such
                    // a camera gives an indented child, while on another camera the same call
                    // gives a top-level entry with version text.
                    isXAE200Child = isAppv3Cam && LanguageId != SubLanguageIdConst.VMDAREAMASKID && LanguageId != SubLanguageIdConst.ALCS;
                    IsCanChangedByBrowser = true;
                    break;
                case FunctionIDT.AiPrivacyGuard_XAE201:
                case FunctionIDT.Ai360DegreePrivacyGuard_XAE301:
                    LanguageId = SubLanguageIdConst.PRIVACYGUARDYID;
                    PageUrlType = typeof(SettingPage_PrivacyGuard);
                    IsCanChangedByBrowser = true;
                    break;
                case FunctionIDT.MaskNotWornDetection_XAE203:
                    LanguageId = SubLanguageIdConst.MASKNONWEAR;
                    PageUrlType = typeof(SettingPage_AI_MaskNonWearDetection);
                    break;
                case FunctionIDT.FaceBestshotApp_XAE204:
                case FunctionIDT.FaceBestShotOptionApp_SAEASF:
                    LanguageId = SubLanguageIdConst.FACEBESTSHOTYID;
                    PageUrlType = typeof(SettingPage_AI_FaceBestShot);
                    break;
                case FunctionIDT.HumanBestshotApp_XAE205:
                    LanguageId = SubLanguageIdConst.HUMANBESTSHOTYID;
                    PageUrlType = typeof(SettingPage_AI_HumanBestShot);
                    break;
                case FunctionIDT.VehicleBestshotApp_XAE206:
                    LanguageId = SubLanguageIdConst.VEHICLEBESTSHOTYID;
                    PageUrlType = typeof(SettingPage_AI_VehicleBestShot);
                    break;
                case FunctionIDT.CongestionDetection_XAE207:
                    LanguageId = SubLanguageIdConst.CONGESTIONDECTYID;
                    PageUrlType = typeof(SettingPage_AI_Occupancy_Detection);
                    IsCanChangedByBrowser = true;
                    break;
                case FunctionIDT.AI360DegreeApp_XAE300:
                    // With no lanId this is the top-level 360 entry; any lanId other than
                    // VMDAREAID360 or ALCS360 makes it a child.
                    LanguageId = lanId ?? SubLanguageIdConst.VMDAREAID360;
                    pageUrlType = Get360DegreePageUrlType();
                    isXAE200Child = LanguageId != SubLanguageIdConst.VMDAREAID360 && LanguageId != SubLanguageIdConst.ALCS360;
                    break;
                case FunctionIDT.AiStatusChangeDetApp_XAE400:
                    LanguageId = lanId ?? SubLanguageIdConst.GUIDANCEID;
                    PageUrlType = GetAIStatusChangeDetUrlType();
                    // Unlike the VMD case, any supplied lanId makes a child. Example: lanId null
                    // gives GUIDANCEID, the guidance page and a top-level entry, while lanId
                    // AREASETTING_ID gives the area-setting page, the two-space indent and no
                    // version.
                    isXAE200Child = lanId.HasValue;
                    break;
                case FunctionIDT.AiOnsiteLearn_XAE500:
                    LanguageId = lanId ?? SubLanguageIdConst.ONSITELEARNINGGUIDAID;
                    PageUrlType = GetAIOnsiteLearnUrlType();
                    isXAE200Child = lanId.HasValue;
                    break;
                case FunctionIDT.NumCatchApp_XAE202:
                    LanguageId = SubLanguageIdConst.LOCALALERT_SETTING_ID;
                    PageUrlType = typeof(SettingPage_AI_ShowOnlyBrowser);
                    break;
                // All four relay camera variants share one label and one page type.
                case FunctionIDT.AiProcessingRelay:
                case FunctionIDT.AiProcessingRelay_Cam2:
                case FunctionIDT.AiProcessingRelay_Cam3:
                case FunctionIDT.AiProcessingRelay_Cam4:
                    LanguageId = SubLanguageIdConst.AIOPERATIONID;
                    PageUrlType = typeof(SettingPage_AI_ShowOnlyBrowser);
                    break;
            }
            FunctionID = funcId;
            // Name is built by four successive assignments, each raising PropertyChanged, so
            // listeners may see the partial name before the final one.
            Name = isXAE200Child ? SECOND_MENU_INDENTATION : string.Empty;
            Name += CommonFunc.GetLanguageStr(LanguageId);
            // ToCameraNo receives both the original and the mapped ID, plus a flag that is true
            // for top-level entries.
            Name += funcId.ToCameraNo(tmpFuncId, !isXAE200Child);
            // For top-level entries the APPVERID text is used as a format string, and the result
            // of GetAiExtAppVersion(funcId) fills its first placeholder.
            Name += !isXAE200Child ? string.Format(CommonFunc.GetLanguageStr(SubLanguageIdConst.APPVERID), CameraParamDatas.GetAiExtAppVersion(funcId)) : string.Empty;
            ParentName = parentName;
            // Entries built from a function ID start enabled, whereas the parameterless
            // constructor leaves IsEnable false.
            IsEnable = true;
        }

        /// <summary>
        /// Maps the LanguageId already set by the constructor to a 360 page type; ALCS360 and any
        /// ID not listed fall back to SettingPage_AI_CommonSet.
        /// </summary>
        private Type Get360DegreePageUrlType()
        {
            Type type;
            switch (LanguageId)
            {
                case SubLanguageIdConst.LINECOUNTID:
                    type = typeof(SettingPage_AI_LineCount);
                    break;
                case SubLanguageIdConst.CONGESTIONDECTID360:
                    type = typeof(SettingPage_AI_Occupancy_Detection360Degree);
                    break;
                case SubLanguageIdConst.HEATMAPID:
                    type = typeof(SettingPage_AI_Heatmap);
                    break;
                case SubLanguageIdConst.VMDAREAID:
                    type = typeof(SettingPage_AI_VMD360Degree);
                    break;
                case SubLanguageIdConst.MASKAREASETTINGYID:
                    type = typeof(SettingPage_AI_MaskAreaSetting);
                    break;
                case SubLanguageIdConst.ALCS360:
                default:
                    type = typeof(SettingPage_AI_CommonSet);
                    break;
            }
            return type;
        }

        /// <summary>
        /// Unknown IDs fall back to the guidance page, the same page that GUIDANCEID selects.
        /// </summary>
        private Type GetAIStatusChangeDetUrlType()
        {
            Type type;
            switch (LanguageId)
            {
                case SubLanguageIdConst.GUIDANCEID:
                    type = typeof(SettingPage_AI_StatusChangeDetGuidance);
                    break;
                case SubLanguageIdConst.AREASETTING_ID:
                    type = typeof(SettingPage_AI_StatusChangeDetAreaSetting);
                    break;
                case SubLanguageIdConst.STATUSCHANGEDETLEARN_ID:
                    type = typeof(SettingPage_AI_StatusChangeDetLearn);
                    break;
                case SubLanguageIdConst.STATUSCHANGEDETDETAILSETTING:
                    type = typeof(SettingPage_AI_StatusChangeDetDetailSetting);
                    break;
                default:
                    type = typeof(SettingPage_AI_StatusChangeDetGuidance);
                    break;
            }
            return type;
        }

        /// <summary>
        /// As with the status-change helper, any ID other than the learning one falls back to the
        /// guidance page.
        /// </summary>
        private Type GetAIOnsiteLearnUrlType()
        {
            Type type;
            switch (LanguageId)
            {
                case SubLanguageIdConst.ONSITELEARNINGGUIDAID:
                    type = typeof(SettingPage_Ai_OnsiteLearn_Guidance);
                    break;
                case SubLanguageIdConst.ONSITELEARNINGLEARNID:
                    type = typeof(SettingPage_Ai_OnsiteLearn_Learning);
                    break;
                default:
                    type = typeof(SettingPage_Ai_OnsiteLearn_Guidance);
                    break;
            }
            return type;
        }

        /// <summary>
        /// VMDAREAMASKID and ALCS share the mode-select page, while VMDAREAID and any unlisted ID
        /// get SettingPage_AI_VMDArea.
        /// </summary>
        private Type GetAiVmdPageUrlType()
        {
            Type type;
            switch (LanguageId)
            {
                case SubLanguageIdConst.VMDAREAMASKID:
                case SubLanguageIdConst.ALCS:
                    type = typeof(SettingPage_AI_VMD_ModeSelect);
                    break;
                case SubLanguageIdConst.VMDCOUNTID:
                    type = typeof(SettingPage_AI_VMD_Count);
                    break;
                case SubLanguageIdConst.VMDDETAILID:
                    type = typeof(SettingPage_AI_VMD_DetailSetting);
                    break;
                case SubLanguageIdConst.VMDAREAID:
                default:
                    type = typeof(SettingPage_AI_VMDArea);
                    break;
            }
            return type;
        }

        /// <summary>
        /// Get TagId to set into menu
        /// </summary>
        public FunctionIDT? GetFuncId()
        {
            // An entry whose page is SettingPage_Action_Schedule reports no function ID even when
            // FunctionID is set; the constructor's switches never choose that type, so it can only
            // come from the PageUrlType setter.
            if (this.PageUrlType == typeof(SettingPage_Action_Schedule))
            {
                return null;
            }
            else
            {
                return FunctionID;
            }
        }
    }
}
