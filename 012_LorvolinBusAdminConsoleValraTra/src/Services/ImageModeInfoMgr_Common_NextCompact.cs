/*
 * Compact variant of the common manager: it answers the 2688 check for the current or a given
 * mode, and hides id 60608 only on U-series cameras.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
	public class ImageModeInfoMgr_Common_NextCompact : ImageModeInfoMgr_Common
	{

		public override bool IsImageModeEquals2688(ImageModeT? imageMode = null)
		{
			if (imageMode == null)
			{
				return GetCurrentImageModeInfo().IsImageModeEquals2688();
			}
			else
			{
				return GetTargetImageModeInfo(imageMode).IsImageModeEquals2688();
			}
		}

		public override bool IsLanIdExists(int ids)
		{
			if (ids == 60608)
			{
				return CameraParamDatas.GetSeries() != CameraModel4_SeriesT.U;
			}
			// All other ids fall through to the base manager's rule.
			return base.IsLanIdExists(ids);
		}
	}
}
