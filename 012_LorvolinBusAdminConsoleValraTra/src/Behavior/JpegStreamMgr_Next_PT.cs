/*
 * Adds auto-VIQS handling to the inherited JPEG stream rules. It extends the base decision on
 * whether a VIQS status-change message should be shown.
 */
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public class JpegStreamMgr_Next_PT : JpegStreamMgr_Next_S
    {
        public override bool IsShowViqsStatusChangedMsg(Dictionary<CgiReqT, int> dic, ref bool isChangedMenu)
        {
            var isReqChg = base.IsShowViqsStatusChangedMsg(dic, ref isChangedMenu);
            // The base result is fed into the AUTO_VIQS check, which may set it.
            isReqChg = CheckIsShowViqsChangedMsgByAuto(isReqChg, dic, CgiReqT.AUTO_VIQS, ref isChangedMenu);
            return isReqChg;
        }
    }
}
