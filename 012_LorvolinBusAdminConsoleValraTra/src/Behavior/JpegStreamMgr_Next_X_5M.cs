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
    public class JpegStreamMgr_Next_X_5M : JpegStreamMgr_Next_X_H
    {
        #region IIsJpeg2R1280 メンバ

        /// <summary>
        /// JPEG2の解像度が1280x720か判定する
        /// </summary>
        /// <param name="info">イメージモード情報</param>
        /// <returns>解像度が1280x720かの判定結果</returns>
        public override bool IsJpeg2Resolution1280(ImageModeInfoBase info)
        {
            // 16:9の50/60fps、または4:3以外は1280x720
            return !info.IsRatio16_9_50_60Fps_or_Ratio4_3();
        }
        #endregion
    }
}
