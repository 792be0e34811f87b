/*
 * Extends the PTZ base's VIQS status message check with an extra pass for the automatic VIQS
 * setting.
 */
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;


namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public class JpegStreamMgr_Next_PTZ_SeriesUOrSeriesB : JpegStreamMgr_Next_PTZ
    {
        public override bool IsShowViqsStatusChangedMsg(Dictionary<CgiReqT, int> dic, ref bool isChangedMenu)
        {
            // The base check runs first so that it can set isChangedMenu. The auto check then
            // receives its result and the same ref flag, which it can update, and its return
            // becomes the final answer.
            var isShowViqsStatusChangedMsg = base.IsShowViqsStatusChangedMsg(dic, ref  isChangedMenu);
            isShowViqsStatusChangedMsg = CheckIsShowViqsChangedMsgByAuto(isShowViqsStatusChangedMsg,dic,CgiReqT.AUTO_VIQS,ref isChangedMenu);
            return isShowViqsStatusChangedMsg;
        }
    }
}
