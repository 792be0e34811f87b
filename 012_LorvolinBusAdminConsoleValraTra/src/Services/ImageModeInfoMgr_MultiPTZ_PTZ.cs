/*
 * MultiPTZ PTZ manager that turns off the 5M hook, so only the 60Fps and 15Fps messages count as
 * common.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
	public class ImageModeInfoMgr_MultiPTZ_PTZ : ImageModeInfoMgr_Common_PTZ
	{

		public override bool IsPTZ5MImageModeChangedMsg(ImageModeChangedMsgT imageModeChangedMsg)
		{
			// 「MultiPTZ PTZ 現在のイメージモードがCommon_16x9と5Mの場合イメージモード切替確認ポップアップを消す対応（改）.xlsx」参照
			return false;
		}
	}
}
