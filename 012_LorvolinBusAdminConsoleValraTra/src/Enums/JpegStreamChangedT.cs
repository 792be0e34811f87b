/*
 * Declares two plain enums with no attributes and no explicit values: one names the image and
 * per-stream settings, the other names automatic adjustments, and both number their members from
 * zero in declaration order.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Values are implicit, so inserting a member anywhere but the end renumbers every later
    /// member; append new ones to keep existing integers unchanged.
    /// </summary>
    public enum JpegStreamChangedT
    {
        /// <summary>
        /// Default is 0, so it is what an unassigned field of this type holds.
        /// </summary>
        Default,
        InitializeComponent,
        ImageMode,
        ImagePattern,
        ImageFps,
        /// <summary>
        /// Only streams 1 and 2 have H264 and NrFrameRate members; the other per-stream settings
        /// run from stream 1 to stream 4.
        /// </summary>
        Stream1H264,
        Stream2H264,
        Stream1EncodeType,
        Stream2EncodeType,
        Stream3EncodeType,
        Stream4EncodeType,
        Stream1Resolution,
        Stream2Resolution,
        Stream3Resolution,
        Stream4Resolution,
        Stream1Fpriority,
        Stream2Fpriority,
        Stream3Fpriority,
        Stream4Fpriority,
        Stream1NrFrameRate,
        Stream2NrFrameRate,
        Stream1SmartCoding,
        Stream2SmartCoding,
        Stream3SmartCoding,
        Stream4SmartCoding,
        Stream1RtspMode,
        Stream2RtspMode,
        Stream3RtspMode,
        Stream4RtspMode,
        Stream1TransmissionType,
        Stream2TransmissionType,
        Stream3TransmissionType,
        Stream4TransmissionType
    }

    public enum JpegStreamChangedFuncT
    {
        /// <summary>
        /// Default is 0 here too, so it is this type's unassigned value.
        /// </summary>
        Default,
        AutoChangeResolution,
        AutoChangeJpegAndStreamFps,
        AutoChangeBandWidth,
        AutoChangeQuality,
        AutoChangeSmartCoding,
        AutoChangeRefreshTime,
        AutoByPrivacyGuard,
        AutoChangeFpriority,
        AutoChangeByStreamResolution,
        AutoChangeStreamFps,
        AutoChangeByRtspMode,
        AutoChangeByTransmissionType,
        AutoChangeStreamSwitch,
        AutoChangeAutoViqs
    }
}
