/*
 * Two-eye multi variant of the next-multi manager that supplies its own error lanIds; the fps
 * error id depends on camera resolution.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
	public class ImageModeInfoMgr_Common_TwoEyeMulti : ImageModeInfoMgr_Common_NextMulti
	{
		public override int GetCannotRestoreQuadPanoramaLanId()
		{
			return 62215;
		}

		public override int GetCannotRestoreCommonFpsLanId()
		{
			// Any resolution other than 4K_9M_12M gets 62214; that one gets 62212.
			if (CameraParamDatas.GetResolution() != CameraModel7_ResolutionT.Resolution4K_9M_12M)
			{
				return 62214;
			}
			return 62212;
		}
	}
}
