/*
 * Sets stream rules for the Multi variant: only JPEG, Stream1 and Stream2 exist, DDNS uses a fixed
 * 640x360 H264 size, and an image-mode change message becomes three flags. The flag method relies
 * on two virtual predicates, so a subclass that overrides them changes all three flags.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public class JpegStreamMgr_Next_Multi : JpegStreamMgr_Next_S
    {
        public override bool IsStreamExists(StreamFlagT stream)
        {
            return stream == StreamFlagT.JPEG || stream == StreamFlagT.Stream1 || stream == StreamFlagT.Stream2;
        }

        public override H264SizeT GetJpegH264SizeByDDNS()
        {
            return H264SizeT.H264Size_640x360;
        }

        public override void InitMultiCameraVariableByChangedMsg(ImageModeChangedMsgT imageModeChanged,
            out bool isMulti_Common_To_PanoramaOrQuad, out bool isCloseOtherChannel, out bool isUninstallApp)
        {
            // Example: Multi_Common_To_PanoramaOrQuad sets all three flags, while
            // Multi_Quad_To_Panorama sets only isUninstallApp.
            isMulti_Common_To_PanoramaOrQuad = IsCommonToPanoramaOrQuad(imageModeChanged);
            isCloseOtherChannel = isMulti_Common_To_PanoramaOrQuad;
            isUninstallApp = isCloseOtherChannel ||
                IsPanoramaOrQuadToCommon(imageModeChanged) ||

                imageModeChanged == ImageModeChangedMsgT.Multi_Panorama_To_Quad ||
                imageModeChanged == ImageModeChangedMsgT.Multi_Quad_To_Panorama;
        }

        public virtual bool IsCommonToPanoramaOrQuad(ImageModeChangedMsgT imageModeChanged)
        {
            return imageModeChanged == ImageModeChangedMsgT.Multi_Common_To_PanoramaOrQuad;
        }
        public virtual bool IsPanoramaOrQuadToCommon(ImageModeChangedMsgT imageModeChanged)
        {
            return imageModeChanged == ImageModeChangedMsgT.Multi_PanoramaOrQuad_To_Common;
        }
    }
}
