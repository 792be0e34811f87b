/*
 * View model for the SRTP page. It binds a title and notice text looked up from the language
 * table, asks only for the SRTP_onoff CGI request, and sets the view to a fixed 644 by 830 size.
 */
using System;
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
    public class SRTPViewModel : BaseViewModel
    {
        private string noticeText;
        private string srtpTitle;
        public string NoticeText
        {
            get
            {
                return noticeText;
            }

            set
            {
                noticeText = value;
                this.OnPropertyChanged("NoticeText");
            }
        }

        public string SRTPTitle
        {
            get
            {
                return srtpTitle;
            }

            set
            {
                srtpTitle = value;
                this.OnPropertyChanged("SRTPTitle");
            }
        }

        public SRTPViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
            : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
        }

        public override void InitCommandByPage()
        {
        }

        public override void InitInfoByCameraData()
        {
            // Assigning false before true leaves the property true. On every camera-data load it
            // passes through both values rather than being assigned true alone.
            IsAllModify = false;
            IsAllModify = true;
        }

        public override void InitLanguageByPage()
        {
            // The strings are fetched by numeric id at each language initialisation, so a language
            // switch re-runs this and updates both bound properties.
            SRTPTitle = CommonFunc.GetLanguageStr(63880);
            NoticeText = CommonFunc.GetLanguageStr(63882);
        }

        public override List<CgiReqT> GetCgiReqAllList()
        {
            return new List<CgiReqT>()
            {
                CgiReqT.SRTP_onoff
            };
        }

        public override List<CgiReqT> GetShowPageCgiList()
        {
            // Returns a new list built from the base field, so a caller can change it without
            // touching m_CgiReqCheckList.
            return new List<CgiReqT>(m_CgiReqCheckList);
        }

        public override void SetWindowRange(object obj)
        {
            SetViewWidth(644);
            SetViewHeight(830);
        }
    }
}
