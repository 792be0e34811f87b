/*
 * PTZ variant of the common manager. Like the PT variant it offers no rotations and no current
 * rotation. Its common-message test also accepts the 5M PTZ messages through a virtual hook, and
 * auto-track support comes from the current image mode instead of a fixed false.
 */
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
	public class ImageModeInfoMgr_Common_PTZ : ImageModeInfoMgr_Common
	{
		public override List<ImageRotationT> GetHorizontalRotationList()
		{
			return new List<ImageRotationT>();
		}

		public override List<ImageRotationT> GetVerticalRotationList()
		{
			return new List<ImageRotationT>();
		}

		public override ImageRotationT? GetImageRotation()
		{
			return null;
		}

		public override bool IsCommonImageModeChangedMsg(ImageModeChangedMsgT imageModeChangedMsg)
		{
			// PTZ H.265、PTのイメージモード切替先がCommon_16x9_60FpsかCommon_4x3_15Fps以外の場合、
			// または、「PTZ 現在のイメージモードがCommon_16x9と5Mの場合イメージモード切替確認ポップアップを消す対応（改）.xlsx」参照
			return imageModeChangedMsg == ImageModeChangedMsgT.PTZ_And_PT_Common_To_16x9_60Fps ||
				imageModeChangedMsg == ImageModeChangedMsgT.PTZ_And_PT_Common_To_4x3_15Fps ||
				IsPTZ5MImageModeChangedMsg(imageModeChangedMsg);
		}

		/// <summary>
		/// Subclasses can override this hook to drop the two 5M messages from the common set while
		/// keeping the 60Fps and 15Fps cases.
		/// </summary>
		public virtual bool IsPTZ5MImageModeChangedMsg(ImageModeChangedMsgT imageModeChangedMsg)
		{
			// イメージモード切替先がCommon_16x9の場合
			return  imageModeChangedMsg == ImageModeChangedMsgT.PTZ_5M_Common_To_16x9
				|| imageModeChangedMsg == ImageModeChangedMsgT.PTZ_5M_Common_To_4x3;
		}

		public override bool IsAutoTrackCooperationSupport()
		{
			// 現在のイメージモードはヘルパー機能オートトラック連携対応か判定する
			return GetCurrentImageModeInfo().IsAutoTrackCooperationSupport();
		}
	}
}
