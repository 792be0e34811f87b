/*
 * Builds the camera CGI requests for an alarm preset-position page whose numbered source slots are
 * spread over tabs and pages. Request names are built at run time from six name templates plus a
 * slot number. The same template order drives the per-page request list, the reset values written
 * when a slot is cleared, and the parameters packed for the clear worker. Paging and deletion flow
 * come from MultiTabViewModel; this class fixes the page count at six and narrows the change check
 * used while a page switch is in progress.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
    public class AlarmPresetPositionPageViewModel : MultiTabViewModel
    {
        #region Variable
        /// <summary>
        /// Each template replaces the PropertyStartNo digit in a slot-1 enum name with "{0}", so
        /// "COMSRC_ADDR1" becomes "COMSRC_ADDR{0}" and string.Format with 9 yields "COMSRC_ADDR9".
        /// Later code indexes these by position 0 to 5, so the order here must match PsAPIClear.
        /// </summary>
        public static List<string> CgiReqNameTpls = new List<CgiReqT>
        {
            CgiReqT.COMSRC_ADDR1,
            CgiReqT.COMSRC_PRE1,
            CgiReqT.COMSRC_CAMCH1,
            CgiReqT.COMSRC_LIVE1,
            CgiReqT.COMSRC_VMD1,
            CgiReqT.COMSRC_AREA1,
        }.Select(it => it.ToString().Replace(PropertyStartNo.ToString(), FirstArgumentPlaceHolder)).ToList();
        #endregion Variable

        #region Property
        private string settingPageTitle;
        public string SettingPageTitle
        {
            get { return settingPageTitle; }
            set
            {
                settingPageTitle = value;
                OnPropertyChanged("SettingPageTitle");
            }
        }

        private bool presetPositionModify;
        public bool PresetPositionModify
        {
            get { return presetPositionModify; }
            set
            {
                presetPositionModify = value;
                OnPropertyChanged("PresetPositionModify");
            }
        }
        #endregion Property

        #region Constructor
        public AlarmPresetPositionPageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo) :
            base(enlargeThumbnailViewModel, setUpdateInfo)
        {
        }
        #endregion Constructor

        #region Function
        public override List<CgiReqT> GetCgiReqAllList()
        {
            // The page count is set here rather than in the constructor, so it is only 6 once
            // InitCameraInfo has asked for the request list.
            this.PageCount = 6;

            List<CgiReqT> cgiReqAllList = new List<CgiReqT>();
            var oriT = typeof(CgiReqT);
            // Covers only the slots of the current page. With PageSize 8 and PageIndex 1, i runs 8
            // to 15 and the requests use slot numbers 9 to 16, giving 48 requests grouped six per
            // slot. Enum.Parse throws if a built name has no CgiReqT member.
            for (int i = this.PageSize * this.PageIndex; i < this.PageSize * (this.PageIndex + 1); i++)
            {
                cgiReqAllList.Add((CgiReqT)Enum.Parse(oriT, string.Format(CgiReqNameTpls[0], i + 1)));
                cgiReqAllList.Add((CgiReqT)Enum.Parse(oriT, string.Format(CgiReqNameTpls[1], i + 1)));
                cgiReqAllList.Add((CgiReqT)Enum.Parse(oriT, string.Format(CgiReqNameTpls[2], i + 1)));
                cgiReqAllList.Add((CgiReqT)Enum.Parse(oriT, string.Format(CgiReqNameTpls[3], i + 1)));
                cgiReqAllList.Add((CgiReqT)Enum.Parse(oriT, string.Format(CgiReqNameTpls[4], i + 1)));
                cgiReqAllList.Add((CgiReqT)Enum.Parse(oriT, string.Format(CgiReqNameTpls[5], i + 1)));
            }
            return cgiReqAllList;
        }

        public override List<CgiReqT> GetShowPageCgiList()
        {
            // The preset-position default requests come first, followed by this page's requests.
            // The IsSupport filter that the base class applies is not used here.
            var cgiReqAllList = new List<CgiReqT>(this.EnlargeThumbnailViewModel.PresetPositionDefCGIList);
            cgiReqAllList.AddRange(m_CgiReqAllList);
            return cgiReqAllList;
        }

        public override void InitLanguageByPage()
        {
            base.InitLanguageByPage();

            SettingPageTitle = Common.CommonFunc.GetLanguageStr(60194) + Common.CommonFunc.GetLanguageStr(60904);
        }

        public override void InitInfoByCameraData()
        {
            base.InitInfoByCameraData();
        }

        public override void ProgressDoWorkerInputParams(object param)
        {
            var comboBoxEle = (ComboBoxElement)param;
            // Holds the 1-based absolute slot of the selected tab, while the fourth entry is the
            // last slot number on the page. For example, PageSize 8, PageIndex 2 and
            // SelectedTabIndex 3 give slot 20 and end slot 24. The array is the input for the
            // clear worker that Delete starts.
            var drawAreaT = (this.PageSize * this.PageIndex) + this.SelectedTabIndex + 1;
            var endIndex = this.PageSize * (this.PageIndex + 1);
            var detectionAreaNo = endIndex;
            InputParams = new object[] { comboBoxEle, drawAreaT, (DrawAreaT)detectionAreaNo, DeleteListSelectedItem, null, null, false, 63520, true, null };
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public override void EditParameter(DrawAreaT area, ref Dictionary<CgiReqT, string> par)
        {
            // Resolves the six request names for the given area's slot number in template order,
            // then hands them to PsAPIClear so that par receives that slot's reset values.
            PsAPIClear(0, new CgiReqT[] { string.Format(CgiReqNameTpls[0], (int)area).ToEnumDef<CgiReqT>(default(CgiReqT)) ,
                                                  string.Format(CgiReqNameTpls[1], (int)area).ToEnumDef<CgiReqT>(default(CgiReqT)) ,
                                                  string.Format(CgiReqNameTpls[2], (int)area).ToEnumDef<CgiReqT>(default(CgiReqT)) ,
                                                  string.Format(CgiReqNameTpls[3], (int)area).ToEnumDef<CgiReqT>(default(CgiReqT)) ,
                                                  string.Format(CgiReqNameTpls[4], (int)area).ToEnumDef<CgiReqT>(default(CgiReqT)) ,
                                                  string.Format(CgiReqNameTpls[5], (int)area).ToEnumDef<CgiReqT>(default(CgiReqT))}
                                                               , ref par);
        }

        /// <summary>
        /// The index argument is ignored. cgiReq must list the six requests in CgiReqNameTpls
        /// order. Because Dictionary.Add is used, par must not already hold any of these keys or it
        /// throws.
        /// </summary>
        public override void PsAPIClear(int index, CgiReqT[] cgiReq, ref Dictionary<CgiReqT, string> par)
        {
            par.Add(cgiReq[0], string.Empty); // IPアドレス
            par.Add(cgiReq[1], "0");
            par.Add(cgiReq[2], "1"); // チャンネル
            par.Add(cgiReq[3], ((int)EnableT.Off).ToString());
            par.Add(cgiReq[4], ((int)EnableT.Off).ToString());
            par.Add(cgiReq[5], "1");
        }

        protected override bool HasChangedSetData(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            // While switching pages, a change counts only if some model has a non-null SetValue
            // that IsNeedSendToCamera accepts; in all other cases the base rule decides.
            if (isSwitchingPage)
            {
                return setToCameraCgiParamModelList.Exists(m=> m.SetValue != null && IsNeedSendToCamera(m) );
            }
            return  base.HasChangedSetData(setToCameraCgiParamModelList);
        }
        #endregion Function

        #region override GenericViewModel
        public override void RefreshAfterPositionChanged()
        {
            // Setting false and then true raises two notifications, so bound views see a change
            // even when the value was already true.
            PresetPositionModify = false;
            PresetPositionModify = true;
        }
        #endregion override GenericViewModel

        protected override void Delete(object param)
        {
            base.Delete(param);
        }
    }
}
