/*
 * A view model for an alarm notification page that shows numbered notification entries a page at a
 * time. It asks the camera for four page-wide settings plus a set of per-entry settings for each
 * entry on the current page. Which per-entry settings are used depends on the camera type, the
 * image mode and ConvertUtil.IsAutoAttrackSupport. The names of the per-entry settings come from
 * templates formatted with the one-based entry number. HasChangedSetData sets isLoadAllCigReq
 * during a page switch, and InitInfoByCameraData reads it to decide whether to rerun the base
 * IsAllModify toggle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.Converts;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
    public class AlarmProtocolNotificationPageViewModel : MultiTabViewModel
    {
        private bool isAllModify2;
        public bool IsAllModify2
        {
            get { return isAllModify2; }
            // Setting true runs IsAllModifyAction on every assignment, even if the value was
            // already true, so callers set false then true to force it to run again.
            set
            {
                isAllModify2 = value;
                if (isAllModify2)
                {
                    IsAllModifyAction();
                }
                OnPropertyChanged("IsAllModify2");
            }
        }

        /// <summary>
        /// The member order must match CgiReqNameTpls, because each value is used as an index into
        /// that list and into the array built in EditParameter.
        /// </summary>
        public enum CgiReqNameTplsIndexT
        {
            Notice1_onoff,
            Notice1_self_onoff,
            Notice1_addr,
            Notice1_vmd_onoff,
            Notice1_areano,
            Notice1_orglive_onoff,
            Notice1_orgvmdcam_onoff,
            Notice1_orgvmdcamID,
            ORGAT1
        }

        /// <summary>
        /// In each enum name, the text of PropertyStartNo is replaced with
        /// FirstArgumentPlaceHolder, so string.Format with an entry number gives back the name of
        /// that entry's enum member. The list order follows CgiReqNameTplsIndexT.
        /// </summary>
        public static List<string> CgiReqNameTpls = new List<CgiReqT>()
        {
           CgiReqT.Notice1_onoff,
           CgiReqT.Notice1_self_onoff,
           CgiReqT.Notice1_addr,
           CgiReqT.Notice1_vmd_onoff,
           CgiReqT.Notice1_areano,
           CgiReqT.Notice1_orglive_onoff,
           CgiReqT.Notice1_orgvmdcam_onoff,
           CgiReqT.Notice1_orgvmdcamID,
           CgiReqT.ORGAT1
        }.Select(it => it.ToString().Replace(PropertyStartNo.ToString(), FirstArgumentPlaceHolder)).ToList();




        private string alarmNotify_AlarmNotifyLabel;
        public string AlarmNotify_AlarmNotifyLabel
        {
            get { return alarmNotify_AlarmNotifyLabel; }
            set
            {
                alarmNotify_AlarmNotifyLabel = value; OnPropertyChanged("AlarmNotify_AlarmNotifyLabel");
            }
        }

        private string alarmNotify_DesNotifyLabel;
        public string AlarmNotify_DesNotifyLabel
        {
            get { return alarmNotify_DesNotifyLabel; }
            // TabControlErrorTitleList must already hold at least one element, or this indexer
            // throws.
            set
            {
                alarmNotify_DesNotifyLabel = value;
                TabControlErrorTitleList[0] = alarmNotify_DesNotifyLabel;
                OnPropertyChanged("AlarmNotify_DesNotifyLabel");
            }
        }


        private KeyValuePair<int, string>? protocolNotifySelectItem;
        public KeyValuePair<int, string>? ProtocolNotifySelectItem
        {
            get
            {
                return protocolNotifySelectItem;
            }

            // Every assignment recomputes ProtocolNotifyVisibility before change notification is
            // raised, so bindings never see a stale visibility.
            set
            {
                protocolNotifySelectItem = value;
                SetProtocolNotifyVisibility();
                OnPropertyChanged("ProtocolNotifySelectItem");
            }
        }

        private Visibility protocolNotifyVisibility;
        public Visibility ProtocolNotifyVisibility
        {
            get
            {
                return protocolNotifyVisibility;
            }

            set
            {
                protocolNotifyVisibility = value;
                OnPropertyChanged("ProtocolNotifyVisibility");
            }
        }


        public AlarmProtocolNotificationPageViewModel(
            EnlargeThumbnailViewModel enlargeThumbnailViewModel,
            Action<string, bool> setUpdateInfo)
       : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
        }

        public override List<CgiReqT> GetCgiReqAllList()
        {
            // Six pages for a multi-camera device, otherwise one.
            PageCount = CameraParamDatas.IsMultiCamera() ? 6 : 1;
            var result = new List<CgiReqT>();
            result.Add(CgiReqT.Pana_alm);
            result.Add(CgiReqT.Pana_port);
            result.Add(CgiReqT.Pana_retry);
            result.Add(CgiReqT.Pana_almInfo);
            var enumType = typeof(CgiReqT);
            // Entries are numbered from one across pages. For example, PageSize 4 and PageIndex 1
            // give i = 4..7, which request entries 5..8. Enum.Parse throws if a formatted name has
            // no matching CgiReqT member.
            for (var i = PageSize * PageIndex; i < PageSize * (PageIndex + 1); i++)
            {
                result.Add((CgiReqT)Enum.Parse(enumType, string.Format(CgiReqNameTpls[(int)CgiReqNameTplsIndexT.Notice1_onoff], i + 1)));
                result.Add((CgiReqT)Enum.Parse(enumType, string.Format(CgiReqNameTpls[(int)CgiReqNameTplsIndexT.Notice1_self_onoff], i + 1)));
                result.Add((CgiReqT)Enum.Parse(enumType, string.Format(CgiReqNameTpls[(int)CgiReqNameTplsIndexT.Notice1_addr], i + 1)));
                // When auto-tracking support is reported, the ORGAT entry takes the place of the
                // vmd on/off entry.
                result.Add((CgiReqT)Enum.Parse(enumType, string.Format(CgiReqNameTpls[ConvertUtil.IsAutoAttrackSupport() ? (int)CgiReqNameTplsIndexT.ORGAT1 : (int)CgiReqNameTplsIndexT.Notice1_vmd_onoff], i + 1)));
                result.Add((CgiReqT)Enum.Parse(enumType, string.Format(CgiReqNameTpls[(int)CgiReqNameTplsIndexT.Notice1_areano], i + 1)));
                if (CameraParamDatas.IsMultiCamera())
                {
                    result.Add((CgiReqT)Enum.Parse(enumType, string.Format(CgiReqNameTpls[(int)CgiReqNameTplsIndexT.Notice1_orglive_onoff], i + 1)));
                    if (!ImageModeInfoMgrBase.Instance.IsPanoramaOrQuadMode())
                    {
                        result.Add((CgiReqT)Enum.Parse(enumType, string.Format(CgiReqNameTpls[(int)CgiReqNameTplsIndexT.Notice1_orgvmdcam_onoff], i + 1)));
                        result.Add((CgiReqT)Enum.Parse(enumType, string.Format(CgiReqNameTpls[(int)CgiReqNameTplsIndexT.Notice1_orgvmdcamID], i + 1)));
                    }
                }
            }
            return result;
        }

        public override void InitLanguageByPage()
        {
            base.InitLanguageByPage();

            // The labels are loaded from the language table only when the first label is still
            // empty, so later calls keep the values already set.
            if (AlarmNotify_AlarmNotifyLabel == null || AlarmNotify_AlarmNotifyLabel.IsNullOrEmpty())
            {
                AlarmNotify_AlarmNotifyLabel = CommonFunc.GetLanguageStr(63100);
                AlarmNotify_DesNotifyLabel = CommonFunc.GetLanguageStr(63108);
            }
        }

        public override void InitInfoByCameraData()
        {
            // Setting false then true makes the base IsAllModify setter run again. This happens
            // only when HasChangedSetData asked for a full reload.
            if (isLoadAllCigReq)
            {
                IsAllModify = false;
                IsAllModify = true;
            }

            IsAllModify2 = false;
            IsAllModify2 = true;
            // The move to a pending page happens only after the user chose to save and move.
            // CameraModifyResultProcess clears GotoPageIndex when a save fails.
            if (GotoPageIndex.HasValue && GetEnlargeThumbnailViewMode().MoveMenuResult == MessageMoveMenuT.EditingSaveAndMove)
            {
                ShowPage(GotoPageIndex.Value);
            }
        }

        public override bool CameraModifyResultProcess(string httpRes, List<CgiParamModel> setToCameraCgiParamModelList)
        {
            var ret = base.CameraModifyResultProcess(httpRes, setToCameraCgiParamModelList);
            if (!ret)
            {
                // A failed write drops the pending page jump, so InitInfoByCameraData stays on the
                // current page.
                GotoPageIndex = null;
            }
            return ret;
        }

        public override bool NeedShowProgressWindow()
        {
            return base.NeedShowProgressWindow();
        }

        public override void ProgressDoWorkerInputParams(object param)
        {
            var currentComboTab = (ComboBoxElement)param;
            // tabId is the one-based number of the selected tab counted across all pages. For
            // example, PageSize 4, PageIndex 1 and SelectedTabIndex 2 give 7.
            var tabId = PageSize * PageIndex + SelectedTabIndex + 1;
            // area is the number of the last entry on the current page, cast to DrawAreaT. With
            // PageSize 4 and PageIndex 1 it is 8.
            var area = PageSize * (PageIndex + 1);
            InputParams = new object[] {
                currentComboTab,
                tabId,
                (DrawAreaT)area,
                DeleteListSelectedItem,
                null,
                new string[]{ "del_addr", "del" },
               false,
               63520,
               true, null
            };
        }
        public override int GetTabControlErrMsgId(int tabId)
        {
            return 63520;
        }

        public override void EditParameter(DrawAreaT area, ref Dictionary<CgiReqT, string> par)
        {
            // Builds the nine request names for this entry number in CgiReqNameTplsIndexT order,
            // so PsAPIClear can pick each one by its fixed position.
            PsAPIClear(0, new[] {
                    string.Format(CgiReqNameTpls[(int)CgiReqNameTplsIndexT.Notice1_onoff],(int)area).ToEnumDef<CgiReqT>(),
                    string.Format(CgiReqNameTpls[(int)CgiReqNameTplsIndexT.Notice1_self_onoff],(int)area).ToEnumDef<CgiReqT>(),
                    string.Format(CgiReqNameTpls[(int)CgiReqNameTplsIndexT.Notice1_addr],(int)area).ToEnumDef<CgiReqT>(),
                    string.Format(CgiReqNameTpls[(int)CgiReqNameTplsIndexT.Notice1_vmd_onoff],(int)area).ToEnumDef<CgiReqT>(),
                    string.Format(CgiReqNameTpls[(int)CgiReqNameTplsIndexT.Notice1_areano],(int)area).ToEnumDef<CgiReqT>(),
                    string.Format(CgiReqNameTpls[(int)CgiReqNameTplsIndexT.Notice1_orglive_onoff],(int)area).ToEnumDef<CgiReqT>(),
                    string.Format(CgiReqNameTpls[(int)CgiReqNameTplsIndexT.Notice1_orgvmdcam_onoff],(int)area).ToEnumDef<CgiReqT>(),
                    string.Format(CgiReqNameTpls[(int)CgiReqNameTplsIndexT.Notice1_orgvmdcamID],(int)area).ToEnumDef<CgiReqT>(),
                    string.Format(CgiReqNameTpls[(int)CgiReqNameTplsIndexT.ORGAT1],(int)area).ToEnumDef<CgiReqT>()
                }, ref par);
        }

        public override void PsAPIClear(int index, CgiReqT[] cgiReq, ref Dictionary<CgiReqT, string> par)
        {
            // The reset values are: on/off flags 0, address empty, area number 1 and camera ID 1.
            // Dictionary.Add throws if par already holds any of these keys, so par must not
            // already contain this entry's settings.
            par.Add(cgiReq[0], 0.ToString());
            par.Add(cgiReq[1], 0.ToString());
            par.Add(cgiReq[2], string.Empty);

            // On a camera that IsNextPTZCamera reports true for, only the first three settings are
            // reset.
            if (!CameraParamDatas.IsNextPTZCamera())
            {
                // Position 8 is ORGAT1 and position 3 is the vmd on/off entry. This choice mirrors
                // the one in GetCgiReqAllList.
                par.Add(ConvertUtil.IsAutoAttrackSupport() ? cgiReq[8] : cgiReq[3], 0.ToString());
                par.Add(cgiReq[4], 1.ToString());
                if (CameraParamDatas.IsMultiCamera())
                {
                    par.Add(cgiReq[5], 0.ToString());
                    if (!ImageModeInfoMgrBase.Instance.IsPanoramaOrQuadMode())
                    {
                        par.Add(cgiReq[6], 0.ToString());
                        par.Add(cgiReq[7], 1.ToString());
                    }
                }
            }
        }

        protected override bool HasChangedSetData(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            if (isSwitchingPage)
            {
                // During a page switch, only per-entry settings count as changes. The four
                // page-wide Pana_ settings are ignored, and so are entries with no SetValue or
                // ones IsNeedSendToCamera rejects.
                var ret = setToCameraCgiParamModelList.Exists(m => m.CgiReq != CgiReqT.Pana_alm
                  && m.CgiReq != CgiReqT.Pana_port
                  && m.CgiReq != CgiReqT.Pana_retry
                  && m.CgiReq != CgiReqT.Pana_almInfo
                  && m.SetValue != null && IsNeedSendToCamera(m));
                // This result is stored so InitInfoByCameraData knows whether to rerun the
                // IsAllModify toggle after the reload.
                isLoadAllCigReq = ret;
                return ret;
            }
            isLoadAllCigReq = true;
            return base.HasChangedSetData(setToCameraCgiParamModelList);
        }

        public override void InitCameraInfoProgressByPage()
        {
            base.InitCameraInfoProgressByPage();
            // The flag is cleared only after the base load finishes, so HasChangedSetData uses
            // page-switch rules for the whole load.
            isSwitchingPage = false;
        }

        public override List<CgiReqT> GetShowPageCgiList()
        {
            // The list constructor copies m_CgiReqCheckList, so adding Slowshutter leaves the base
            // list unchanged.
            return new List<CgiReqT>(m_CgiReqCheckList) { CgiReqT.Slowshutter };
        }

        protected override void Delete(object param)
        {
            base.Delete(param);
        }

        private void SetProtocolNotifyVisibility()
        {
            // The selected item is passed as it is, null included, to the base SetVisibilityValue.
            ProtocolNotifyVisibility = SetVisibilityValue(ProtocolNotifySelectItem);
        }
    }
}
