/*
 * Describes one bandwidth rule for the current camera: a key made of H.264 priority, size,
 * smart-coding mode, the mode and audio switches and SD recording mode, mapped to a minimum and
 * maximum bandwidth choice. Instances built with the full constructor are the table entries, each
 * carrying the camera types it applies to. Instances built with the short constructor are lookup
 * keys that take the connected camera's type. IsEquals compares a key against an entry.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Behavior;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    public class BandWidthRange
    {
        public H264FpriorityT H264Fpriority { get; set; }
        public H264SizeT H264Size { get; set; }
        public SmartCodingT GopCtrl { get; set; }
        public EnableT IsMode { get; set; }
        public EnableT IsAudioCodec { get; set; }
        public SdRecT SdRecoderMode { get; set; }
        public SelH264BwcT MinSelH264Bwc { get; set; }
        public SelH264BwcT MaxSelH264Bwc { get; set; }
        public CameraTypeT CameraType { get; set; }

        /// <summary>
        /// Returns true only when both objects list the connected camera's type among their
        /// CameraType flags and every key field matches. The audio flag is compared only when
        /// IsMode is not On. MinSelH264Bwc and MaxSelH264Bwc never take part in the match.
        /// </summary>
        public bool IsEquals(object obj)
        {
            if(obj is BandWidthRange)
            {
                CameraTypeT cameraType = CameraParamDatas.GetCameraType();
                BandWidthRange bandWidthRange = (BandWidthRange)obj;
                if (bandWidthRange.CameraType.HasFlag(cameraType)
                    && CameraType.HasFlag(cameraType)
                    && bandWidthRange.H264Fpriority == H264Fpriority
                    && bandWidthRange.H264Size == H264Size
                    && bandWidthRange.GopCtrl == GopCtrl
                    && bandWidthRange.IsMode == IsMode
                    && (bandWidthRange.IsMode == EnableT.On || bandWidthRange.IsAudioCodec == IsAudioCodec)
                    && bandWidthRange.SdRecoderMode == SdRecoderMode)
                {
                    return true;
                }
            }
            return false;
        }

        public BandWidthRange()
        {
        }

        public BandWidthRange(H264FpriorityT h264Fpriority, H264SizeT h264Size, SmartCodingT gopCtrl, EnableT isMode, EnableT isAudioCodec, SdRecT sdRecoderMode,
                                SelH264BwcT minSelH264Bwc, SelH264BwcT maxSelH264Bwc, CameraTypeT cameraType)
        {
            H264Fpriority = h264Fpriority;
            H264Size = h264Size;
            // The smart-coding value is passed through the stream manager before storing, so
            // IsEquals compares the converted value on both sides.
            GopCtrl = JpegStreamMgr.Instance.GetSmartCodingItem(gopCtrl);
            IsMode = isMode;
            IsAudioCodec = isAudioCodec;
            SdRecoderMode = sdRecoderMode;
            MinSelH264Bwc = minSelH264Bwc;
            MaxSelH264Bwc = maxSelH264Bwc;
            CameraType = cameraType;
        }

        /// <summary>
        /// Lookup-key form: CameraType comes from the connected camera, and the min and max stay at
        /// their enum defaults.
        /// </summary>
        public BandWidthRange(H264FpriorityT h264Fpriority, H264SizeT h264Size, SmartCodingT gopCtrl, EnableT isMode, EnableT isAudioCodec, SdRecT sdRecoderMode)
        {
            CameraType = CameraParamDatas.GetCameraType();
            H264Fpriority = h264Fpriority;
            H264Size = h264Size;
            GopCtrl = JpegStreamMgr.Instance.GetSmartCodingItem(gopCtrl);
            IsMode = isMode;
            IsAudioCodec = isAudioCodec;
            SdRecoderMode = sdRecoderMode;
        }
    }
}
