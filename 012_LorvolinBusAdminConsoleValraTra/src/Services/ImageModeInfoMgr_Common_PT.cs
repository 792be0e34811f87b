/*
 * PT variant of the common manager: it offers no rotation choices, reports no current rotation,
 * treats just two PTZ/PT mode-change messages as common, and always reports auto-track cooperation
 * as unsupported.
 */
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
	public class ImageModeInfoMgr_Common_PT : ImageModeInfoMgr_Common
	{
		/// <summary>
		/// Each call returns a new empty list, so a caller that modifies it does not affect later
		/// calls.
		/// </summary>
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
			return (imageModeChangedMsg == ImageModeChangedMsgT.PTZ_And_PT_Common_To_16x9_60Fps ||
				imageModeChangedMsg == ImageModeChangedMsgT.PTZ_And_PT_Common_To_4x3_15Fps);
		}

		public override bool IsAutoTrackCooperationSupport()
		{
			// PTZ H.265、PTは非対応
			return false;
		}
	}
}
