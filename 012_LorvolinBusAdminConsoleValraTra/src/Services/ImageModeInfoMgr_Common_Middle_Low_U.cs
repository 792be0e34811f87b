/*
 * Image-mode manager variant built on the common manager. It overrides three answers: whether the
 * current or a given mode equals 2688, which mode-change messages count as common, and whether a
 * lanId exists.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
	public class ImageModeInfoMgr_Common_Middle_Low_U : ImageModeInfoMgr_Common
	{
		public override bool IsImageModeEquals2688(ImageModeT? imageMode = null)
		{
			// A null argument asks the current image mode; otherwise the target mode's info
			// answers.
			if (imageMode == null)
			{
				return GetCurrentImageModeInfo().IsImageModeEquals2688();
			}
			else
			{
				return GetTargetImageModeInfo(imageMode).IsImageModeEquals2688();
			}
		}

		public override bool IsCommonImageModeChangedMsg(ImageModeChangedMsgT imageModeChangedMsg)
		{
			switch (imageModeChangedMsg)
			{
				case ImageModeChangedMsgT.Common_4x3_30Fps_To_16x9_30Fps:
				case ImageModeChangedMsgT.Common_16x9_To_4x3:
				case ImageModeChangedMsgT.Common_4M_4x3_30Fps_To_16x9_30Fps:
				case ImageModeChangedMsgT.Common_4M_16x9_To_4x3:
					return true;
				default:
					return false;
			}
		}

		public override bool IsLanIdExists(int ids)
		{
			// Every id except 60608 reports as existing, without consulting the base check.
			return ids != 60608;
		}
	}
}
