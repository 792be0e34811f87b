/*
 * JpegStreamMgr_Next_X_6M keeps every JpegStreamMgr_Next_X_H rule and overrides only the
 * privacy-card frame-rate flag.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System.Windows;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    /// <summary>
    /// 解像度データ用クラス（NextX(普及機)機種）
    /// </summary>
    public class JpegStreamMgr_Next_X_6M : JpegStreamMgr_Next_X_H
    {
        #region IIsFramerateCheckedPrivacyCardEnable メンバ

        /// <summary>
        /// プライバシーカード有効にした場合、08 x 60/50fps化を有効
        /// </summary>
        /// <returns>true : 有効 false : 無効</returns>
        public override bool IsFramerateCheckedPrivacyCardEnable()
        {
            // Always true, as in the 4K model: the 60/50fps change is enabled with the privacy
            // card.
            return true;
        }
        #endregion
    }
}
