/*
 * Defines the CalvoVel model family: an empty shared base and two variants. L adds an auto-VIQS
 * check to the VIQS change message, and AI caps the fps rule at 15 or 12.5.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    /// <summary>
    /// Adds no members; it only groups the variants under JpegStreamMgr_Next_S.
    /// </summary>
    public abstract class JpegStreamMgr_CalvoVel : JpegStreamMgr_Next_S
    {

    }


    public class JpegStreamMgr_CalvoVel_L : JpegStreamMgr_CalvoVel
    {
        public override bool IsShowViqsStatusChangedMsg(Dictionary<CgiReqT, int> dic, ref bool isChangedMenu)
        {
            var isShow = base.IsShowViqsStatusChangedMsg(dic, ref isChangedMenu);
            // The base result is refined by the AUTO_VIQS check, which may also update
            // isChangedMenu.
            isShow = CheckIsShowViqsChangedMsgByAuto(isShow, dic, CgiReqT.AUTO_VIQS, ref isChangedMenu);
            return isShow;
        }
    }


    public class JpegStreamMgr_CalvoVel_AI : JpegStreamMgr_CalvoVel
    {
        public override H264NRFrameRateT GetMaxFpsByRules(bool isFpsEqual30)
        {
            // Chooses between 15 fps and 12.5 fps according to isFpsEqual30.
            return Get15FpsOr12Point5FpsByFps(isFpsEqual30);
        }
    }
}
