/*
 * Declares enumerations for camera settings and console positions; most members carry an Enum
 * attribute from the Common namespace. Each attribute pairs a member with a string, a numeric
 * argument, a CameraTypeT value and one or more CgiReqT entries. The setting text lives in that
 * string, not in the member's integer, so Threshold_50 is 5 as an integer but "50" in its
 * attribute. Several enums have no attributes and act as plain ordinals. Others end with untagged
 * members whose integers count on from the last explicit value. Attributes are read through
 * reflection, so renaming or reordering members changes what each integer maps to.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Status_0 and Status_1 have integers 0 and 1, which match their attribute strings "0" and
    /// "1".
    /// </summary>
    public enum StatusT
    {
        /// <summary>
        /// Both members list the same CgiReqT entries, so an entry added to or removed from this
        /// list has to be changed on both lines to keep them alike.
        /// </summary>
        [Enum(StatusT.Status_0, "0", 60501, CameraTypeT.All_Camera, CgiReqT.ScdAreaStatus, CgiReqT.ScdAreaStatus_CH2, CgiReqT.ScdAreaStatus_CH3, CgiReqT.ScdAreaStatus_CH4, CgiReqT.area1_state, CgiReqT.area2_state, CgiReqT.area3_state, CgiReqT.area4_state, CgiReqT.Det_fig1_stat_LineCount, CgiReqT.Det_fig2_stat_LineCount, CgiReqT.Det_fig3_stat_LineCount, CgiReqT.Det_fig4_stat_LineCount, CgiReqT.Det_fig5_stat_LineCount, CgiReqT.Det_fig6_stat_LineCount, CgiReqT.Det_fig7_stat_LineCount, CgiReqT.Det_fig8_stat_LineCount, CgiReqT.area1_state_360Degree, CgiReqT.area2_state_360Degree, CgiReqT.area3_state_360Degree, CgiReqT.area4_state_360Degree, CgiReqT.area5_state_360Degree, CgiReqT.area6_state_360Degree, CgiReqT.area7_state_360Degree, CgiReqT.area8_state_360Degree, CgiReqT.alarm_notification_360Degree, CgiReqT.Det_fig1_stat_AI_VMD_Count, CgiReqT.Det_fig2_stat_AI_VMD_Count, CgiReqT.Det_fig3_stat_AI_VMD_Count, CgiReqT.Det_fig4_stat_AI_VMD_Count, CgiReqT.Det_fig5_stat_AI_VMD_Count, CgiReqT.Det_fig6_stat_AI_VMD_Count, CgiReqT.Det_fig7_stat_AI_VMD_Count, CgiReqT.Det_fig8_stat_AI_VMD_Count)]
        Status_0,
        [Enum(StatusT.Status_1, "1", 60502, CameraTypeT.All_Camera, CgiReqT.ScdAreaStatus, CgiReqT.ScdAreaStatus_CH2, CgiReqT.ScdAreaStatus_CH3, CgiReqT.ScdAreaStatus_CH4, CgiReqT.area1_state, CgiReqT.area2_state, CgiReqT.area3_state, CgiReqT.area4_state, CgiReqT.Det_fig1_stat_LineCount, CgiReqT.Det_fig2_stat_LineCount, CgiReqT.Det_fig3_stat_LineCount, CgiReqT.Det_fig4_stat_LineCount, CgiReqT.Det_fig5_stat_LineCount, CgiReqT.Det_fig6_stat_LineCount, CgiReqT.Det_fig7_stat_LineCount, CgiReqT.Det_fig8_stat_LineCount, CgiReqT.area1_state_360Degree, CgiReqT.area2_state_360Degree, CgiReqT.area3_state_360Degree, CgiReqT.area4_state_360Degree, CgiReqT.area5_state_360Degree, CgiReqT.area6_state_360Degree, CgiReqT.area7_state_360Degree, CgiReqT.area8_state_360Degree, CgiReqT.alarm_notification_360Degree, CgiReqT.Det_fig1_stat_AI_VMD_Count, CgiReqT.Det_fig2_stat_AI_VMD_Count, CgiReqT.Det_fig3_stat_AI_VMD_Count, CgiReqT.Det_fig4_stat_AI_VMD_Count, CgiReqT.Det_fig5_stat_AI_VMD_Count, CgiReqT.Det_fig6_stat_AI_VMD_Count, CgiReqT.Det_fig7_stat_AI_VMD_Count, CgiReqT.Det_fig8_stat_AI_VMD_Count)]
        Status_1,
    }
    /// <summary>
    /// Integers run 0 to 4 while the attribute strings run "1" to "5". StautsDetectionInterval_3 is
    /// 2 as an integer and "3" in its attribute, so a plain cast to int is one below the setting.
    /// </summary>
    public enum StautsDetectionIntervalT
    {
        [Enum(StautsDetectionIntervalT.StautsDetectionInterval_1, "1", 64180, CameraTypeT.All_Camera, CgiReqT.StatusChangeDet_interval1, CgiReqT.StatusChangeDet_interval2, CgiReqT.StatusChangeDet_interval3, CgiReqT.StatusChangeDet_interval4)]
        StautsDetectionInterval_1,
        [Enum(StautsDetectionIntervalT.StautsDetectionInterval_2, "2", 64181, CameraTypeT.All_Camera, CgiReqT.StatusChangeDet_interval1, CgiReqT.StatusChangeDet_interval2, CgiReqT.StatusChangeDet_interval3, CgiReqT.StatusChangeDet_interval4)]
        StautsDetectionInterval_2,
        [Enum(StautsDetectionIntervalT.StautsDetectionInterval_3, "3", 64182, CameraTypeT.All_Camera, CgiReqT.StatusChangeDet_interval1, CgiReqT.StatusChangeDet_interval2, CgiReqT.StatusChangeDet_interval3, CgiReqT.StatusChangeDet_interval4)]
        StautsDetectionInterval_3,
        [Enum(StautsDetectionIntervalT.StautsDetectionInterval_4, "4", 64183, CameraTypeT.All_Camera, CgiReqT.StatusChangeDet_interval1, CgiReqT.StatusChangeDet_interval2, CgiReqT.StatusChangeDet_interval3, CgiReqT.StatusChangeDet_interval4)]
        StautsDetectionInterval_4,
        [Enum(StautsDetectionIntervalT.StautsDetectionInterval_5, "5", 64184, CameraTypeT.All_Camera, CgiReqT.StatusChangeDet_interval1, CgiReqT.StatusChangeDet_interval2, CgiReqT.StatusChangeDet_interval3, CgiReqT.StatusChangeDet_interval4)]
        StautsDetectionInterval_5,
    }
    /// <summary>
    /// These members have no attributes; Step0 through Step7 take the integers 0 through 7, so each
    /// name matches its value.
    /// </summary>
    public enum StepNumT
    {
        Step0,
        Step1,
        Step2,
        Step3,
        Step4,
        Step5,
        Step6,
        Step7
    }
    /// <summary>
    /// These attributes start with a string instead of the member itself. JPEG and Stream1 share
    /// "ENCODE_TYPE" and differ only in their numeric argument and CgiReqT entry.
    /// </summary>
    public enum StreamFlagT
    {
        /// <summary>
        /// The explicit -1 restarts counting from here. JPEG is 0, Stream1 through Stream4 are 1
        /// through 4, and JPEG2 is 5.
        /// </summary>
        ERROR = -1,
        [Enum("ENCODE_TYPE", 61701, CameraTypeT.All_Camera, CgiReqT.LIVESIZE)]
        JPEG,
        [Enum("ENCODE_TYPE", 60514, CameraTypeT.All_Camera, CgiReqT.H264SIZE)]
        Stream1,
        [Enum("ENCODE_TYPE_2", 60515, CameraTypeT.All_Camera, CgiReqT.H264SIZE_2)]
        Stream2,
        [Enum("ENCODE_TYPE_3", 60516, CameraTypeT.All_Camera, CgiReqT.H264SIZE_3)]
        Stream3,
        [Enum("ENCODE_TYPE_4", 60517, CameraTypeT.All_Camera, CgiReqT.H264SIZE_4)]
        Stream4,
        /// <summary>
        /// JPEG2 has no attribute, unlike JPEG, so there is no string or CgiReqT entry to read for
        /// it.
        /// </summary>
        JPEG2,
        /// <summary>
        /// All is fixed at 999, so JpegMjpegH264 and Streaming, which follow it, become 1000 and
        /// 1001.
        /// </summary>
        All = 999,
        /// <summary>
        /// Names the code uses that the list above lacked (appended: no value above moves).
        /// </summary>
        JpegMjpegH264,
        Streaming,
    }
    /// <summary>
    /// The explicit values run 0 to 12. The word levels low, normal and fine come first, and the
    /// digit levels follow from 3.
    /// </summary>
    public enum StreamQualT
    {
        [Enum(StreamQualT.low, "low", 61879, CameraTypeT.All_Camera, CgiReqT.LIVEQUAL1280, CgiReqT.LIVEQUAL640, CgiReqT.STREAM_QUAL, CgiReqT.STREAM_QUAL_2, CgiReqT.STREAM_QUAL_3, CgiReqT.STREAM_QUAL_4)]
        low = 0,
        [Enum(StreamQualT.normal, "normal", 61880, CameraTypeT.All_Camera, CgiReqT.LIVEQUAL1280, CgiReqT.LIVEQUAL640, CgiReqT.STREAM_QUAL, CgiReqT.STREAM_QUAL_2, CgiReqT.STREAM_QUAL_3, CgiReqT.STREAM_QUAL_4)]
        normal = 1,
        [Enum(StreamQualT.fine, "fine", 61881, CameraTypeT.All_Camera, CgiReqT.LIVEQUAL1280, CgiReqT.LIVEQUAL640, CgiReqT.STREAM_QUAL, CgiReqT.STREAM_QUAL_2, CgiReqT.STREAM_QUAL_3, CgiReqT.STREAM_QUAL_4)]
        fine = 2,
        /// <summary>
        /// The digit levels are offset by three from their strings. StreamQual_0 is 3 with
        /// attribute "0", and StreamQual_5 is 8 with attribute "5".
        /// </summary>
        [Enum(StreamQualT.StreamQual_0, "0", 61882, CameraTypeT.All_Camera, CgiReqT.LIVEQUAL1280, CgiReqT.LIVEQUAL640, CgiReqT.STREAM_QUAL, CgiReqT.STREAM_QUAL_2, CgiReqT.STREAM_QUAL_3, CgiReqT.STREAM_QUAL_4)]
        StreamQual_0 = 3,
        [Enum(StreamQualT.StreamQual_1, "1", 61883, CameraTypeT.All_Camera, CgiReqT.LIVEQUAL1280, CgiReqT.LIVEQUAL640, CgiReqT.STREAM_QUAL, CgiReqT.STREAM_QUAL_2, CgiReqT.STREAM_QUAL_3, CgiReqT.STREAM_QUAL_4)]
        StreamQual_1 = 4,
        [Enum(StreamQualT.StreamQual_2, "2", 61884, CameraTypeT.All_Camera, CgiReqT.LIVEQUAL1280, CgiReqT.LIVEQUAL640, CgiReqT.STREAM_QUAL, CgiReqT.STREAM_QUAL_2, CgiReqT.STREAM_QUAL_3, CgiReqT.STREAM_QUAL_4)]
        StreamQual_2 = 5,
        [Enum(StreamQualT.StreamQual_3, "3", 61885, CameraTypeT.All_Camera, CgiReqT.LIVEQUAL1280, CgiReqT.LIVEQUAL640, CgiReqT.STREAM_QUAL, CgiReqT.STREAM_QUAL_2, CgiReqT.STREAM_QUAL_3, CgiReqT.STREAM_QUAL_4)]
        StreamQual_3 = 6,
        [Enum(StreamQualT.StreamQual_4, "4", 61886, CameraTypeT.All_Camera, CgiReqT.LIVEQUAL1280, CgiReqT.LIVEQUAL640, CgiReqT.STREAM_QUAL, CgiReqT.STREAM_QUAL_2, CgiReqT.STREAM_QUAL_3, CgiReqT.STREAM_QUAL_4)]
        StreamQual_4 = 7,
        [Enum(StreamQualT.StreamQual_5, "5", 61887, CameraTypeT.All_Camera, CgiReqT.LIVEQUAL1280, CgiReqT.LIVEQUAL640, CgiReqT.STREAM_QUAL, CgiReqT.STREAM_QUAL_2, CgiReqT.STREAM_QUAL_3, CgiReqT.STREAM_QUAL_4)]
        StreamQual_5 = 8,
        [Enum(StreamQualT.StreamQual_6, "6", 61888, CameraTypeT.All_Camera, CgiReqT.LIVEQUAL1280, CgiReqT.LIVEQUAL640, CgiReqT.STREAM_QUAL, CgiReqT.STREAM_QUAL_2, CgiReqT.STREAM_QUAL_3, CgiReqT.STREAM_QUAL_4)]
        StreamQual_6 = 9,
        [Enum(StreamQualT.StreamQual_7, "7", 61889, CameraTypeT.All_Camera, CgiReqT.LIVEQUAL1280, CgiReqT.LIVEQUAL640, CgiReqT.STREAM_QUAL, CgiReqT.STREAM_QUAL_2, CgiReqT.STREAM_QUAL_3, CgiReqT.STREAM_QUAL_4)]
        StreamQual_7 = 10,
        [Enum(StreamQualT.StreamQual_8, "8", 61890, CameraTypeT.All_Camera, CgiReqT.LIVEQUAL1280, CgiReqT.LIVEQUAL640, CgiReqT.STREAM_QUAL, CgiReqT.STREAM_QUAL_2, CgiReqT.STREAM_QUAL_3, CgiReqT.STREAM_QUAL_4)]
        StreamQual_8 = 11,
        [Enum(StreamQualT.StreamQual_9, "9", 61891, CameraTypeT.All_Camera, CgiReqT.LIVEQUAL1280, CgiReqT.LIVEQUAL640, CgiReqT.STREAM_QUAL, CgiReqT.STREAM_QUAL_2, CgiReqT.STREAM_QUAL_3, CgiReqT.STREAM_QUAL_4)]
        StreamQual_9 = 12,
        /// <summary>
        /// Names the code uses that the list above lacked (appended: no value above moves).
        /// </summary>
        Qmin,
        /// <summary>
        /// Qmin takes 13 and Q20 takes 14, counting on from StreamQual_9 = 12; neither carries an
        /// attribute.
        /// </summary>
        Q20,
    }
    /// <summary>
    /// These members have no attributes and are used only as integers.
    /// </summary>
    public enum TabItemT
    {
        /// <summary>
        /// The -1 here makes TabIndex1 equal to 0, so TabIndexN has the integer N - 1; TabIndex48
        /// is 47.
        /// </summary>
        TabIndexErr = -1,
        TabIndex1,
        TabIndex2,
        TabIndex3,
        TabIndex4,
        TabIndex5,
        TabIndex6,
        TabIndex7,
        TabIndex8,
        TabIndex9,
        TabIndex10,
        TabIndex11,
        TabIndex12,
        TabIndex13,
        TabIndex14,
        TabIndex15,
        TabIndex16,
        TabIndex17,
        TabIndex18,
        TabIndex19,
        TabIndex20,
        TabIndex21,
        TabIndex22,
        TabIndex23,
        TabIndex24,
        TabIndex25,
        TabIndex26,
        TabIndex27,
        TabIndex28,
        TabIndex29,
        TabIndex30,
        TabIndex31,
        TabIndex32,
        TabIndex33,
        TabIndex34,
        TabIndex35,
        TabIndex36,
        TabIndex37,
        TabIndex38,
        TabIndex39,
        TabIndex40,
        TabIndex41,
        TabIndex42,
        TabIndex43,
        TabIndex44,
        TabIndex45,
        TabIndex46,
        TabIndex47,
        TabIndex48,
        /// <summary>
        /// TabIndexAll is fixed at 999, so the untagged members after it count on from 1000.
        /// </summary>
        TabIndexAll = 999,
        /// <summary>
        /// Names the code uses that the list above lacked (appended: no value above moves).
        /// </summary>
        Con3_Tab1,
        /// <summary>
        /// Con3_Tab48 is 1001, right after Con3_Tab1 at 1000, so the number in its name does not
        /// follow its value. Direction1 and Direction2 are 1002 and 1003.
        /// </summary>
        Con3_Tab48,
        Direction1,
        Direction2,
    }
    /// <summary>
    /// Integers run 0 to 5 while the attribute strings are "5", "10", "20", "30", "40" and "50".
    /// Threshold_20 is 2 as an integer, so only the attribute string gives the threshold itself.
    /// </summary>
    public enum ThresholdT
    {
        [Enum(ThresholdT.Threshold_5, "5", 86622, CameraTypeT.All_Camera, CgiReqT.StatusChangeDet_Illuminance_Threshold)]
        Threshold_5,
        [Enum(ThresholdT.Threshold_10, "10", 86623, CameraTypeT.All_Camera, CgiReqT.StatusChangeDet_Illuminance_Threshold)]
        Threshold_10,
        [Enum(ThresholdT.Threshold_20, "20", 86624, CameraTypeT.All_Camera, CgiReqT.StatusChangeDet_Illuminance_Threshold)]
        Threshold_20,
        [Enum(ThresholdT.Threshold_30, "30", 86625, CameraTypeT.All_Camera, CgiReqT.StatusChangeDet_Illuminance_Threshold)]
        Threshold_30,
        [Enum(ThresholdT.Threshold_40, "40", 86626, CameraTypeT.All_Camera, CgiReqT.StatusChangeDet_Illuminance_Threshold)]
        Threshold_40,
        [Enum(ThresholdT.Threshold_50, "50", 86627, CameraTypeT.All_Camera, CgiReqT.StatusChangeDet_Illuminance_Threshold)]
        Threshold_50,
    }
    /// <summary>
    /// These attributes name MultiPTZ_Multi_Camera rather than All_Camera. The integers are 0 for
    /// near, 1 for middle and 2 for far.
    /// </summary>
    public enum TiltPositionT
    {
        [Enum(TiltPositionT.near, "near", 60668, CameraTypeT.MultiPTZ_Multi_Camera, CgiReqT.TiltPosition)]
        near,
        [Enum(TiltPositionT.middle, "middle", 60669, CameraTypeT.MultiPTZ_Multi_Camera, CgiReqT.TiltPosition)]
        middle,
        [Enum(TiltPositionT.far, "far", 60670, CameraTypeT.MultiPTZ_Multi_Camera, CgiReqT.TiltPosition)]
        far
    }
    /// <summary>
    /// The attribute strings fall from "10" to "-30" while the integers rise from 0 to 10, so _30
    /// is 10 and TiltRange_10 is 0.
    /// </summary>
    public enum TiltRangeT
    {
        /// <summary>
        /// The three camera types are combined with bitwise OR, so a single attribute names all
        /// three.
        /// </summary>
        [Enum(TiltRangeT.TiltRange_10, "10", 64510, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera, CgiReqT.tlimit)]
        TiltRange_10,
        [Enum(TiltRangeT.TiltRange_5, "5", 64511, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera, CgiReqT.tlimit)]
        TiltRange_5,
        [Enum(TiltRangeT.TiltRange_3, "3", 64512, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera, CgiReqT.tlimit)]
        TiltRange_3,
        [Enum(TiltRangeT.TiltRange_0, "0", 64513, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera, CgiReqT.tlimit)]
        TiltRange_0,
        /// <summary>
        /// An identifier cannot start with '-', so the negative settings use a leading underscore
        /// and keep the sign only in the attribute string. _3 has integer 4 and string "-3".
        /// </summary>
        [Enum(TiltRangeT._3, "-3", 64514, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera, CgiReqT.tlimit)]
        _3,
        [Enum(TiltRangeT._5, "-5", 64515, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera, CgiReqT.tlimit)]
        _5,
        [Enum(TiltRangeT._10, "-10", 85713, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera, CgiReqT.tlimit)]
        _10,
        [Enum(TiltRangeT._15, "-15", 64516, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera, CgiReqT.tlimit)]
        _15,
        [Enum(TiltRangeT._20, "-20", 64517, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera, CgiReqT.tlimit)]
        _20,
        [Enum(TiltRangeT._25, "-25", 64518, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera, CgiReqT.tlimit)]
        _25,
        [Enum(TiltRangeT._30, "-30", 64519, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera, CgiReqT.tlimit)]
        _30,
    }
    /// <summary>
    /// The integers 0 and 1 match the attribute strings "0" and "1".
    /// </summary>
    public enum TimeAdjustmentT
    {
        [Enum(TimeAdjustmentT.TimeAdjustment_0, "0", 61236, CameraTypeT.All_Camera, CgiReqT.Time_adjust)]
        TimeAdjustment_0,
        [Enum(TimeAdjustmentT.TimeAdjustment_1, "1", 61237, CameraTypeT.All_Camera, CgiReqT.Time_adjust)]
        TimeAdjustment_1
    }
    /// <summary>
    /// off is 0 with string "off", TimeDisp_12 is 1 with "12", and TimeDisp_24 is 2 with "24". All
    /// three attributes list both Time_display and Time_display_Multi.
    /// </summary>
    public enum TimeDispT
    {
        [Enum(TimeDispT.off, "off", 60503, CameraTypeT.All_Camera, CgiReqT.Time_display, CgiReqT.Time_display_Multi)]
        off,
        [Enum(TimeDispT.TimeDisp_12, "12", 61117, CameraTypeT.All_Camera, CgiReqT.Time_display, CgiReqT.Time_display_Multi)]
        TimeDisp_12,
        [Enum(TimeDispT.TimeDisp_24, "24", 61118, CameraTypeT.All_Camera, CgiReqT.Time_display, CgiReqT.Time_display_Multi)]
        TimeDisp_24
    }
    /// <summary>
    /// Integers run 0 to 4 while the strings run "1" to "5". TimeFormat_1 is 0 and TimeFormat_5 is
    /// 4, so a cast to int is one below the format number.
    /// </summary>
    public enum TimeFormatT
    {
        [Enum(TimeFormatT.TimeFormat_1, "1", 61109, CameraTypeT.All_Camera, CgiReqT.Display_format)]
        TimeFormat_1,
        [Enum(TimeFormatT.TimeFormat_2, "2", 61110, CameraTypeT.All_Camera, CgiReqT.Display_format)]
        TimeFormat_2,
        [Enum(TimeFormatT.TimeFormat_3, "3", 61111, CameraTypeT.All_Camera, CgiReqT.Display_format)]
        TimeFormat_3,
        [Enum(TimeFormatT.TimeFormat_4, "4", 61112, CameraTypeT.All_Camera, CgiReqT.Display_format)]
        TimeFormat_4,
        [Enum(TimeFormatT.TimeFormat_5, "5", 61113, CameraTypeT.All_Camera, CgiReqT.Display_format)]
        TimeFormat_5,
    }
}
