using System.Windows;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils
{
    public static partial class DrawGraphicsUtils
    {
        /// <summary>
        /// end corner of the "all area" learning rectangle for the current image: the
        /// DrawGraphicsConsts.ALL_AREA_*_E that the learning window's "show all" sets, chosen by
        /// ratio and rotation as it chooses them (16:9 by rotation, 4:3, else 1:1)
        /// </summary>
        public static Point GetAllAreaPoint(EnlargeThumbnailViewModel viewModel)
        {
            var ratio = ImageModeInfoMgrBase.Instance.GetCurrentImageModeRatio();
            if (ImageRatioT.Ratio16_9.Equals(ratio))
            {
                return viewModel.IsImageRotationHorizontalDirection() ? DrawGraphicsConsts.ALL_AREA_16_9_E : DrawGraphicsConsts.ALL_AREA_16_9_90_E;
            }

            return ImageRatioT.Ratio4_3.Equals(ratio) ? DrawGraphicsConsts.ALL_AREA_4_3_E : DrawGraphicsConsts.ALL_AREA_1_1_E;
        }
    }
}
