/*
 * Binds the multi-PTZ multi model to its own image-mode change messages and limits the 1280
 * removal to stream 1.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public class JpegStreamMgr_MultiPTZ_Multi : JpegStreamMgr_Next_Multi
    {
        /// <summary>
        /// Only the MultiPTZ_Multi common-to-quad message counts here.
        /// </summary>
        public override bool IsCommonToPanoramaOrQuad(ImageModeChangedMsgT imageModeChanged)
        {
            return imageModeChanged == ImageModeChangedMsgT.MultiPTZ_Multi_Common_To_Quad;
        }
        public override bool IsPanoramaOrQuadToCommon(ImageModeChangedMsgT imageModeChanged)
        {
            return imageModeChanged == ImageModeChangedMsgT.MultiPTZ_Multi_Quad_To_Common;
        }

        /// <summary>
        /// Every stream except Stream1 keeps the 1280 option.
        /// </summary>
        public override bool IsRemove1280(StreamFlagT stream)
        {
            return stream == StreamFlagT.Stream1;
        }
    }
}
