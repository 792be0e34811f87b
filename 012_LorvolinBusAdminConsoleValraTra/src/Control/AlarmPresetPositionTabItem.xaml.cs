/*
 * Gives each input control on one tab of a paged tab view a CGI request whose name comes from a
 * shared template list and the tab's absolute entry number.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// AlarmPresetPositionTabItem.xaml の相互作用ロジック
    /// </summary>
    public partial class AlarmPresetPositionTabItem : MultiTabItem
    {
        /// <summary>
        /// This holds the view model's list object itself, not a copy, so both read the same
        /// templates; entries 0 to 5 map, in order, to the six controls below.
        /// </summary>
        public static List<string> CigReqNameTpls = AlarmPresetPositionPageViewModel.CgiReqNameTpls;

        public AlarmPresetPositionTabItem()
        {
            InitializeComponent();
        }

        protected override void OnUpdateCgi()
        {
            // Absolute entry number, for example page 2, page size 4, tab 1 and start number 1
            // give 2*4+1+1 = 10.
            int no = PageIndex * PageSize + TabItemIndex + PropertyStartNo;
            // The formatted name becomes a CgiReqT value, with CgiReqT.NONE passed as the default.
            tbxAddr.CgiReq = string.Format(CigReqNameTpls[0], no).ToEnumDef(CgiReqT.NONE);
            cbxPre.CgiReq = string.Format(CigReqNameTpls[1], no).ToEnumDef(CgiReqT.NONE);
            cbxCamch.CgiReq = string.Format(CigReqNameTpls[2], no).ToEnumDef(CgiReqT.NONE);
            chxLive.CgiReq = string.Format(CigReqNameTpls[3], no).ToEnumDef(CgiReqT.NONE);
            chxVmd.CgiReq = string.Format(CigReqNameTpls[4], no).ToEnumDef(CgiReqT.NONE);
            cbxArea.CgiReq = string.Format(CigReqNameTpls[5], no).ToEnumDef(CgiReqT.NONE);
            tbxAddr.ResetMask();
        }
    }
}
