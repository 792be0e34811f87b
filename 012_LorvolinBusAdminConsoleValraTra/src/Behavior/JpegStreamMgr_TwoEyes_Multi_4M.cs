/*
 * JpegStreamMgr_TwoEyes_Multi_4M keeps the JpegStreamMgr_Next_Multi_4M rules and changes only the
 * HQ quality status message check. The base decision is worked out first and then passed to
 * CheckIsShowViqsChangedMsgByAuto. That helper receives the changed-menu dictionary and the
 * AUTO_VIQS key, and isChangedMenu is passed by ref through both steps.
 */
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    /// <summary>
    /// 解像度データ用クラス（TwoEyes(アドバン機)機種）
    /// </summary>
    public class JpegStreamMgr_TwoEyes_Multi_4M : JpegStreamMgr_Next_Multi_4M
    {
        #region IIsShowViqsStatusChangedMsg メンバ
        /// <summary>
        /// HQ画質ステータスメッセージ表示判定
        /// </summary>
        /// <param name="dic">変化があったメニュー群</param>
        /// <param name="isChangedMenu">変化があったメニューか</param>
        /// <returns>判定結果 true : 表示する false : 表示しない</returns>
        public override bool IsShowViqsStatusChangedMsg(
            Dictionary<CgiReqT, int> dic,
            ref bool isChangedMenu)
        {

            // The base verdict is computed first; it may also set isChangedMenu through ref.
            bool isShow = base.IsShowViqsStatusChangedMsg(dic, ref isChangedMenu);

            // The base verdict is the input to the AUTO_VIQS check, and its result replaces the
            // base verdict. isChangedMenu is passed by ref again here.
            isShow = this.CheckIsShowViqsChangedMsgByAuto(
                isShow,
                dic,
                CgiReqT.AUTO_VIQS,
                ref isChangedMenu);

            // The verdict after both checks.
            return isShow;
        }

        #endregion
    }
}
