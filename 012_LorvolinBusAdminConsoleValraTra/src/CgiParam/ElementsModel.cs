/*
 * Builds a display label for a settings entry that names a CGI request, a settings page type and
 * language text IDs, and holds whether the entry is enabled. Both constructors only store values,
 * so a caller must run InitLanguage before DisplayMemberPath returns anything but an empty string.
 * InitLanguage combines GetViewLanguage, IsHaveTabLanguage and per-request word choices, which
 * read camera capabilities from CameraParamDatas, into one cached string. Clone makes a shallow
 * copy that carries the cached label and the IsEnabled flag with it.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.View;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    /// <summary>
    /// ElementsModel.
    /// </summary>
    public class ElementsModel
    {
        /// <summary>
        /// Type of CgiReqT.
        /// </summary>
        public CgiReqT? CgiReq
        {
            // The private setters fix these values at construction; IsEnabled is the only property
            // that outside code can change later.
            get; private set;
        }

        /// <summary>
        /// Type of ViewTxtId.
        /// </summary>
        public int? ViewTxtId
        {
            get; private set;
        }

        /// <summary>
        /// Type of ViewTabTxtId.
        /// </summary>
        public int? ViewTabTxtId
        {
            get; private set;
        }

        /// <summary>
        /// Type of Type.
        /// </summary>
        public Type XamlName
        {
            get; private set;
        }

        /// <summary>
        /// Type of LanWordTxtId.
        /// </summary>
        public int? LanWordTxtId
        {
            get; private set;
        }

        /// <summary>
        /// Type of MenuSearch.
        /// </summary>
        public bool MenuSearch
        {
            get; private set;
        }

        /// <summary>
        /// Type of DisplayMemberPathString.
        /// </summary>
        private string m_DisplayMemberPath = string.Empty;

        /// <summary>
        /// Constractor.
        /// </summary>
        /// <param name="cgiReq">CgiReqT.</param>
        /// <param name="viewTxtId">ViewTxtId.</param>
        /// <param name="viewTabTxtId">ViewTabTxtId.</param>
        /// <param name="xamlName">Type.</param>
        /// <param name="lanWordTxtId">LanguageTxtId.</param>
        /// <param name="menuSearch">MenuSearch.</param>
        public ElementsModel(CgiReqT? cgiReq, int? viewTxtId, int? viewTabTxtId, Type xamlName, int? lanWordTxtId, bool menuSearch)
        {
            this.CgiReq = cgiReq;
            this.ViewTxtId = viewTxtId;
            this.ViewTabTxtId = viewTabTxtId;
            this.XamlName = xamlName;
            this.LanWordTxtId = lanWordTxtId;
            this.MenuSearch = menuSearch;
        }

        /// <summary>
        /// An entry with a word but no setting or page (the reboot entry of the menu search).
        /// </summary>
        public ElementsModel(int? LanWordTxtId, bool IsEnabled)
        {
            // This constructor leaves CgiReq, ViewTxtId, ViewTabTxtId and XamlName null and
            // MenuSearch false. InitLanguage then yields a label only for word ID 60910 and stays
            // empty for any other ID.
            this.LanWordTxtId = LanWordTxtId;
            this.IsEnabled = IsEnabled;
        }

        /// <summary>
        /// Setting Is Enabled.
        /// </summary>
        public bool IsEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// Get DisplayMemberPath text.
        /// </summary>
        /// <returns>string.</returns>
        public string DisplayMemberPath
        {
            get
            {
                // Stays empty until InitLanguage has run.
                return m_DisplayMemberPath;
            }
        }

        /// <summary>
        /// Clone the model.
        /// </summary>
        /// <param name="model">ElementsModel.</param>
        /// <returns>ElementsModel.</returns>
        public static ElementsModel Clone(ElementsModel model)
        {
            ElementsModel modelTmp = null;

            try
            {
                // MemberwiseClone copies field by field, so the clone shares the same Type and
                // string references and starts with the cached label already set.
                modelTmp = (ElementsModel)model.MemberwiseClone();
            }
            catch (Exception ex)
            {
                // A failure, such as a null model raising NullReferenceException, is logged here,
                // and the method then returns null.
                LogHelper.WriteLog(ex, AcCommon.AppLogCtrl.LogLevel.ERROR.ToString());
            }

            return modelTmp;
        }

        /// <summary>
        /// Init language.
        /// </summary>
        public void InitLanguage()
        {
            // A non-empty label is cached, so later calls return at once even if camera state has
            // changed since.
            if (!string.IsNullOrEmpty(m_DisplayMemberPath))
            {
                return;
            }

            // This ID is checked before the XamlName test, so entries from the second constructor,
            // which have no page type, still get a label.
            if (this.LanWordTxtId == 60910)
            {
                m_DisplayMemberPath = CommonFunc.GetLanguageStr(60910);
                return;
            }

            // This return also protects IsHaveTabLanguage, which calls XamlName.Equals and would
            // throw on null.
            if (this.XamlName == null)
            {
                m_DisplayMemberPath = string.Empty;
                return;
            }

            string strViewRawName = this.ViewTxtId == null
                ? string.Empty : GetViewLanguage(this.ViewTxtId.Value);
            // IsHaveTabLanguage returns true only when ViewTabTxtId is non-null, so reading .Value
            // here cannot throw.
            string strViewTabName = IsHaveTabLanguage()
                ? CommonFunc.GetLanguageStr(this.ViewTabTxtId.Value) : string.Empty;
            string strLanName = string.Empty;
            if (this.LanWordTxtId != null)
            {
                if (this.CgiReq == CgiReqT.Black_white)
                {
                    // A Simple black-and-white type swaps the entry's own word for text 62111.
                    strLanName = (CameraParamDatas.GetBlackWhiteType() == BlackWhiteTypeT.Simple) ?
                        CommonFunc.GetLanguageStr(62111) : CommonFunc.GetLanguageStr(this.LanWordTxtId.Value);
                }
                else if ((this.CgiReq == CgiReqT.Sd)
                    || (this.CgiReq == CgiReqT.Sd_level))
                {
                    if (CameraParamDatas.IsAI360DegreeCamera()
                        && (CameraParamDatas.GetResolution() == CameraModel7_ResolutionT.Resolution4K_9M_12M))
                    {
                        // A 360-degree camera at the 4K_9M_12M resolution gets text 62206 for Sd
                        // and 62208 for Sd_level instead of the stored word.
                        strLanName = this.CgiReq == CgiReqT.Sd ? CommonFunc.GetLanguageStr(62206) : CommonFunc.GetLanguageStr(62208);
                    }
                    else
                    {
                        strLanName = CommonFunc.GetLanguageStr(this.LanWordTxtId.Value);
                    }
                }
                else if (this.CgiReq == CgiReqT.upsidedown)
                {
                    // For a next PTZ camera that is not a layout camera, text 60634 replaces the
                    // stored word.
                    if (CameraParamDatas.IsNextPTZCamera()
                        && !CameraParamDatas.IsLayoutCamera()
                        )
                    {
                        strLanName = CommonFunc.GetLanguageStr(60634);
                    }
                    else
                    {
                        strLanName = CommonFunc.GetLanguageStr(this.LanWordTxtId.Value);
                    }
                }
                else if ((this.CgiReq == CgiReqT.AI_VMDDetail_label1_level)
                    || (this.CgiReq == CgiReqT.AI_VMDDetail_label2_level)
                    || (this.CgiReq == CgiReqT.AI_VMDDetail_label3_level)
                    || (this.CgiReq == CgiReqT.AI_VMDDetail_label4_level)
                    || (this.CgiReq == CgiReqT.AI_VMDDetail_label5_level))
                {
                    // The placeholder is removed from the level text, so a string like
                    // "Level({0})" becomes "Level".
                    strLanName = CommonFunc.GetLanguageStr(this.LanWordTxtId.Value).Replace("({0})", string.Empty);
                }
                else
                {
                    strLanName = CommonFunc.GetLanguageStr(this.LanWordTxtId.Value);
                }
            }
            else
            {
                // With no word ID, only CameraHeight gets text (85108); every other request leaves
                // the word part empty.
                if (this.CgiReq == CgiReqT.CameraHeight)
                {
                    strLanName = CommonFunc.GetLanguageStr(85108);
                }
            }

            // View and tab text are joined with no separator, then ", " and the word: view
            // "Image", tab "" and word "Mode" give "Image, Mode". An empty word leaves a trailing
            // ", ".
            m_DisplayMemberPath = strViewRawName + strViewTabName + ", " + strLanName;
        }

        /// <summary>
        /// Get view language.
        /// </summary>
        /// <param name="viewTxtId">Txt Id.</param>
        /// <returns>String.</returns>
        private string GetViewLanguage(int viewTxtId)
        {
            // Only the first matching branch changes the ID; any other ID is looked up unchanged.
            if ((viewTxtId == 60102) && (CameraParamDatas.IsMiddleLowUCamera() || CameraParamDatas.IsNextCompactCameraSeriesU()))
            {
                viewTxtId = 60195;
            }
            else if ((viewTxtId == 60192) && !CameraParamDatas.IsAiVmdSupport(FunctionIDT.AiVmdApp_XAE200))
            {
                viewTxtId = 60197;
            }
            else if ((viewTxtId == 60188) && !CameraParamDatas.IsAiVmdSupport(FunctionIDT.AI360DegreeApp_XAE300))
            {
                viewTxtId = 60198;
            }

            return CommonFunc.GetLanguageStr(viewTxtId);
        }

        /// <summary>
        /// Determine whether there is Tab.
        /// </summary>
        /// <returns>bool.</returns>
        private bool IsHaveTabLanguage()
        {
            if (this.ViewTabTxtId != null)
            {
                // For the privacy guard page, only the prvgrd_MosStatePolygon1 entry shows tab
                // text, and the picture quality page never does.
                if (this.XamlName.Equals(typeof(SettingPage_PrivacyGuard)))
                {
                    return this.CgiReq == CgiReqT.prvgrd_MosStatePolygon1;
                }
                else if (this.XamlName.Equals(typeof(SettingPage_PictureQualityAdjustment)))
                {
                    return false;
                }

                return true;
            }

            return false;
        }
    }
}
