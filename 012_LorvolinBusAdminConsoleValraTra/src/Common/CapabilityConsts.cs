/*
 * Defines, as compile-time constants, the dotted keys of a capability table, each rooted at
 * video_server, common, extension, nwservice or hardware, alongside bare value tokens and a few
 * format templates. Keys come in two forms: ready literals, and templates whose {0}, {1} and {2}
 * slots take a stream segment such as h264 or h265-3, a joining suffix or bound word, and a mode
 * token. Calling string.Format on a template gives the same text as a literal further down. The
 * class holds no state and no methods, and every member is const, so its values are copied into
 * each referencing assembly when that assembly is compiled; changing one needs those assemblies
 * rebuilt.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    /// <summary>
    /// Capability flag
    /// </summary>
    public class CapabilityConsts
    {
        /// <summary>
        /// Get capability flag
        /// </summary>
        #region Get capability flag
        // Video Server
        public const string VIDEO_SERVER_IMAGE_H264_MIN_FRAMERATE_3M_60FPS = "video_server.image.h264.min_framerate.3m_60fps";
        /// <summary>
        /// The top block holds min_framerate keys for the first h264 and h265 streams at 60 and 50
        /// fps. The 3m_60fps, 3m_50fps and 2m_r16_9 keys at those rates do not appear again in the
        /// per-stream lists further down. Code that needs one of them must use these names or build
        /// the key with STR_GET_FRAMERATE_RANGE. Worked case:
        /// string.Format(STR_GET_FRAMERATE_RANGE, "h264", STR_MIN, "2m_r16_9_60fps") gives exactly
        /// this constant's text.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_H264_MIN_FRAMERATE_2M_R16_9_60FPS = "video_server.image.h264.min_framerate.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H264_MIN_FRAMERATE_3M_50FPS = "video_server.image.h264.min_framerate.3m_50fps";
        public const string VIDEO_SERVER_IMAGE_H264_MIN_FRAMERATE_2M_R16_9_50FPS = "video_server.image.h264.min_framerate.2m_r16_9_50fps";
        /// <summary>
        /// These h265 rows repeat the four h264 rows above and change only the stream segment. The
        /// 2m_r16_9 pair at 60 and 50 fps is left out of the h265 block further down. That is why
        /// that block holds 44 keys, while each numbered stream block holds 46.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_H265_MIN_FRAMERATE_3M_60FPS = "video_server.image.h265.min_framerate.3m_60fps";
        public const string VIDEO_SERVER_IMAGE_H265_MIN_FRAMERATE_2M_R16_9_60FPS = "video_server.image.h265.min_framerate.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H265_MIN_FRAMERATE_3M_50FPS = "video_server.image.h265.min_framerate.3m_50fps";
        public const string VIDEO_SERVER_IMAGE_H265_MIN_FRAMERATE_2M_R16_9_50FPS = "video_server.image.h265.min_framerate.2m_r16_9_50fps";
        /// <summary>
        /// These values are held as strings rather than ints, so any equality test against them is
        /// a text comparison. With == that comparison is ordinal and exact, so "60.0" or " 60"
        /// would not equal the 60fps value. Although the names say H265, the values carry no codec
        /// text. They are the same digits that appear in the fps endings of the keys above.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_H265_MIN_FRAMERATE_VALUE_50FPS = "50";
        public const string VIDEO_SERVER_IMAGE_H265_MIN_FRAMERATE_VALUE_60FPS = "60";

        /// <summary>
        /// Two key families sit side by side here: resolution_each_mode and
        /// resolution_each_mode_all, which differ only by "_all" at the end of the middle segment.
        /// STR_GET_IMAGE_SIZE builds both, taking "" or "_all" in its {1} slot. For example,
        /// ("h264", "_all", "3328x1872_50fps") gives the text of the next constant, and "" in place
        /// of "_all" gives this one.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_H264_RESOLUTION_EACH_MODE_3328X1872_50FPS = "video_server.image.h264.resolution_each_mode.3328x1872_50fps";
        public const string VIDEO_SERVER_IMAGE_H264_RESOLUTION_EACH_MODE_ALL_3328X1872_50FPS = "video_server.image.h264.resolution_each_mode_all.3328x1872_50fps";
        public const string VIDEO_SERVER_IMAGE_H265_RESOLUTION_EACH_MODE_3328X1872_50FPS = "video_server.image.h265.resolution_each_mode.3328x1872_50fps";
        public const string VIDEO_SERVER_IMAGE_H265_RESOLUTION_EACH_MODE_ALL_3328X1872_50FPS = "video_server.image.h265.resolution_each_mode_all.3328x1872_50fps";

        /// <summary>
        /// The 25fps set repeats the four 50fps rows with only the last token changed. Together the
        /// eight rows cover two codecs, two families and two rates (2 × 2 × 2 = 8), and every one
        /// can be rebuilt from STR_GET_IMAGE_SIZE.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_H264_RESOLUTION_EACH_MODE_3328X1872_25FPS = "video_server.image.h264.resolution_each_mode.3328x1872_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_RESOLUTION_EACH_MODE_ALL_3328X1872_25FPS = "video_server.image.h264.resolution_each_mode_all.3328x1872_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_RESOLUTION_EACH_MODE_3328X1872_25FPS = "video_server.image.h265.resolution_each_mode.3328x1872_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_RESOLUTION_EACH_MODE_ALL_3328X1872_25FPS = "video_server.image.h265.resolution_each_mode_all.3328x1872_25fps";
        /// <summary>
        /// These are comma-separated resolution lists, not keys. Splitting this one on ',' gives
        /// two entries, 3328x1872 and 2560x1440; the 25fps list below splits into four. The 50fps
        /// list is the leading part of the 25fps list, so both start with the same two sizes in the
        /// same order. There are no spaces after the commas, so a plain Split(',') needs no
        /// trimming, and each entry uses a lowercase x between width and height.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_RESOLUTION_EACH_MODE_3328X1872_50FPS_VALUE = "3328x1872,2560x1440";
        public const string VIDEO_SERVER_IMAGE_RESOLUTION_EACH_MODE_3328X1872_25FPS_VALUE = "3328x1872,2560x1440,1920x1080,1280x720";


        /// <summary>
        /// Three privacy keys sit under video_server.image.privacy, each a leaf at the same depth.
        /// They share the "prv_" prefix inside their last segment, so none of them is the parent of
        /// another. A lookup by prefix on "video_server.image.privacy." returns all three.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_PRIVACY_PRV_DISP_MODE = "video_server.image.privacy.prv_disp_mode";

        public const string VIDEO_SERVER_IMAGE_PRIVACY_PRV_MASK_COLOR = "video_server.image.privacy.prv_mask_color";

        public const string VIDEO_SERVER_IMAGE_PRIVACY_PRV_MOSAIC_LEVEL = "video_server.image.privacy.prv_mosaic_level";

        //Audio
        public const string STR_OPUS = "opus";

        /// <summary>
        /// This is the encode-type key for the audio-input side. The output side has a separate key
        /// further down, VIDEO_SERVER_AUDIO_AUDIO_OUTPUT_ENCODE_TYPE, and the two differ only in
        /// the audio_input and audio_output segments.
        /// </summary>
        public const string VIDEO_SERVER_AUDIO_AUDIO_INPUT_ENCODE_TYPE = "video_server.audio.audio_input.encode_type";
        /// <summary>
        /// Despite AUDIO in its name, this key's text sits directly under video_server, with the
        /// single segment exclusive_function and no audio segment. Code that groups keys by dotted
        /// path will find it outside the video_server.audio subtree.
        /// </summary>
        public const string VIDEO_SERVER_AUDIO_AUDIO_EXCLUSIVE = "video_server.exclusive_function";

        // Base
        public const string STR_STABILIZER_VZOOM = "stabilizer-vzoom";

        /// <summary>
        /// This is a five-level key under video_server.basic.extsoft, with aiprivacy as the parent
        /// segment of the leaf mostarget. It sits beside the other basic keys, type and cam_series,
        /// but two levels deeper than them.
        /// </summary>
        public const string VIDEO_SERVER_BASIC_EXTSOFT_AIPRIVACY_MOSTARGET = "video_server.basic.extsoft.aiprivacy.mostarget";

        /// <summary>
        /// This template builds per-mode resolution keys and has three slots. {0} is the stream
        /// segment; {1} is appended to resolution_each_mode with no dot; {2} is the mode token
        /// after a dot. For example, ("h265", "", "3328x1872_25fps") gives the text of
        /// VIDEO_SERVER_IMAGE_H265_RESOLUTION_EACH_MODE_3328X1872_25FPS, and ("h265", "_all",
        /// "3328x1872_25fps") gives its _all twin. Passing ".all" instead would add an extra level
        /// that none of the literals in this class match.
        /// </summary>
        public const string STR_GET_IMAGE_SIZE = "video_server.image.{0}.resolution_each_mode{1}.{2}";
        /// <summary>
        /// This one-slot template takes only the stream segment. ("h264-3") gives the text of
        /// VIDEO_SERVER_IMAGE_H264_3_RESOLUTION, and ("jpeg") gives the text of
        /// VIDEO_SERVER_IMAGE_JPEG_RESOLUTION. VIDEO_SERVER_IMAGE_H264_RESOLUTION below holds the
        /// very same template text.
        /// </summary>
        public const string STR_GET_ALL_IMAGE_SIZE = "video_server.image.{0}.resolution";
        /// <summary>
        /// This template builds framerate-bound keys. {0} is the stream segment, {1} is the bound
        /// word placed before "_framerate" with no dot, and {2} is the mode token. STR_MAX in {1}
        /// makes the middle segment max_framerate, and STR_MIN makes it min_framerate. For example,
        /// ("h264-4", STR_MAX, "3m_15fps") equals VIDEO_SERVER_IMAGE_H264_4_MAX_FRAMERATE_3M_15FPS.
        /// Any other word in {1} yields a segment that none of the literals here use.
        /// </summary>
        public const string STR_GET_FRAMERATE_RANGE = "video_server.image.{0}.{1}_framerate.{2}";


        /// <summary>
        /// These are the two bound words for slot {1} of STR_GET_FRAMERATE_RANGE. They are
        /// lowercase to match the max_framerate and min_framerate segments spelled out in the
        /// literal keys, and the same words end the vmd area bound keys near the end of the class.
        /// </summary>
        public const string STR_MAX = "max";
        public const string STR_MIN = "min";


        /// <summary>
        /// This member is an int rather than a string, unlike the others around it. Its value, 2,
        /// matches the number of bound words just above, STR_MAX and STR_MIN. Because it is const,
        /// callers pick up a changed value only when they are recompiled.
        /// </summary>
        public const int MIN_MAX_COUNT = 2;

        /// <summary>
        /// These are bare GOP setting words. dynamic_fps joins its two parts with an underscore
        /// inside one token, while stabilizer-vzoom above uses a hyphen. An ordinal comparison
        /// treats each separator as a different character, so the two styles are not
        /// interchangeable.
        /// </summary>
        public const string GOP_PARAMETER_LOW = "low";
        public const string GOP_PARAMETER_MID = "mid";
        public const string GOP_PARAMETER_ADVANCED = "advanced";
        public const string GOP_PARAMETER_DYNAMIC_FPS = "dynamic_fps";

        /// <summary>
        /// This two-slot template carries no codec text of its own: {0} is the stream segment and
        /// {1} is the mode token. Despite JPEG and 2M_R16_9 in its name, it builds keys for any
        /// stream and mode; ("jpeg", "2m_r16_9_60fps") gives the text of
        /// VIDEO_SERVER_IMAGE_JPEG_RESOLUTION_EACH_MODE_2M_R16_9_60FPS. Its text is identical to
        /// the MJPEG and H264 resolution_each_mode templates below. It also equals
        /// STR_GET_IMAGE_SIZE called with "" in {1}.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_JPEG_RESOLUTION_EACH_MODE_2M_R16_9 = "video_server.image.{0}.resolution_each_mode.{1}";
        /// <summary>
        /// This is the _all twin of the template above. ("mjpeg", "1_3m") gives the text of
        /// VIDEO_SERVER_IMAGE_MJPEG_RESOLUTION_EACH_MODE_ALL_1_3M, which is the same result as
        /// STR_GET_IMAGE_SIZE with ("mjpeg", "_all", "1_3m").
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_JPEG_RESOLUTION_EACH_MODE_ALL_2M_R16_9 = "video_server.image.{0}.resolution_each_mode_all.{1}";

        /// <summary>
        /// The size in this template's name is not part of its text; slot {1} supplies the size.
        /// ("jpeg", "640x360") gives the text of VIDEO_SERVER_IMAGE_JPEG_MAX_SIZE_640X360. The
        /// literal max_size keys below cover seven sizes, and 320x180 is not among them, so a key
        /// with that size comes from this template.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_JPEG_MAX_SIZE_320X180 = "video_server.image.{0}.max_size.{1}";

        /// <summary>
        /// This max-framerate template fixes the bound to max, whereas STR_GET_FRAMERATE_RANGE
        /// takes the bound as an argument. ("mjpeg", "3m_15fps") gives
        /// VIDEO_SERVER_IMAGE_MJPEG_MAX_FRAMERATE_3M_15FPS, and ("h264-2", "3m_15fps") works the
        /// same way, since nothing in the text is tied to mjpeg. Its text is identical to
        /// VIDEO_SERVER_IMAGE_H264_MAX_FRAMERATE_2M_R16_9.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_MJPEG_MAX_FRAMERATE_2M_R16_9 = "video_server.image.{0}.max_framerate.{1}";

        /// <summary>
        /// This pair has the same texts as the JPEG resolution_each_mode pair above; the MJPEG
        /// names only change how callers refer to them.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_MJPEG_RESOLUTION_EACH_MODE_2M_R16_9 = "video_server.image.{0}.resolution_each_mode.{1}";
        public const string VIDEO_SERVER_IMAGE_MJPEG_RESOLUTION_EACH_MODE_ALL_2M_R16_9 = "video_server.image.{0}.resolution_each_mode_all.{1}";

         /// <summary>
         /// Each H264-named template from here takes the stream segment in {0}, so one set covers
         /// every stream. For example, VIDEO_SERVER_IMAGE_H264_STREAM_MODE with "h264-2" gives the
         /// text of VIDEO_SERVER_IMAGE_H264_2_STREAM_MODE. The first h264 stream has no literals
         /// for continuaous_streaming.parameter, resolution, quality_vbr, stream_mode, i_interval,
         /// bandwidth, framerate, viqs.support_mode or transmission_type. These templates with
         /// "h264" are how this class yields those keys.
         /// </summary>
         public const string VIDEO_SERVER_IMAGE_H264_CONTINUAOUS_STREAMING_PARAMETER = "video_server.image.{0}.continuaous_streaming.parameter";
        public const string VIDEO_SERVER_IMAGE_H264_RESOLUTION = "video_server.image.{0}.resolution";
        public const string VIDEO_SERVER_IMAGE_H264_RESOLUTION_EACH_MODE_2M_R16_9 = "video_server.image.{0}.resolution_each_mode.{1}";
        /// <summary>
        /// Slot {1} is appended to "quality" with no dot: "" gives the plain quality key and "_vbr"
        /// gives the quality_vbr key. For example, ("h265-3", "_vbr") equals
        /// VIDEO_SERVER_IMAGE_H265_3_QUALITY_VBR, and ("h264", "") equals
        /// VIDEO_SERVER_IMAGE_H264_QUALITY.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_H264_QUALITY_VBR = "video_server.image.{0}.quality{1}";
        public const string VIDEO_SERVER_IMAGE_H264_STREAM_MODE = "video_server.image.{0}.stream_mode";
        public const string VIDEO_SERVER_IMAGE_H264_I_INTERVAL = "video_server.image.{0}.i_interval";
        public const string VIDEO_SERVER_IMAGE_H264_BANDWIDTH = "video_server.image.{0}.bandwidth";
        public const string VIDEO_SERVER_IMAGE_H264_FRAMERATE = "video_server.image.{0}.framerate";
        /// <summary>
        /// The max and min framerate templates differ only in their bound word. Each gives the same
        /// text as STR_GET_FRAMERATE_RANGE with STR_MAX or STR_MIN in the middle slot. ("h265",
        /// "2m_r16_9_60fps") in the min template gives the text of
        /// VIDEO_SERVER_IMAGE_H265_MIN_FRAMERATE_2M_R16_9_60FPS near the top of the class.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_H264_MAX_FRAMERATE_2M_R16_9 = "video_server.image.{0}.max_framerate.{1}";
        public const string VIDEO_SERVER_IMAGE_H264_MIN_FRAMERATE_2M_R16_9 = "video_server.image.{0}.min_framerate.{1}";
        public const string VIDEO_SERVER_IMAGE_H264_VIQS_SUPPORT_MODE = "video_server.image.{0}.viqs.support_mode";
        public const string VIDEO_SERVER_IMAGE_H264_TRANSMISSION_TYPE = "video_server.image.{0}.transmission_type";
        /// <summary>
        /// These are string digits for the audio input count; this "0" sits just above the Audio
        /// comment and its "1" counterpart just below it. As strings they compare as text, so "00"
        /// or "0 " would not equal them.
        /// </summary>
        public const string AUDIO_INPUT_NUMBER_VALUE_0 = "0";
        // Audio 
        public const string AUDIO_INPUT_NUMBER_VALUE_1 = "1";
        /// <summary>
        /// These are five bare words, one per transmission setting. half_duplex and full_duplex use
        /// underscores inside the token. VIDEO_SERVER_AUDIO_TRANSMISSION further down is the key
        /// whose name matches this group, but nothing in this class links the two.
        /// </summary>
        public const string AUDIO_TRANSMISSION_OFF = "off";
        public const string AUDIO_TRANSMISSION_INPUT = "input";
        public const string AUDIO_TRANSMISSION_OUTPUT = "output";
        public const string AUDIO_TRANSMISSION_HALF_DUPLEX = "half_duplex";
        public const string AUDIO_TRANSMISSION_FULL_DUPLEX = "full_duplex";
        /// <summary>
        /// These one-slot templates build encode-type values: the digits go in {0} and the text
        /// around them is fixed. With "64", the G726 template gives "g726_64k", the G711 template
        /// gives "g711_64k", and the AAC-LC template gives "aac-lc_64k_high", because its fixed
        /// tail "_high" follows the k. Only the AAC-LC template has a hyphen inside its codec part.
        /// </summary>
        public const string AUDIO_INPUT_ENCODE_TYPE_G726 = "g726_{0}k";
        public const string AUDIO_INPUT_ENCODE_TYPE_G711 = "g711_{0}k";
        public const string AUDIO_INPUT_ENCODE_TYPE_AAC_LC = "aac-lc_{0}k_high";
        /// <summary>
        /// These are bare lowercase words. Their text ties them to no key in this class, so where
        /// they apply is decided by the code that uses them.
        /// </summary>
        public const string STR_ATTRACK = "attrack";
        public const string STR_LIMITED = "limited";
        /// <summary>
        /// Unlike its neighbours, this member's name is PascalCase rather than upper snake case, so
        /// a search for an upper-case spelling will miss it. Its value is a hyphenated bare token,
        /// not a dotted key.
        /// </summary>
        public const string CapabilityViqsValue = "audio-autoviqs";

        /// <summary>
        /// From here the class uses literal keys only, with no format slots; each one names a
        /// single capability by its full dotted path. The first run mixes camera-control, sensor,
        /// common and basic keys.
        /// </summary>
        public const string VIDEO_SERVER_CAM_CTRL_AUTO_MODE_TYPE = "video_server.cam_ctrl.auto_mode.type";
        public const string VIDEO_SERVER_IMAGE_SENSOR_NUMBER = "video_server.image.sensor.number";
        public const string VIDEO_SERVER_CAM_CTRL_PTZ_PAN_RANGE_TYPE = "video_server.cam_ctrl.ptz.pan_range.type";
        /// <summary>
        /// These are the only two keys under the common root. Every other key in the class starts
        /// with video_server, extension, nwservice or hardware.
        /// </summary>
        public const string COMMON_CAPABILITY_VERSION = "common.capability_version";
        public const string COMMON_CATEGORY = "common.category";
        public const string VIDEO_SERVER_BASIC_TYPE = "video_server.basic.type";
        public const string VIDEO_SERVER_BASIC_CAM_SERIES = "video_server.basic.cam_series";
        /// <summary>
        /// These supported flags for ptz, preset and focus all end in ".supported" under cam_ctrl,
        /// sitting at the same depth as each other.
        /// </summary>
        public const string VIDEO_SERVER_CAM_CTRL_PTZ_SUPPORTED = "video_server.cam_ctrl.ptz.supported";
        public const string VIDEO_SERVER_CAM_CTRL_PRESET_SUPPORTED = "video_server.cam_ctrl.preset.supported";
        public const string VIDEO_SERVER_CAM_CTRL_FOCUS_SUPPORTED = "video_server.cam_ctrl.focus.supported";
        /// <summary>
        /// This key is named as a cam_ctrl key, but its text lives under video_server.basic, not
        /// video_server.cam_ctrl. Grouping keys by dotted path places it beside
        /// VIDEO_SERVER_BASIC_TYPE, away from the ptz keys around it.
        /// </summary>
        public const string VIDEO_SERVER_CAM_CTRL_FISHEYE_SUPPORTED = "video_server.basic.fisheye";
        public const string VIDEO_SERVER_CAM_CTRL_PTZ_ZOOM = "video_server.cam_ctrl.ptz.zoom";
        /// <summary>
        /// v_zoom is itself a key and also the parent of the optical and ex keys. v_zoom_current is
        /// a sibling, not a child: it shares the text "v_zoom" but has no dot after it. A
        /// StartsWith test on "video_server.cam_ctrl.ptz.v_zoom" therefore matches it, while one on
        /// "video_server.cam_ctrl.ptz.v_zoom." does not.
        /// </summary>
        public const string VIDEO_SERVER_CAM_CTRL_PTZ_V_ZOOM = "video_server.cam_ctrl.ptz.v_zoom";
        public const string VIDEO_SERVER_CAM_CTRL_PTZ_V_ZOOM_OPTICAL = "video_server.cam_ctrl.ptz.v_zoom.optical";
        public const string VIDEO_SERVER_CAM_CTRL_PTZ_V_ZOOM_EX = "video_server.cam_ctrl.ptz.v_zoom.ex";
        public const string VIDEO_SERVER_CAM_CTRL_PTZ_V_ZOOM_CURRENT = "video_server.cam_ctrl.ptz.v_zoom_current";
        /// <summary>
        /// brightness and abf each have a supported flag plus one further leaf, command and
        /// area_number respectively, and both sit under ptz.
        /// </summary>
        public const string VIDEO_SERVER_CAM_CTRL_PTZ_BRIGHTNESS_SUPPORTED = "video_server.cam_ctrl.ptz.brightness.supported";
        public const string VIDEO_SERVER_CAM_CTRL_PTZ_BRIGHTNESS_COMMAND = "video_server.cam_ctrl.ptz.brightness.command";
        public const string VIDEO_SERVER_CAM_CTRL_PTZ_ABF_SUPPORTED = "video_server.cam_ctrl.ptz.abf.supported";
        public const string VIDEO_SERVER_CAM_CTRL_PTZ_ABF_AREA_NUMBER = "video_server.cam_ctrl.ptz.abf.area_number";
        /// <summary>
        /// bw sits directly under cam_ctrl rather than under ptz, one level shallower than the
        /// brightness and abf keys. It has a supported flag and a type leaf, and blcmask follows at
        /// the same depth with a number leaf.
        /// </summary>
        public const string VIDEO_SERVER_CAM_CTRL_BW_SUPPORTED = "video_server.cam_ctrl.bw.supported";
        public const string VIDEO_SERVER_CAM_CTRL_BW_TYPE = "video_server.cam_ctrl.bw.type";
        public const string VIDEO_SERVER_CAM_CTRL_BLCMASK_NUMBER = "video_server.cam_ctrl.blcmask.number";
        /// <summary>
        /// This is the deepest cam_ctrl key, at six segments. It is separate from the
        /// video_server.sdcard keys further down, which sit directly under video_server rather than
        /// under cam_ctrl.
        /// </summary>
        public const string VIDEO_SERVER_CAM_CTRL_SDCARD_MAINTENANCE_MODE_SUPPORTED = "video_server.cam_ctrl.sdcard.maintenance_mode.supported";
        /// <summary>
        /// This group has an io count key plus terminal keys trm1 to trm3. The digit is part of the
        /// segment, so building one from an index means appending the digit to "trm" with no
        /// separator; 2 gives "video_server.peripheral.io.trm2".
        /// </summary>
        public const string VIDEO_SERVER_PERIPHERAL_IO_NUMBER = "video_server.peripheral.io.number";
        public const string VIDEO_SERVER_PERIPHERAL_IO_TRM1 = "video_server.peripheral.io.trm1";
        public const string VIDEO_SERVER_PERIPHERAL_IO_TRM2 = "video_server.peripheral.io.trm2";
        public const string VIDEO_SERVER_PERIPHERAL_IO_TRM3 = "video_server.peripheral.io.trm3";
        /// <summary>
        /// sd is both a key and the parent of sd.parameter and sd.level_range, the same pattern as
        /// v_zoom above. The fog, hlc and auto_adjust keys are plain leaves beside it.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_SENSOR_ASPECT_RATIO = "video_server.image.sensor.aspect_ratio";
        public const string VIDEO_SERVER_IMAGE_SENSOR_SD = "video_server.image.sensor.sd";
        public const string VIDEO_SERVER_IMAGE_SENSOR_SD_PARAMETER = "video_server.image.sensor.sd.parameter";
        public const string VIDEO_SERVER_IMAGE_SENSOR_SD_LEVEL_RANGE = "video_server.image.sensor.sd.level_range";
        public const string VIDEO_SERVER_IMAGE_SENSOR_FOG = "video_server.image.sensor.fog";
        public const string VIDEO_SERVER_IMAGE_SENSOR_HLC = "video_server.image.sensor.hlc";
        public const string VIDEO_SERVER_IMAGE_SENSOR_AUTO_ADJUST = "video_server.image.sensor.auto_adjust";
        /// <summary>
        /// format and mode sit directly under video_server.image, one level above the stream
        /// segments such as h264 or jpeg. rotation follows, with a supported flag and a parameter
        /// leaf under the same node.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_FORMAT = "video_server.image.format";
        public const string VIDEO_SERVER_IMAGE_MODE = "video_server.image.mode";
        public const string VIDEO_SERVER_IMAGE_ROTATION_SUPPORTED = "video_server.image.rotation.supported";
        public const string VIDEO_SERVER_IMAGE_ROTATION_PARAMETER = "video_server.image.rotation.parameter";
        /// <summary>
        /// The JPEG literals spell out the jpeg stream for each mode token. Each equals a template
        /// above filled with "jpeg"; for example, VIDEO_SERVER_IMAGE_JPEG_RESOLUTION_EACH_MODE_1_3M
        /// equals STR_GET_IMAGE_SIZE with ("jpeg", "", "1_3m").
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_JPEG_RESOLUTION = "video_server.image.jpeg.resolution";
        public const string VIDEO_SERVER_IMAGE_JPEG_QUALITY = "video_server.image.jpeg.quality";
        /// <summary>
        /// There are eleven JPEG resolution_each_mode keys: 1_3m and 1_3m_r16_9 with their 25, 60
        /// and 50 fps forms, 3m_15fps, 3m_12_5fps, and 2m_r16_9 at 25, 60 and 50 fps. The order
        /// here differs from the video stream blocks, so look keys up by name, not by position.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_JPEG_RESOLUTION_EACH_MODE_1_3M = "video_server.image.jpeg.resolution_each_mode.1_3m";
        public const string VIDEO_SERVER_IMAGE_JPEG_RESOLUTION_EACH_MODE_1_3M_R16_9 = "video_server.image.jpeg.resolution_each_mode.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_JPEG_RESOLUTION_EACH_MODE_1_3M_25FPS = "video_server.image.jpeg.resolution_each_mode.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_JPEG_RESOLUTION_EACH_MODE_1_3M_R16_9_25FPS = "video_server.image.jpeg.resolution_each_mode.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_JPEG_RESOLUTION_EACH_MODE_1_3M_R16_9_60FPS = "video_server.image.jpeg.resolution_each_mode.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_JPEG_RESOLUTION_EACH_MODE_1_3M_R16_9_50FPS = "video_server.image.jpeg.resolution_each_mode.1_3m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_JPEG_RESOLUTION_EACH_MODE_3M_15FPS = "video_server.image.jpeg.resolution_each_mode.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_JPEG_RESOLUTION_EACH_MODE_3M_12_5FPS = "video_server.image.jpeg.resolution_each_mode.3m_12_5fps";
        public const string VIDEO_SERVER_IMAGE_JPEG_RESOLUTION_EACH_MODE_2M_R16_9_25FPS = "video_server.image.jpeg.resolution_each_mode.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_JPEG_RESOLUTION_EACH_MODE_2M_R16_9_60FPS = "video_server.image.jpeg.resolution_each_mode.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_JPEG_RESOLUTION_EACH_MODE_2M_R16_9_50FPS = "video_server.image.jpeg.resolution_each_mode.2m_r16_9_50fps";
        /// <summary>
        /// These are the eleven _all twins, each paired with a resolution_each_mode key above on
        /// the same mode token. The two lists hold the same tokens in different orders.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_JPEG_RESOLUTION_EACH_MODE_ALL_2M_R16_9_60FPS = "video_server.image.jpeg.resolution_each_mode_all.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_JPEG_RESOLUTION_EACH_MODE_ALL_2M_R16_9_25FPS = "video_server.image.jpeg.resolution_each_mode_all.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_JPEG_RESOLUTION_EACH_MODE_ALL_2M_R16_9_50FPS = "video_server.image.jpeg.resolution_each_mode_all.2m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_JPEG_RESOLUTION_EACH_MODE_ALL_1_3M = "video_server.image.jpeg.resolution_each_mode_all.1_3m";
        public const string VIDEO_SERVER_IMAGE_JPEG_RESOLUTION_EACH_MODE_ALL_1_3M_25FPS = "video_server.image.jpeg.resolution_each_mode_all.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_JPEG_RESOLUTION_EACH_MODE_ALL_3M_15FPS = "video_server.image.jpeg.resolution_each_mode_all.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_JPEG_RESOLUTION_EACH_MODE_ALL_3M_12_5FPS = "video_server.image.jpeg.resolution_each_mode_all.3m_12_5fps";
        public const string VIDEO_SERVER_IMAGE_JPEG_RESOLUTION_EACH_MODE_ALL_1_3M_R16_9 = "video_server.image.jpeg.resolution_each_mode_all.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_JPEG_RESOLUTION_EACH_MODE_ALL_1_3M_R16_9_60FPS = "video_server.image.jpeg.resolution_each_mode_all.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_JPEG_RESOLUTION_EACH_MODE_ALL_1_3M_R16_9_25FPS = "video_server.image.jpeg.resolution_each_mode_all.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_JPEG_RESOLUTION_EACH_MODE_ALL_1_3M_R16_9_50FPS = "video_server.image.jpeg.resolution_each_mode_all.1_3m_r16_9_50fps";
        /// <summary>
        /// These are seven literal max_size keys. Each size is written as width, lowercase x,
        /// height, the same form used in the comma-separated lists at the top of the class.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_JPEG_MAX_SIZE_320X240 = "video_server.image.jpeg.max_size.320x240";
        public const string VIDEO_SERVER_IMAGE_JPEG_MAX_SIZE_640X480 = "video_server.image.jpeg.max_size.640x480";
        public const string VIDEO_SERVER_IMAGE_JPEG_MAX_SIZE_1280X960 = "video_server.image.jpeg.max_size.1280x960";
        public const string VIDEO_SERVER_IMAGE_JPEG_MAX_SIZE_2048X1536 = "video_server.image.jpeg.max_size.2048x1536";
        public const string VIDEO_SERVER_IMAGE_JPEG_MAX_SIZE_640X360 = "video_server.image.jpeg.max_size.640x360";
        public const string VIDEO_SERVER_IMAGE_JPEG_MAX_SIZE_1280X720 = "video_server.image.jpeg.max_size.1280x720";
        public const string VIDEO_SERVER_IMAGE_JPEG_MAX_SIZE_1920X1080 = "video_server.image.jpeg.max_size.1920x1080";
        /// <summary>
        /// The MJPEG literals follow the JPEG pattern with "mjpeg" in the stream segment. They add
        /// framerate and max_framerate keys that the JPEG group does not have, while keeping the
        /// resolution and quality keys that both groups share.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_MJPEG_RESOLUTION = "video_server.image.mjpeg.resolution";
        public const string VIDEO_SERVER_IMAGE_MJPEG_QUALITY = "video_server.image.mjpeg.quality";
        public const string VIDEO_SERVER_IMAGE_MJPEG_FRAMERATE = "video_server.image.mjpeg.framerate";
        /// <summary>
        /// These eleven max_framerate keys use the same mode tokens as the eleven MJPEG
        /// resolution_each_mode keys below. A mode chosen there therefore has a matching
        /// max_framerate key here. No min_framerate key is defined for mjpeg.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_MJPEG_MAX_FRAMERATE_2M_R16_9_60FPS = "video_server.image.mjpeg.max_framerate.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_MJPEG_MAX_FRAMERATE_2M_R16_9_25FPS = "video_server.image.mjpeg.max_framerate.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_MJPEG_MAX_FRAMERATE_2M_R16_9_50FPS = "video_server.image.mjpeg.max_framerate.2m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_MJPEG_MAX_FRAMERATE_1_3M = "video_server.image.mjpeg.max_framerate.1_3m";
        public const string VIDEO_SERVER_IMAGE_MJPEG_MAX_FRAMERATE_1_3M_R16_9 = "video_server.image.mjpeg.max_framerate.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_MJPEG_MAX_FRAMERATE_1_3M_R16_9_60FPS = "video_server.image.mjpeg.max_framerate.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_MJPEG_MAX_FRAMERATE_1_3M_25FPS = "video_server.image.mjpeg.max_framerate.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_MJPEG_MAX_FRAMERATE_1_3M_R16_9_25FPS = "video_server.image.mjpeg.max_framerate.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_MJPEG_MAX_FRAMERATE_1_3M_R16_9_50FPS = "video_server.image.mjpeg.max_framerate.1_3m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_MJPEG_MAX_FRAMERATE_3M_15FPS = "video_server.image.mjpeg.max_framerate.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_MJPEG_MAX_FRAMERATE_3M_12_5FPS = "video_server.image.mjpeg.max_framerate.3m_12_5fps";
        public const string VIDEO_SERVER_IMAGE_MJPEG_RESOLUTION_EACH_MODE_1_3M = "video_server.image.mjpeg.resolution_each_mode.1_3m";
        public const string VIDEO_SERVER_IMAGE_MJPEG_RESOLUTION_EACH_MODE_1_3M_R16_9 = "video_server.image.mjpeg.resolution_each_mode.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_MJPEG_RESOLUTION_EACH_MODE_1_3M_25FPS = "video_server.image.mjpeg.resolution_each_mode.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_MJPEG_RESOLUTION_EACH_MODE_1_3M_R16_9_25FPS = "video_server.image.mjpeg.resolution_each_mode.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_MJPEG_RESOLUTION_EACH_MODE_1_3M_R16_9_60FPS = "video_server.image.mjpeg.resolution_each_mode.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_MJPEG_RESOLUTION_EACH_MODE_1_3M_R16_9_50FPS = "video_server.image.mjpeg.resolution_each_mode.1_3m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_MJPEG_RESOLUTION_EACH_MODE_3M_15FPS = "video_server.image.mjpeg.resolution_each_mode.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_MJPEG_RESOLUTION_EACH_MODE_3M_12_5FPS = "video_server.image.mjpeg.resolution_each_mode.3m_12_5fps";
        public const string VIDEO_SERVER_IMAGE_MJPEG_RESOLUTION_EACH_MODE_2M_R16_9_25FPS = "video_server.image.mjpeg.resolution_each_mode.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_MJPEG_RESOLUTION_EACH_MODE_2M_R16_9_60FPS = "video_server.image.mjpeg.resolution_each_mode.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_MJPEG_RESOLUTION_EACH_MODE_2M_R16_9_50FPS = "video_server.image.mjpeg.resolution_each_mode.2m_r16_9_50fps";
        /// <summary>
        /// These are the _all twins of the MJPEG resolution_each_mode keys, again eleven of them on
        /// the same mode tokens.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_MJPEG_RESOLUTION_EACH_MODE_ALL_2M_R16_9_60FPS = "video_server.image.mjpeg.resolution_each_mode_all.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_MJPEG_RESOLUTION_EACH_MODE_ALL_2M_R16_9_25FPS = "video_server.image.mjpeg.resolution_each_mode_all.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_MJPEG_RESOLUTION_EACH_MODE_ALL_2M_R16_9_50FPS = "video_server.image.mjpeg.resolution_each_mode_all.2m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_MJPEG_RESOLUTION_EACH_MODE_ALL_1_3M = "video_server.image.mjpeg.resolution_each_mode_all.1_3m";
        public const string VIDEO_SERVER_IMAGE_MJPEG_RESOLUTION_EACH_MODE_ALL_1_3M_25FPS = "video_server.image.mjpeg.resolution_each_mode_all.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_MJPEG_RESOLUTION_EACH_MODE_ALL_3M_15FPS = "video_server.image.mjpeg.resolution_each_mode_all.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_MJPEG_RESOLUTION_EACH_MODE_ALL_3M_12_5FPS = "video_server.image.mjpeg.resolution_each_mode_all.3m_12_5fps";
        public const string VIDEO_SERVER_IMAGE_MJPEG_RESOLUTION_EACH_MODE_ALL_1_3M_R16_9 = "video_server.image.mjpeg.resolution_each_mode_all.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_MJPEG_RESOLUTION_EACH_MODE_ALL_1_3M_R16_9_60FPS = "video_server.image.mjpeg.resolution_each_mode_all.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_MJPEG_RESOLUTION_EACH_MODE_ALL_1_3M_R16_9_25FPS = "video_server.image.mjpeg.resolution_each_mode_all.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_MJPEG_RESOLUTION_EACH_MODE_ALL_1_3M_R16_9_50FPS = "video_server.image.mjpeg.resolution_each_mode_all.1_3m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_SRTP_SUPPORTED = "video_server.image.srtp.supported";
        /// <summary>
        /// These literals are for the first h264 stream, whose segment is plain "h264", not
        /// "h264-1". The smartcoding keys near the end spell the first stream "h264-1", so a stream
        /// token that matches keys here finds nothing there, and the reverse. Only
        /// resolution_each_mode, quality and the framerate bounds appear as literals for this
        /// stream; its other keys come from the templates above.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_H264_RESOLUTION_EACH_MODE_2M_R16_9_60FPS = "video_server.image.h264.resolution_each_mode.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H264_RESOLUTION_EACH_MODE_2M_R16_9_25FPS = "video_server.image.h264.resolution_each_mode.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_RESOLUTION_EACH_MODE_2M_R16_9_50FPS = "video_server.image.h264.resolution_each_mode.2m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H264_RESOLUTION_EACH_MODE_1_3M = "video_server.image.h264.resolution_each_mode.1_3m";
        public const string VIDEO_SERVER_IMAGE_H264_RESOLUTION_EACH_MODE_1_3M_25FPS = "video_server.image.h264.resolution_each_mode.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_RESOLUTION_EACH_MODE_3M_15FPS = "video_server.image.h264.resolution_each_mode.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_H264_RESOLUTION_EACH_MODE_3M_12_5FPS = "video_server.image.h264.resolution_each_mode.3m_12_5fps";
        public const string VIDEO_SERVER_IMAGE_H264_RESOLUTION_EACH_MODE_1_3M_R16_9 = "video_server.image.h264.resolution_each_mode.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H264_RESOLUTION_EACH_MODE_1_3M_R16_9_60FPS = "video_server.image.h264.resolution_each_mode.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H264_RESOLUTION_EACH_MODE_1_3M_R16_9_25FPS = "video_server.image.h264.resolution_each_mode.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_RESOLUTION_EACH_MODE_1_3M_R16_9_50FPS = "video_server.image.h264.resolution_each_mode.1_3m_r16_9_50fps";
        /// <summary>
        /// This is the plain quality key for the first h264 stream. Its quality_vbr counterpart
        /// exists only as VIDEO_SERVER_IMAGE_H264_QUALITY_VBR formatted with ("h264", "_vbr").
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_H264_QUALITY = "video_server.image.h264.quality";
        /// <summary>
        /// These eleven max_framerate keys for the first h264 stream use the same mode tokens as
        /// its eleven resolution_each_mode keys above, so each of those modes has an upper bound
        /// key.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_H264_MAX_FRAMERATE_2M_R16_9_60FPS = "video_server.image.h264.max_framerate.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H264_MAX_FRAMERATE_2M_R16_9_25FPS = "video_server.image.h264.max_framerate.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_MAX_FRAMERATE_2M_R16_9_50FPS = "video_server.image.h264.max_framerate.2m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H264_MAX_FRAMERATE_1_3M = "video_server.image.h264.max_framerate.1_3m";
        public const string VIDEO_SERVER_IMAGE_H264_MAX_FRAMERATE_1_3M_R16_9 = "video_server.image.h264.max_framerate.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H264_MAX_FRAMERATE_1_3M_R16_9_60FPS = "video_server.image.h264.max_framerate.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H264_MAX_FRAMERATE_1_3M_25FPS = "video_server.image.h264.max_framerate.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_MAX_FRAMERATE_1_3M_R16_9_25FPS = "video_server.image.h264.max_framerate.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_MAX_FRAMERATE_1_3M_R16_9_50FPS = "video_server.image.h264.max_framerate.1_3m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H264_MAX_FRAMERATE_3M_15FPS = "video_server.image.h264.max_framerate.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_H264_MAX_FRAMERATE_3M_12_5FPS = "video_server.image.h264.max_framerate.3m_12_5fps";
        /// <summary>
        /// Nine min_framerate keys are listed here. The 2m_r16_9 keys at 60 and 50 fps sit at the
        /// top of the class, which brings the set to the same eleven tokens as the max keys. The
        /// 3m_60fps and 3m_50fps min keys at the top have no max counterpart.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_H264_MIN_FRAMERATE_2M_R16_9_25FPS = "video_server.image.h264.min_framerate.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_MIN_FRAMERATE_1_3M = "video_server.image.h264.min_framerate.1_3m";
        public const string VIDEO_SERVER_IMAGE_H264_MIN_FRAMERATE_1_3M_R16_9 = "video_server.image.h264.min_framerate.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H264_MIN_FRAMERATE_1_3M_R16_9_60FPS = "video_server.image.h264.min_framerate.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H264_MIN_FRAMERATE_1_3M_25FPS = "video_server.image.h264.min_framerate.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_MIN_FRAMERATE_1_3M_R16_9_25FPS = "video_server.image.h264.min_framerate.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_MIN_FRAMERATE_1_3M_R16_9_50FPS = "video_server.image.h264.min_framerate.1_3m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H264_MIN_FRAMERATE_3M_15FPS = "video_server.image.h264.min_framerate.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_H264_MIN_FRAMERATE_3M_12_5FPS = "video_server.image.h264.min_framerate.3m_12_5fps";
        /// <summary>
        /// The h264-2 block holds 46 keys. Each numbered block for h264-2, -3, -4 and h265-2, -3,
        /// -4 carries the same 46 suffixes and differs only in its stream segment. For example,
        /// VIDEO_SERVER_IMAGE_H264_TRANSMISSION_TYPE formatted with "h264-2" equals
        /// VIDEO_SERVER_IMAGE_H264_2_TRANSMISSION_TYPE. Unlike the first stream, these blocks
        /// include a bare 2m_r16_9 mode token with no fps ending.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_H264_2_CONTINUAOUS_STREAMING_PARAMETER = "video_server.image.h264-2.continuaous_streaming.parameter";
        public const string VIDEO_SERVER_IMAGE_H264_2_RESOLUTION = "video_server.image.h264-2.resolution";
        /// <summary>
        /// There are twelve resolution_each_mode keys: the eleven tokens the first stream uses,
        /// plus bare 2m_r16_9. No resolution_each_mode_all literal exists for the numbered streams,
        /// so their _all keys come only from the templates.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_H264_2_RESOLUTION_EACH_MODE_2M_R16_9 = "video_server.image.h264-2.resolution_each_mode.2m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H264_2_RESOLUTION_EACH_MODE_2M_R16_9_60FPS = "video_server.image.h264-2.resolution_each_mode.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H264_2_RESOLUTION_EACH_MODE_2M_R16_9_25FPS = "video_server.image.h264-2.resolution_each_mode.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_2_RESOLUTION_EACH_MODE_2M_R16_9_50FPS = "video_server.image.h264-2.resolution_each_mode.2m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H264_2_RESOLUTION_EACH_MODE_1_3M = "video_server.image.h264-2.resolution_each_mode.1_3m";
        public const string VIDEO_SERVER_IMAGE_H264_2_RESOLUTION_EACH_MODE_1_3M_25FPS = "video_server.image.h264-2.resolution_each_mode.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_2_RESOLUTION_EACH_MODE_3M_15FPS = "video_server.image.h264-2.resolution_each_mode.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_H264_2_RESOLUTION_EACH_MODE_3M_12_5FPS = "video_server.image.h264-2.resolution_each_mode.3m_12_5fps";
        public const string VIDEO_SERVER_IMAGE_H264_2_RESOLUTION_EACH_MODE_1_3M_R16_9 = "video_server.image.h264-2.resolution_each_mode.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H264_2_RESOLUTION_EACH_MODE_1_3M_R16_9_60FPS = "video_server.image.h264-2.resolution_each_mode.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H264_2_RESOLUTION_EACH_MODE_1_3M_R16_9_25FPS = "video_server.image.h264-2.resolution_each_mode.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_2_RESOLUTION_EACH_MODE_1_3M_R16_9_50FPS = "video_server.image.h264-2.resolution_each_mode.1_3m_r16_9_50fps";
        /// <summary>
        /// quality and quality_vbr are siblings at the same depth.
        /// VIDEO_SERVER_IMAGE_H264_QUALITY_VBR with ("h264-2", "") and ("h264-2", "_vbr") gives
        /// these two texts in turn.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_H264_2_QUALITY = "video_server.image.h264-2.quality";
        public const string VIDEO_SERVER_IMAGE_H264_2_QUALITY_VBR = "video_server.image.h264-2.quality_vbr";
        public const string VIDEO_SERVER_IMAGE_H264_2_STREAM_MODE = "video_server.image.h264-2.stream_mode";
        public const string VIDEO_SERVER_IMAGE_H264_2_I_INTERVAL = "video_server.image.h264-2.i_interval";
        public const string VIDEO_SERVER_IMAGE_H264_2_BANDWIDTH = "video_server.image.h264-2.bandwidth";
        public const string VIDEO_SERVER_IMAGE_H264_2_FRAMERATE = "video_server.image.h264-2.framerate";
        /// <summary>
        /// There are twelve max and twelve min framerate keys, one of each per mode token of this
        /// stream. STR_GET_FRAMERATE_RANGE with ("h264-2", STR_MIN, "1_3m_r16_9_50fps") gives the
        /// text of VIDEO_SERVER_IMAGE_H264_2_MIN_FRAMERATE_1_3M_R16_9_50FPS.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_H264_2_MAX_FRAMERATE_2M_R16_9 = "video_server.image.h264-2.max_framerate.2m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H264_2_MAX_FRAMERATE_2M_R16_9_60FPS = "video_server.image.h264-2.max_framerate.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H264_2_MAX_FRAMERATE_2M_R16_9_25FPS = "video_server.image.h264-2.max_framerate.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_2_MAX_FRAMERATE_2M_R16_9_50FPS = "video_server.image.h264-2.max_framerate.2m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H264_2_MAX_FRAMERATE_1_3M = "video_server.image.h264-2.max_framerate.1_3m";
        public const string VIDEO_SERVER_IMAGE_H264_2_MAX_FRAMERATE_1_3M_R16_9 = "video_server.image.h264-2.max_framerate.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H264_2_MAX_FRAMERATE_1_3M_R16_9_60FPS = "video_server.image.h264-2.max_framerate.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H264_2_MAX_FRAMERATE_1_3M_25FPS = "video_server.image.h264-2.max_framerate.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_2_MAX_FRAMERATE_1_3M_R16_9_25FPS = "video_server.image.h264-2.max_framerate.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_2_MAX_FRAMERATE_1_3M_R16_9_50FPS = "video_server.image.h264-2.max_framerate.1_3m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H264_2_MAX_FRAMERATE_3M_15FPS = "video_server.image.h264-2.max_framerate.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_H264_2_MAX_FRAMERATE_3M_12_5FPS = "video_server.image.h264-2.max_framerate.3m_12_5fps";
        public const string VIDEO_SERVER_IMAGE_H264_2_MIN_FRAMERATE_2M_R16_9 = "video_server.image.h264-2.min_framerate.2m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H264_2_MIN_FRAMERATE_2M_R16_9_60FPS = "video_server.image.h264-2.min_framerate.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H264_2_MIN_FRAMERATE_2M_R16_9_25FPS = "video_server.image.h264-2.min_framerate.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_2_MIN_FRAMERATE_2M_R16_9_50FPS = "video_server.image.h264-2.min_framerate.2m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H264_2_MIN_FRAMERATE_1_3M = "video_server.image.h264-2.min_framerate.1_3m";
        public const string VIDEO_SERVER_IMAGE_H264_2_MIN_FRAMERATE_1_3M_R16_9 = "video_server.image.h264-2.min_framerate.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H264_2_MIN_FRAMERATE_1_3M_R16_9_60FPS = "video_server.image.h264-2.min_framerate.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H264_2_MIN_FRAMERATE_1_3M_25FPS = "video_server.image.h264-2.min_framerate.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_2_MIN_FRAMERATE_1_3M_R16_9_25FPS = "video_server.image.h264-2.min_framerate.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_2_MIN_FRAMERATE_1_3M_R16_9_50FPS = "video_server.image.h264-2.min_framerate.1_3m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H264_2_MIN_FRAMERATE_3M_15FPS = "video_server.image.h264-2.min_framerate.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_H264_2_MIN_FRAMERATE_3M_12_5FPS = "video_server.image.h264-2.min_framerate.3m_12_5fps";
        /// <summary>
        /// viqs.support_mode is one level deeper than transmission_type, and these two keys close
        /// each numbered block.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_H264_2_VIQS_SUPPORT_MODE = "video_server.image.h264-2.viqs.support_mode";
        public const string VIDEO_SERVER_IMAGE_H264_2_TRANSMISSION_TYPE = "video_server.image.h264-2.transmission_type";
        /// <summary>
        /// The h264-3 block holds the same 46 suffixes. Its resolution_each_mode list puts
        /// 1_3m_r16_9 before 1_3m_25fps, unlike h264-2, but it holds the same twelve tokens.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_H264_3_CONTINUAOUS_STREAMING_PARAMETER = "video_server.image.h264-3.continuaous_streaming.parameter";
        public const string VIDEO_SERVER_IMAGE_H264_3_RESOLUTION = "video_server.image.h264-3.resolution";
        public const string VIDEO_SERVER_IMAGE_H264_3_RESOLUTION_EACH_MODE_2M_R16_9 = "video_server.image.h264-3.resolution_each_mode.2m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H264_3_RESOLUTION_EACH_MODE_2M_R16_9_60FPS = "video_server.image.h264-3.resolution_each_mode.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H264_3_RESOLUTION_EACH_MODE_2M_R16_9_25FPS = "video_server.image.h264-3.resolution_each_mode.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_3_RESOLUTION_EACH_MODE_2M_R16_9_50FPS = "video_server.image.h264-3.resolution_each_mode.2m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H264_3_RESOLUTION_EACH_MODE_1_3M = "video_server.image.h264-3.resolution_each_mode.1_3m";
        public const string VIDEO_SERVER_IMAGE_H264_3_RESOLUTION_EACH_MODE_1_3M_R16_9 = "video_server.image.h264-3.resolution_each_mode.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H264_3_RESOLUTION_EACH_MODE_1_3M_R16_9_60FPS = "video_server.image.h264-3.resolution_each_mode.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H264_3_RESOLUTION_EACH_MODE_1_3M_25FPS = "video_server.image.h264-3.resolution_each_mode.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_3_RESOLUTION_EACH_MODE_1_3M_R16_9_25FPS = "video_server.image.h264-3.resolution_each_mode.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_3_RESOLUTION_EACH_MODE_1_3M_R16_9_50FPS = "video_server.image.h264-3.resolution_each_mode.1_3m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H264_3_RESOLUTION_EACH_MODE_3M_15FPS = "video_server.image.h264-3.resolution_each_mode.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_H264_3_RESOLUTION_EACH_MODE_3M_12_5FPS = "video_server.image.h264-3.resolution_each_mode.3m_12_5fps";
        public const string VIDEO_SERVER_IMAGE_H264_3_QUALITY = "video_server.image.h264-3.quality";
        public const string VIDEO_SERVER_IMAGE_H264_3_QUALITY_VBR = "video_server.image.h264-3.quality_vbr";
        public const string VIDEO_SERVER_IMAGE_H264_3_STREAM_MODE = "video_server.image.h264-3.stream_mode";
        public const string VIDEO_SERVER_IMAGE_H264_3_I_INTERVAL = "video_server.image.h264-3.i_interval";
        public const string VIDEO_SERVER_IMAGE_H264_3_BANDWIDTH = "video_server.image.h264-3.bandwidth";
        public const string VIDEO_SERVER_IMAGE_H264_3_FRAMERATE = "video_server.image.h264-3.framerate";
        public const string VIDEO_SERVER_IMAGE_H264_3_MAX_FRAMERATE_2M_R16_9 = "video_server.image.h264-3.max_framerate.2m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H264_3_MAX_FRAMERATE_2M_R16_9_60FPS = "video_server.image.h264-3.max_framerate.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H264_3_MAX_FRAMERATE_2M_R16_9_25FPS = "video_server.image.h264-3.max_framerate.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_3_MAX_FRAMERATE_2M_R16_9_50FPS = "video_server.image.h264-3.max_framerate.2m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H264_3_MAX_FRAMERATE_1_3M = "video_server.image.h264-3.max_framerate.1_3m";
        public const string VIDEO_SERVER_IMAGE_H264_3_MAX_FRAMERATE_1_3M_R16_9 = "video_server.image.h264-3.max_framerate.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H264_3_MAX_FRAMERATE_1_3M_R16_9_60FPS = "video_server.image.h264-3.max_framerate.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H264_3_MAX_FRAMERATE_1_3M_25FPS = "video_server.image.h264-3.max_framerate.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_3_MAX_FRAMERATE_1_3M_R16_9_25FPS = "video_server.image.h264-3.max_framerate.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_3_MAX_FRAMERATE_1_3M_R16_9_50FPS = "video_server.image.h264-3.max_framerate.1_3m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H264_3_MAX_FRAMERATE_3M_15FPS = "video_server.image.h264-3.max_framerate.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_H264_3_MAX_FRAMERATE_3M_12_5FPS = "video_server.image.h264-3.max_framerate.3m_12_5fps";
        public const string VIDEO_SERVER_IMAGE_H264_3_MIN_FRAMERATE_2M_R16_9 = "video_server.image.h264-3.min_framerate.2m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H264_3_MIN_FRAMERATE_2M_R16_9_60FPS = "video_server.image.h264-3.min_framerate.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H264_3_MIN_FRAMERATE_2M_R16_9_25FPS = "video_server.image.h264-3.min_framerate.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_3_MIN_FRAMERATE_2M_R16_9_50FPS = "video_server.image.h264-3.min_framerate.2m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H264_3_MIN_FRAMERATE_1_3M = "video_server.image.h264-3.min_framerate.1_3m";
        public const string VIDEO_SERVER_IMAGE_H264_3_MIN_FRAMERATE_1_3M_R16_9 = "video_server.image.h264-3.min_framerate.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H264_3_MIN_FRAMERATE_1_3M_R16_9_60FPS = "video_server.image.h264-3.min_framerate.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H264_3_MIN_FRAMERATE_1_3M_25FPS = "video_server.image.h264-3.min_framerate.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_3_MIN_FRAMERATE_1_3M_R16_9_25FPS = "video_server.image.h264-3.min_framerate.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_3_MIN_FRAMERATE_1_3M_R16_9_50FPS = "video_server.image.h264-3.min_framerate.1_3m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H264_3_MIN_FRAMERATE_3M_15FPS = "video_server.image.h264-3.min_framerate.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_H264_3_MIN_FRAMERATE_3M_12_5FPS = "video_server.image.h264-3.min_framerate.3m_12_5fps";
        public const string VIDEO_SERVER_IMAGE_H264_3_VIQS_SUPPORT_MODE = "video_server.image.h264-3.viqs.support_mode";
        public const string VIDEO_SERVER_IMAGE_H264_3_TRANSMISSION_TYPE = "video_server.image.h264-3.transmission_type";
        /// <summary>
        /// The h264-4 block is the last numbered h264 block, again with 46 keys that differ from
        /// h264-3 only in the stream segment.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_H264_4_CONTINUAOUS_STREAMING_PARAMETER = "video_server.image.h264-4.continuaous_streaming.parameter";
        public const string VIDEO_SERVER_IMAGE_H264_4_RESOLUTION = "video_server.image.h264-4.resolution";
        public const string VIDEO_SERVER_IMAGE_H264_4_RESOLUTION_EACH_MODE_2M_R16_9 = "video_server.image.h264-4.resolution_each_mode.2m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H264_4_RESOLUTION_EACH_MODE_2M_R16_9_60FPS = "video_server.image.h264-4.resolution_each_mode.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H264_4_RESOLUTION_EACH_MODE_2M_R16_9_25FPS = "video_server.image.h264-4.resolution_each_mode.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_4_RESOLUTION_EACH_MODE_2M_R16_9_50FPS = "video_server.image.h264-4.resolution_each_mode.2m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H264_4_RESOLUTION_EACH_MODE_1_3M = "video_server.image.h264-4.resolution_each_mode.1_3m";
        public const string VIDEO_SERVER_IMAGE_H264_4_RESOLUTION_EACH_MODE_1_3M_R16_9 = "video_server.image.h264-4.resolution_each_mode.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H264_4_RESOLUTION_EACH_MODE_1_3M_R16_9_60FPS = "video_server.image.h264-4.resolution_each_mode.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H264_4_RESOLUTION_EACH_MODE_1_3M_25FPS = "video_server.image.h264-4.resolution_each_mode.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_4_RESOLUTION_EACH_MODE_1_3M_R16_9_25FPS = "video_server.image.h264-4.resolution_each_mode.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_4_RESOLUTION_EACH_MODE_1_3M_R16_9_50FPS = "video_server.image.h264-4.resolution_each_mode.1_3m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H264_4_RESOLUTION_EACH_MODE_3M_15FPS = "video_server.image.h264-4.resolution_each_mode.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_H264_4_RESOLUTION_EACH_MODE_3M_12_5FPS = "video_server.image.h264-4.resolution_each_mode.3m_12_5fps";
        public const string VIDEO_SERVER_IMAGE_H264_4_QUALITY = "video_server.image.h264-4.quality";
        public const string VIDEO_SERVER_IMAGE_H264_4_QUALITY_VBR = "video_server.image.h264-4.quality_vbr";
        public const string VIDEO_SERVER_IMAGE_H264_4_STREAM_MODE = "video_server.image.h264-4.stream_mode";
        public const string VIDEO_SERVER_IMAGE_H264_4_I_INTERVAL = "video_server.image.h264-4.i_interval";
        public const string VIDEO_SERVER_IMAGE_H264_4_BANDWIDTH = "video_server.image.h264-4.bandwidth";
        public const string VIDEO_SERVER_IMAGE_H264_4_FRAMERATE = "video_server.image.h264-4.framerate";
        public const string VIDEO_SERVER_IMAGE_H264_4_MAX_FRAMERATE_2M_R16_9 = "video_server.image.h264-4.max_framerate.2m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H264_4_MAX_FRAMERATE_2M_R16_9_60FPS = "video_server.image.h264-4.max_framerate.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H264_4_MAX_FRAMERATE_2M_R16_9_25FPS = "video_server.image.h264-4.max_framerate.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_4_MAX_FRAMERATE_2M_R16_9_50FPS = "video_server.image.h264-4.max_framerate.2m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H264_4_MAX_FRAMERATE_1_3M = "video_server.image.h264-4.max_framerate.1_3m";
        public const string VIDEO_SERVER_IMAGE_H264_4_MAX_FRAMERATE_1_3M_R16_9 = "video_server.image.h264-4.max_framerate.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H264_4_MAX_FRAMERATE_1_3M_R16_9_60FPS = "video_server.image.h264-4.max_framerate.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H264_4_MAX_FRAMERATE_1_3M_25FPS = "video_server.image.h264-4.max_framerate.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_4_MAX_FRAMERATE_1_3M_R16_9_25FPS = "video_server.image.h264-4.max_framerate.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_4_MAX_FRAMERATE_1_3M_R16_9_50FPS = "video_server.image.h264-4.max_framerate.1_3m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H264_4_MAX_FRAMERATE_3M_15FPS = "video_server.image.h264-4.max_framerate.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_H264_4_MAX_FRAMERATE_3M_12_5FPS = "video_server.image.h264-4.max_framerate.3m_12_5fps";
        public const string VIDEO_SERVER_IMAGE_H264_4_MIN_FRAMERATE_2M_R16_9 = "video_server.image.h264-4.min_framerate.2m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H264_4_MIN_FRAMERATE_2M_R16_9_60FPS = "video_server.image.h264-4.min_framerate.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H264_4_MIN_FRAMERATE_2M_R16_9_25FPS = "video_server.image.h264-4.min_framerate.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_4_MIN_FRAMERATE_2M_R16_9_50FPS = "video_server.image.h264-4.min_framerate.2m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H264_4_MIN_FRAMERATE_1_3M = "video_server.image.h264-4.min_framerate.1_3m";
        public const string VIDEO_SERVER_IMAGE_H264_4_MIN_FRAMERATE_1_3M_R16_9 = "video_server.image.h264-4.min_framerate.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H264_4_MIN_FRAMERATE_1_3M_R16_9_60FPS = "video_server.image.h264-4.min_framerate.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H264_4_MIN_FRAMERATE_1_3M_25FPS = "video_server.image.h264-4.min_framerate.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_4_MIN_FRAMERATE_1_3M_R16_9_25FPS = "video_server.image.h264-4.min_framerate.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H264_4_MIN_FRAMERATE_1_3M_R16_9_50FPS = "video_server.image.h264-4.min_framerate.1_3m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H264_4_MIN_FRAMERATE_3M_15FPS = "video_server.image.h264-4.min_framerate.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_H264_4_MIN_FRAMERATE_3M_12_5FPS = "video_server.image.h264-4.min_framerate.3m_12_5fps";
        public const string VIDEO_SERVER_IMAGE_H264_4_VIQS_SUPPORT_MODE = "video_server.image.h264-4.viqs.support_mode";
        public const string VIDEO_SERVER_IMAGE_H264_4_TRANSMISSION_TYPE = "video_server.image.h264-4.transmission_type";
        /// <summary>
        /// The first h265 block uses the plain "h265" segment, while smartcoding uses "h265-1".
        /// Unlike the first h264 stream, this block defines stream_mode, bandwidth, quality_vbr and
        /// the other per-stream keys as literals. It holds 44 keys, because its 2m_r16_9
        /// min_framerate keys at 60 and 50 fps sit at the top of the class.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_H265_CONTINUAOUS_STREAMING_PARAMETER = "video_server.image.h265.continuaous_streaming.parameter";
        public const string VIDEO_SERVER_IMAGE_H265_RESOLUTION = "video_server.image.h265.resolution";
        public const string VIDEO_SERVER_IMAGE_H265_RESOLUTION_EACH_MODE_2M_R16_9 = "video_server.image.h265.resolution_each_mode.2m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H265_RESOLUTION_EACH_MODE_2M_R16_9_60FPS = "video_server.image.h265.resolution_each_mode.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H265_RESOLUTION_EACH_MODE_2M_R16_9_25FPS = "video_server.image.h265.resolution_each_mode.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_RESOLUTION_EACH_MODE_2M_R16_9_50FPS = "video_server.image.h265.resolution_each_mode.2m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H265_RESOLUTION_EACH_MODE_1_3M = "video_server.image.h265.resolution_each_mode.1_3m";
        public const string VIDEO_SERVER_IMAGE_H265_RESOLUTION_EACH_MODE_1_3M_R16_9 = "video_server.image.h265.resolution_each_mode.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H265_RESOLUTION_EACH_MODE_1_3M_R16_9_60FPS = "video_server.image.h265.resolution_each_mode.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H265_RESOLUTION_EACH_MODE_1_3M_25FPS = "video_server.image.h265.resolution_each_mode.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_RESOLUTION_EACH_MODE_1_3M_R16_9_25FPS = "video_server.image.h265.resolution_each_mode.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_RESOLUTION_EACH_MODE_1_3M_R16_9_50FPS = "video_server.image.h265.resolution_each_mode.1_3m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H265_RESOLUTION_EACH_MODE_3M_15FPS = "video_server.image.h265.resolution_each_mode.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_H265_RESOLUTION_EACH_MODE_3M_12_5FPS = "video_server.image.h265.resolution_each_mode.3m_12_5fps";
        /// <summary>
        /// The first h265 stream has both quality and quality_vbr as literals, whereas the first
        /// h264 stream has only quality as a literal.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_H265_QUALITY = "video_server.image.h265.quality";
        public const string VIDEO_SERVER_IMAGE_H265_QUALITY_VBR = "video_server.image.h265.quality_vbr";
        public const string VIDEO_SERVER_IMAGE_H265_STREAM_MODE = "video_server.image.h265.stream_mode";
        public const string VIDEO_SERVER_IMAGE_H265_I_INTERVAL = "video_server.image.h265.i_interval";
        public const string VIDEO_SERVER_IMAGE_H265_BANDWIDTH = "video_server.image.h265.bandwidth";
        public const string VIDEO_SERVER_IMAGE_H265_FRAMERATE = "video_server.image.h265.framerate";
        public const string VIDEO_SERVER_IMAGE_H265_MAX_FRAMERATE_2M_R16_9 = "video_server.image.h265.max_framerate.2m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H265_MAX_FRAMERATE_2M_R16_9_60FPS = "video_server.image.h265.max_framerate.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H265_MAX_FRAMERATE_2M_R16_9_25FPS = "video_server.image.h265.max_framerate.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_MAX_FRAMERATE_2M_R16_9_50FPS = "video_server.image.h265.max_framerate.2m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H265_MAX_FRAMERATE_1_3M = "video_server.image.h265.max_framerate.1_3m";
        public const string VIDEO_SERVER_IMAGE_H265_MAX_FRAMERATE_1_3M_R16_9 = "video_server.image.h265.max_framerate.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H265_MAX_FRAMERATE_1_3M_R16_9_60FPS = "video_server.image.h265.max_framerate.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H265_MAX_FRAMERATE_1_3M_25FPS = "video_server.image.h265.max_framerate.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_MAX_FRAMERATE_1_3M_R16_9_25FPS = "video_server.image.h265.max_framerate.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_MAX_FRAMERATE_1_3M_R16_9_50FPS = "video_server.image.h265.max_framerate.1_3m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H265_MAX_FRAMERATE_3M_15FPS = "video_server.image.h265.max_framerate.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_H265_MAX_FRAMERATE_3M_12_5FPS = "video_server.image.h265.max_framerate.3m_12_5fps";
        /// <summary>
        /// Ten min_framerate keys are listed here; with the two at the top of the class the total
        /// is twelve, matching the twelve max_framerate keys above.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_H265_MIN_FRAMERATE_2M_R16_9 = "video_server.image.h265.min_framerate.2m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H265_MIN_FRAMERATE_2M_R16_9_25FPS = "video_server.image.h265.min_framerate.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_MIN_FRAMERATE_1_3M = "video_server.image.h265.min_framerate.1_3m";
        public const string VIDEO_SERVER_IMAGE_H265_MIN_FRAMERATE_1_3M_R16_9 = "video_server.image.h265.min_framerate.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H265_MIN_FRAMERATE_1_3M_R16_9_60FPS = "video_server.image.h265.min_framerate.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H265_MIN_FRAMERATE_1_3M_25FPS = "video_server.image.h265.min_framerate.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_MIN_FRAMERATE_1_3M_R16_9_25FPS = "video_server.image.h265.min_framerate.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_MIN_FRAMERATE_1_3M_R16_9_50FPS = "video_server.image.h265.min_framerate.1_3m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H265_MIN_FRAMERATE_3M_15FPS = "video_server.image.h265.min_framerate.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_H265_MIN_FRAMERATE_3M_12_5FPS = "video_server.image.h265.min_framerate.3m_12_5fps";
        public const string VIDEO_SERVER_IMAGE_H265_VIQS_SUPPORT_MODE = "video_server.image.h265.viqs.support_mode";
        public const string VIDEO_SERVER_IMAGE_H265_TRANSMISSION_TYPE = "video_server.image.h265.transmission_type";
        /// <summary>
        /// The h265-2 block holds the same 46 suffixes as the numbered h264 blocks, with h265-2 as
        /// its stream segment.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_H265_2_CONTINUAOUS_STREAMING_PARAMETER = "video_server.image.h265-2.continuaous_streaming.parameter";
        public const string VIDEO_SERVER_IMAGE_H265_2_RESOLUTION = "video_server.image.h265-2.resolution";
        public const string VIDEO_SERVER_IMAGE_H265_2_RESOLUTION_EACH_MODE_2M_R16_9 = "video_server.image.h265-2.resolution_each_mode.2m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H265_2_RESOLUTION_EACH_MODE_2M_R16_9_60FPS = "video_server.image.h265-2.resolution_each_mode.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H265_2_RESOLUTION_EACH_MODE_2M_R16_9_25FPS = "video_server.image.h265-2.resolution_each_mode.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_2_RESOLUTION_EACH_MODE_2M_R16_9_50FPS = "video_server.image.h265-2.resolution_each_mode.2m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H265_2_RESOLUTION_EACH_MODE_1_3M = "video_server.image.h265-2.resolution_each_mode.1_3m";
        public const string VIDEO_SERVER_IMAGE_H265_2_RESOLUTION_EACH_MODE_1_3M_R16_9 = "video_server.image.h265-2.resolution_each_mode.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H265_2_RESOLUTION_EACH_MODE_1_3M_R16_9_60FPS = "video_server.image.h265-2.resolution_each_mode.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H265_2_RESOLUTION_EACH_MODE_1_3M_25FPS = "video_server.image.h265-2.resolution_each_mode.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_2_RESOLUTION_EACH_MODE_1_3M_R16_9_25FPS = "video_server.image.h265-2.resolution_each_mode.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_2_RESOLUTION_EACH_MODE_1_3M_R16_9_50FPS = "video_server.image.h265-2.resolution_each_mode.1_3m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H265_2_RESOLUTION_EACH_MODE_3M_15FPS = "video_server.image.h265-2.resolution_each_mode.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_H265_2_RESOLUTION_EACH_MODE_3M_12_5FPS = "video_server.image.h265-2.resolution_each_mode.3m_12_5fps";
        public const string VIDEO_SERVER_IMAGE_H265_2_QUALITY = "video_server.image.h265-2.quality";
        public const string VIDEO_SERVER_IMAGE_H265_2_QUALITY_VBR = "video_server.image.h265-2.quality_vbr";
        public const string VIDEO_SERVER_IMAGE_H265_2_STREAM_MODE = "video_server.image.h265-2.stream_mode";
        public const string VIDEO_SERVER_IMAGE_H265_2_I_INTERVAL = "video_server.image.h265-2.i_interval";
        public const string VIDEO_SERVER_IMAGE_H265_2_BANDWIDTH = "video_server.image.h265-2.bandwidth";
        public const string VIDEO_SERVER_IMAGE_H265_2_FRAMERATE = "video_server.image.h265-2.framerate";
        public const string VIDEO_SERVER_IMAGE_H265_2_MAX_FRAMERATE_2M_R16_9 = "video_server.image.h265-2.max_framerate.2m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H265_2_MAX_FRAMERATE_2M_R16_9_60FPS = "video_server.image.h265-2.max_framerate.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H265_2_MAX_FRAMERATE_2M_R16_9_25FPS = "video_server.image.h265-2.max_framerate.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_2_MAX_FRAMERATE_2M_R16_9_50FPS = "video_server.image.h265-2.max_framerate.2m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H265_2_MAX_FRAMERATE_1_3M = "video_server.image.h265-2.max_framerate.1_3m";
        public const string VIDEO_SERVER_IMAGE_H265_2_MAX_FRAMERATE_1_3M_R16_9 = "video_server.image.h265-2.max_framerate.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H265_2_MAX_FRAMERATE_1_3M_R16_9_60FPS = "video_server.image.h265-2.max_framerate.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H265_2_MAX_FRAMERATE_1_3M_25FPS = "video_server.image.h265-2.max_framerate.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_2_MAX_FRAMERATE_1_3M_R16_9_25FPS = "video_server.image.h265-2.max_framerate.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_2_MAX_FRAMERATE_1_3M_R16_9_50FPS = "video_server.image.h265-2.max_framerate.1_3m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H265_2_MAX_FRAMERATE_3M_15FPS = "video_server.image.h265-2.max_framerate.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_H265_2_MAX_FRAMERATE_3M_12_5FPS = "video_server.image.h265-2.max_framerate.3m_12_5fps";
        public const string VIDEO_SERVER_IMAGE_H265_2_MIN_FRAMERATE_2M_R16_9 = "video_server.image.h265-2.min_framerate.2m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H265_2_MIN_FRAMERATE_2M_R16_9_60FPS = "video_server.image.h265-2.min_framerate.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H265_2_MIN_FRAMERATE_2M_R16_9_25FPS = "video_server.image.h265-2.min_framerate.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_2_MIN_FRAMERATE_2M_R16_9_50FPS = "video_server.image.h265-2.min_framerate.2m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H265_2_MIN_FRAMERATE_1_3M = "video_server.image.h265-2.min_framerate.1_3m";
        public const string VIDEO_SERVER_IMAGE_H265_2_MIN_FRAMERATE_1_3M_R16_9 = "video_server.image.h265-2.min_framerate.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H265_2_MIN_FRAMERATE_1_3M_R16_9_60FPS = "video_server.image.h265-2.min_framerate.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H265_2_MIN_FRAMERATE_1_3M_25FPS = "video_server.image.h265-2.min_framerate.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_2_MIN_FRAMERATE_1_3M_R16_9_25FPS = "video_server.image.h265-2.min_framerate.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_2_MIN_FRAMERATE_1_3M_R16_9_50FPS = "video_server.image.h265-2.min_framerate.1_3m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H265_2_MIN_FRAMERATE_3M_15FPS = "video_server.image.h265-2.min_framerate.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_H265_2_MIN_FRAMERATE_3M_12_5FPS = "video_server.image.h265-2.min_framerate.3m_12_5fps";
        public const string VIDEO_SERVER_IMAGE_H265_2_VIQS_SUPPORT_MODE = "video_server.image.h265-2.viqs.support_mode";
        public const string VIDEO_SERVER_IMAGE_H265_2_TRANSMISSION_TYPE = "video_server.image.h265-2.transmission_type";
        /// <summary>
        /// The h265-3 block holds the same 46 suffixes again.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_H265_3_CONTINUAOUS_STREAMING_PARAMETER = "video_server.image.h265-3.continuaous_streaming.parameter";
        public const string VIDEO_SERVER_IMAGE_H265_3_RESOLUTION = "video_server.image.h265-3.resolution";
        public const string VIDEO_SERVER_IMAGE_H265_3_RESOLUTION_EACH_MODE_2M_R16_9 = "video_server.image.h265-3.resolution_each_mode.2m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H265_3_RESOLUTION_EACH_MODE_2M_R16_9_60FPS = "video_server.image.h265-3.resolution_each_mode.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H265_3_RESOLUTION_EACH_MODE_2M_R16_9_25FPS = "video_server.image.h265-3.resolution_each_mode.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_3_RESOLUTION_EACH_MODE_2M_R16_9_50FPS = "video_server.image.h265-3.resolution_each_mode.2m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H265_3_RESOLUTION_EACH_MODE_1_3M = "video_server.image.h265-3.resolution_each_mode.1_3m";
        public const string VIDEO_SERVER_IMAGE_H265_3_RESOLUTION_EACH_MODE_1_3M_R16_9 = "video_server.image.h265-3.resolution_each_mode.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H265_3_RESOLUTION_EACH_MODE_1_3M_R16_9_60FPS = "video_server.image.h265-3.resolution_each_mode.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H265_3_RESOLUTION_EACH_MODE_1_3M_25FPS = "video_server.image.h265-3.resolution_each_mode.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_3_RESOLUTION_EACH_MODE_1_3M_R16_9_25FPS = "video_server.image.h265-3.resolution_each_mode.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_3_RESOLUTION_EACH_MODE_1_3M_R16_9_50FPS = "video_server.image.h265-3.resolution_each_mode.1_3m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H265_3_RESOLUTION_EACH_MODE_3M_15FPS = "video_server.image.h265-3.resolution_each_mode.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_H265_3_RESOLUTION_EACH_MODE_3M_12_5FPS = "video_server.image.h265-3.resolution_each_mode.3m_12_5fps";
        public const string VIDEO_SERVER_IMAGE_H265_3_QUALITY = "video_server.image.h265-3.quality";
        public const string VIDEO_SERVER_IMAGE_H265_3_QUALITY_VBR = "video_server.image.h265-3.quality_vbr";
        public const string VIDEO_SERVER_IMAGE_H265_3_STREAM_MODE = "video_server.image.h265-3.stream_mode";
        public const string VIDEO_SERVER_IMAGE_H265_3_I_INTERVAL = "video_server.image.h265-3.i_interval";
        public const string VIDEO_SERVER_IMAGE_H265_3_BANDWIDTH = "video_server.image.h265-3.bandwidth";
        public const string VIDEO_SERVER_IMAGE_H265_3_FRAMERATE = "video_server.image.h265-3.framerate";
        public const string VIDEO_SERVER_IMAGE_H265_3_MAX_FRAMERATE_2M_R16_9 = "video_server.image.h265-3.max_framerate.2m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H265_3_MAX_FRAMERATE_2M_R16_9_60FPS = "video_server.image.h265-3.max_framerate.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H265_3_MAX_FRAMERATE_2M_R16_9_25FPS = "video_server.image.h265-3.max_framerate.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_3_MAX_FRAMERATE_2M_R16_9_50FPS = "video_server.image.h265-3.max_framerate.2m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H265_3_MAX_FRAMERATE_1_3M = "video_server.image.h265-3.max_framerate.1_3m";
        public const string VIDEO_SERVER_IMAGE_H265_3_MAX_FRAMERATE_1_3M_R16_9 = "video_server.image.h265-3.max_framerate.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H265_3_MAX_FRAMERATE_1_3M_R16_9_60FPS = "video_server.image.h265-3.max_framerate.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H265_3_MAX_FRAMERATE_1_3M_25FPS = "video_server.image.h265-3.max_framerate.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_3_MAX_FRAMERATE_1_3M_R16_9_25FPS = "video_server.image.h265-3.max_framerate.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_3_MAX_FRAMERATE_1_3M_R16_9_50FPS = "video_server.image.h265-3.max_framerate.1_3m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H265_3_MAX_FRAMERATE_3M_15FPS = "video_server.image.h265-3.max_framerate.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_H265_3_MAX_FRAMERATE_3M_12_5FPS = "video_server.image.h265-3.max_framerate.3m_12_5fps";
        public const string VIDEO_SERVER_IMAGE_H265_3_MIN_FRAMERATE_2M_R16_9 = "video_server.image.h265-3.min_framerate.2m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H265_3_MIN_FRAMERATE_2M_R16_9_60FPS = "video_server.image.h265-3.min_framerate.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H265_3_MIN_FRAMERATE_2M_R16_9_25FPS = "video_server.image.h265-3.min_framerate.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_3_MIN_FRAMERATE_2M_R16_9_50FPS = "video_server.image.h265-3.min_framerate.2m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H265_3_MIN_FRAMERATE_1_3M = "video_server.image.h265-3.min_framerate.1_3m";
        public const string VIDEO_SERVER_IMAGE_H265_3_MIN_FRAMERATE_1_3M_R16_9 = "video_server.image.h265-3.min_framerate.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H265_3_MIN_FRAMERATE_1_3M_R16_9_60FPS = "video_server.image.h265-3.min_framerate.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H265_3_MIN_FRAMERATE_1_3M_25FPS = "video_server.image.h265-3.min_framerate.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_3_MIN_FRAMERATE_1_3M_R16_9_25FPS = "video_server.image.h265-3.min_framerate.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_3_MIN_FRAMERATE_1_3M_R16_9_50FPS = "video_server.image.h265-3.min_framerate.1_3m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H265_3_MIN_FRAMERATE_3M_15FPS = "video_server.image.h265-3.min_framerate.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_H265_3_MIN_FRAMERATE_3M_12_5FPS = "video_server.image.h265-3.min_framerate.3m_12_5fps";
        public const string VIDEO_SERVER_IMAGE_H265_3_VIQS_SUPPORT_MODE = "video_server.image.h265-3.viqs.support_mode";
        public const string VIDEO_SERVER_IMAGE_H265_3_TRANSMISSION_TYPE = "video_server.image.h265-3.transmission_type";
        /// <summary>
        /// The h265-4 block holds the same 46 suffixes and closes the per-stream image keys.
        /// </summary>
        public const string VIDEO_SERVER_IMAGE_H265_4_CONTINUAOUS_STREAMING_PARAMETER = "video_server.image.h265-4.continuaous_streaming.parameter";
        public const string VIDEO_SERVER_IMAGE_H265_4_RESOLUTION = "video_server.image.h265-4.resolution";
        public const string VIDEO_SERVER_IMAGE_H265_4_RESOLUTION_EACH_MODE_2M_R16_9 = "video_server.image.h265-4.resolution_each_mode.2m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H265_4_RESOLUTION_EACH_MODE_2M_R16_9_60FPS = "video_server.image.h265-4.resolution_each_mode.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H265_4_RESOLUTION_EACH_MODE_2M_R16_9_25FPS = "video_server.image.h265-4.resolution_each_mode.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_4_RESOLUTION_EACH_MODE_2M_R16_9_50FPS = "video_server.image.h265-4.resolution_each_mode.2m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H265_4_RESOLUTION_EACH_MODE_1_3M = "video_server.image.h265-4.resolution_each_mode.1_3m";
        public const string VIDEO_SERVER_IMAGE_H265_4_RESOLUTION_EACH_MODE_1_3M_R16_9 = "video_server.image.h265-4.resolution_each_mode.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H265_4_RESOLUTION_EACH_MODE_1_3M_R16_9_60FPS = "video_server.image.h265-4.resolution_each_mode.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H265_4_RESOLUTION_EACH_MODE_1_3M_25FPS = "video_server.image.h265-4.resolution_each_mode.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_4_RESOLUTION_EACH_MODE_1_3M_R16_9_25FPS = "video_server.image.h265-4.resolution_each_mode.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_4_RESOLUTION_EACH_MODE_1_3M_R16_9_50FPS = "video_server.image.h265-4.resolution_each_mode.1_3m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H265_4_RESOLUTION_EACH_MODE_3M_15FPS = "video_server.image.h265-4.resolution_each_mode.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_H265_4_RESOLUTION_EACH_MODE_3M_12_5FPS = "video_server.image.h265-4.resolution_each_mode.3m_12_5fps";
        public const string VIDEO_SERVER_IMAGE_H265_4_QUALITY = "video_server.image.h265-4.quality";
        public const string VIDEO_SERVER_IMAGE_H265_4_QUALITY_VBR = "video_server.image.h265-4.quality_vbr";
        public const string VIDEO_SERVER_IMAGE_H265_4_STREAM_MODE = "video_server.image.h265-4.stream_mode";
        public const string VIDEO_SERVER_IMAGE_H265_4_I_INTERVAL = "video_server.image.h265-4.i_interval";
        public const string VIDEO_SERVER_IMAGE_H265_4_BANDWIDTH = "video_server.image.h265-4.bandwidth";
        public const string VIDEO_SERVER_IMAGE_H265_4_FRAMERATE = "video_server.image.h265-4.framerate";
        public const string VIDEO_SERVER_IMAGE_H265_4_MAX_FRAMERATE_2M_R16_9 = "video_server.image.h265-4.max_framerate.2m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H265_4_MAX_FRAMERATE_2M_R16_9_60FPS = "video_server.image.h265-4.max_framerate.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H265_4_MAX_FRAMERATE_2M_R16_9_25FPS = "video_server.image.h265-4.max_framerate.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_4_MAX_FRAMERATE_2M_R16_9_50FPS = "video_server.image.h265-4.max_framerate.2m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H265_4_MAX_FRAMERATE_1_3M = "video_server.image.h265-4.max_framerate.1_3m";
        public const string VIDEO_SERVER_IMAGE_H265_4_MAX_FRAMERATE_1_3M_R16_9 = "video_server.image.h265-4.max_framerate.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H265_4_MAX_FRAMERATE_1_3M_R16_9_60FPS = "video_server.image.h265-4.max_framerate.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H265_4_MAX_FRAMERATE_1_3M_25FPS = "video_server.image.h265-4.max_framerate.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_4_MAX_FRAMERATE_1_3M_R16_9_25FPS = "video_server.image.h265-4.max_framerate.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_4_MAX_FRAMERATE_1_3M_R16_9_50FPS = "video_server.image.h265-4.max_framerate.1_3m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H265_4_MAX_FRAMERATE_3M_15FPS = "video_server.image.h265-4.max_framerate.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_H265_4_MAX_FRAMERATE_3M_12_5FPS = "video_server.image.h265-4.max_framerate.3m_12_5fps";
        public const string VIDEO_SERVER_IMAGE_H265_4_MIN_FRAMERATE_2M_R16_9 = "video_server.image.h265-4.min_framerate.2m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H265_4_MIN_FRAMERATE_2M_R16_9_60FPS = "video_server.image.h265-4.min_framerate.2m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H265_4_MIN_FRAMERATE_2M_R16_9_25FPS = "video_server.image.h265-4.min_framerate.2m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_4_MIN_FRAMERATE_2M_R16_9_50FPS = "video_server.image.h265-4.min_framerate.2m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H265_4_MIN_FRAMERATE_1_3M = "video_server.image.h265-4.min_framerate.1_3m";
        public const string VIDEO_SERVER_IMAGE_H265_4_MIN_FRAMERATE_1_3M_R16_9 = "video_server.image.h265-4.min_framerate.1_3m_r16_9";
        public const string VIDEO_SERVER_IMAGE_H265_4_MIN_FRAMERATE_1_3M_R16_9_60FPS = "video_server.image.h265-4.min_framerate.1_3m_r16_9_60fps";
        public const string VIDEO_SERVER_IMAGE_H265_4_MIN_FRAMERATE_1_3M_25FPS = "video_server.image.h265-4.min_framerate.1_3m_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_4_MIN_FRAMERATE_1_3M_R16_9_25FPS = "video_server.image.h265-4.min_framerate.1_3m_r16_9_25fps";
        public const string VIDEO_SERVER_IMAGE_H265_4_MIN_FRAMERATE_1_3M_R16_9_50FPS = "video_server.image.h265-4.min_framerate.1_3m_r16_9_50fps";
        public const string VIDEO_SERVER_IMAGE_H265_4_MIN_FRAMERATE_3M_15FPS = "video_server.image.h265-4.min_framerate.3m_15fps";
        public const string VIDEO_SERVER_IMAGE_H265_4_MIN_FRAMERATE_3M_12_5FPS = "video_server.image.h265-4.min_framerate.3m_12_5fps";
        public const string VIDEO_SERVER_IMAGE_H265_4_VIQS_SUPPORT_MODE = "video_server.image.h265-4.viqs.support_mode";
        public const string VIDEO_SERVER_IMAGE_H265_4_TRANSMISSION_TYPE = "video_server.image.h265-4.transmission_type";
        /// <summary>
        /// These audio keys cover input number and type, output number and encode type,
        /// transmission, and detection support and mode. The input encode_type key is declared near
        /// the top of the class rather than here.
        /// </summary>
        public const string VIDEO_SERVER_AUDIO_AUDIO_INPUT_NUMBER = "video_server.audio.audio_input.number";
        public const string VIDEO_SERVER_AUDIO_AUDIO_INPUT_TYPE = "video_server.audio.audio_input.type";
        public const string VIDEO_SERVER_AUDIO_AUDIO_OUTPUT_NUMBER = "video_server.audio.audio_output.number";
        public const string VIDEO_SERVER_AUDIO_AUDIO_OUTPUT_ENCODE_TYPE = "video_server.audio.audio_output.encode_type";
        public const string VIDEO_SERVER_AUDIO_TRANSMISSION = "video_server.audio.transmission";
        public const string VIDEO_SERVER_AUDIO_AUDIO_DETECT_SUPPORTED = "video_server.audio.audio_detect.supported";
        public const string VIDEO_SERVER_AUDIO_AUDIO_DETECT_MODE = "video_server.audio.audio_detect.mode";
        /// <summary>
        /// These keys sit directly under video_server.sdcard. replay_mp4.supported and
        /// replay_mp4.audio_supported are siblings, and audio_supported is a single segment rather
        /// than audio.supported. pwlock and integrity_check each end in a supported leaf.
        /// </summary>
        public const string VIDEO_SERVER_SDCARD_SUPPORTED = "video_server.sdcard.supported";
        public const string VIDEO_SERVER_SDCARD_SLOT_NUM = "video_server.sdcard.slot_num";
        public const string VIDEO_SERVER_SDCARD_MEDIA_TYPE = "video_server.sdcard.media_type";
        public const string VIDEO_SERVER_SDCARD_RECORDING_STREAM_NUMBER = "video_server.sdcard.recording_stream.number";
        public const string VIDEO_SERVER_SDCARD_PWLOCK_SUPPORTED = "video_server.sdcard.pwlock.supported";
        public const string VIDEO_SERVER_SDCARD_INTEGRITY_CHECK_SUPPORTED = "video_server.sdcard.integrity_check.supported";
        public const string VIDEO_SERVER_SDCARD_REPLAY_MP4_SUPPORTED = "video_server.sdcard.replay_mp4.supported";
        public const string VIDEO_SERVER_SDCARD_REPLAY_MP4_AUDIO_SUPPORTED = "video_server.sdcard.replay_mp4.audio_supported";
        public const string VIDEO_SERVER_SDCARD_MP4_TYPE = "video_server.sdcard.mp4.type";
        public const string VIDEO_SERVER_SDCARD_MP4_SIZE = "video_server.sdcard.mp4.size";
        public const string VIDEO_SERVER_SDCARD_LIST_TYPE = "video_server.sdcard.list_type";
        /// <summary>
        /// nw_bandwidth, ipv6, https and 802_1x sit under video_server.network. ipv6 and https end
        /// in a supported leaf, while 802_1x is a leaf itself and its segment begins with a digit.
        /// </summary>
        public const string VIDEO_SERVER_NETWORK_NW_BANDWIDTH = "video_server.network.nw_bandwidth";
        public const string VIDEO_SERVER_NETWORK_IPV6_SUPPORTED = "video_server.network.ipv6.supported";
        public const string VIDEO_SERVER_NETWORK_HTTPS_SUPPORTED = "video_server.network.https.supported";
        public const string VIDEO_SERVER_NETWORK_802_1X = "video_server.network.802_1x";
        /// <summary>
        /// The vmd group has a supported flag, an area_num key, and sixteen coordinate-bound keys.
        /// Those follow "video_server.vmd.area{variant}.{axis}.{bound}", with variant "", "_4_3",
        /// "_16_9" or "_16_9_rotate", giving 4 × 2 × 2 = 16. For example, variant "_16_9", axis "y"
        /// and bound "max" gives VIDEO_SERVER_VMD_AREA_16_9_Y_MAX. The bound words match STR_MIN
        /// and STR_MAX.
        /// </summary>
        public const string VIDEO_SERVER_VMD_SUPPORTED = "video_server.vmd.supported";
        public const string VIDEO_SERVER_VMD_AREA_NUM = "video_server.vmd.area_num";
        public const string VIDEO_SERVER_VMD_AREA_X_MIN = "video_server.vmd.area.x.min";
        public const string VIDEO_SERVER_VMD_AREA_X_MAX = "video_server.vmd.area.x.max";
        public const string VIDEO_SERVER_VMD_AREA_Y_MIN = "video_server.vmd.area.y.min";
        public const string VIDEO_SERVER_VMD_AREA_Y_MAX = "video_server.vmd.area.y.max";
        public const string VIDEO_SERVER_VMD_AREA_4_3_X_MIN = "video_server.vmd.area_4_3.x.min";
        public const string VIDEO_SERVER_VMD_AREA_4_3_X_MAX = "video_server.vmd.area_4_3.x.max";
        public const string VIDEO_SERVER_VMD_AREA_4_3_Y_MIN = "video_server.vmd.area_4_3.y.min";
        public const string VIDEO_SERVER_VMD_AREA_4_3_Y_MAX = "video_server.vmd.area_4_3.y.max";
        public const string VIDEO_SERVER_VMD_AREA_16_9_X_MIN = "video_server.vmd.area_16_9.x.min";
        public const string VIDEO_SERVER_VMD_AREA_16_9_X_MAX = "video_server.vmd.area_16_9.x.max";
        public const string VIDEO_SERVER_VMD_AREA_16_9_Y_MIN = "video_server.vmd.area_16_9.y.min";
        public const string VIDEO_SERVER_VMD_AREA_16_9_Y_MAX = "video_server.vmd.area_16_9.y.max";
        public const string VIDEO_SERVER_VMD_AREA_16_9_ROTATE_X_MIN = "video_server.vmd.area_16_9_rotate.x.min";
        public const string VIDEO_SERVER_VMD_AREA_16_9_ROTATE_X_MAX = "video_server.vmd.area_16_9_rotate.x.max";
        public const string VIDEO_SERVER_VMD_AREA_16_9_ROTATE_Y_MIN = "video_server.vmd.area_16_9_rotate.y.min";
        public const string VIDEO_SERVER_VMD_AREA_16_9_ROTATE_Y_MAX = "video_server.vmd.area_16_9_rotate.y.max";
        /// <summary>
        /// These two keys each end in a step leaf, one under detect_sens and one under
        /// detect_area_size.
        /// </summary>
        public const string VIDEO_SERVER_VMD_DETECT_SENS_STEP = "video_server.vmd.detect_sens.step";
        public const string VIDEO_SERVER_VMD_DETECT_AREA_SIZE_STEP = "video_server.vmd.detect_area_size.step";
        /// <summary>
        /// ivmd has a supported flag, a mode key and a condition_num key, all one level below ivmd.
        /// </summary>
        public const string VIDEO_SERVER_IVMD_SUPPORTED = "video_server.ivmd.supported";
        public const string VIDEO_SERVER_IVMD_MODE = "video_server.ivmd.mode";
        public const string VIDEO_SERVER_IVMD_CONDITION_NUM = "video_server.ivmd.condition_num";
        /// <summary>
        /// meta.type sits under video_server.meta, separate from the onvif metatype keys that
        /// follow.
        /// </summary>
        public const string VIDEO_SERVER_META_TYPE = "video_server.meta.type";
        /// <summary>
        /// onvif.metatype is a key and also the parent of its analytics and event children.
        /// metastream.supported sits beside it under onvif rather than under metatype.
        /// </summary>
        public const string VIDEO_SERVER_ONVIF_SUPPORTED = "video_server.onvif.supported";
        public const string VIDEO_SERVER_ONVIF_METASTREAM_SUPPORTED = "video_server.onvif.metastream.supported";
        public const string VIDEO_SERVER_ONVIF_METATYPE = "video_server.onvif.metatype";
        public const string VIDEO_SERVER_ONVIF_METATYPE_ANALYTICS = "video_server.onvif.metatype.analytics";
        public const string VIDEO_SERVER_ONVIF_METATYPE_EVENT = "video_server.onvif.metatype.event";
        public const string VIDEO_SERVER_BESTSHOT_SUPPORTED = "video_server.bestshot.supported";
        public const string VIDEO_SERVER_SMARTCODING_SUPPORTED = "video_server.smartcoding.supported";
        public const string VIDEO_SERVER_SMARTCODING_STREAM = "video_server.smartcoding.stream";
        public const string VIDEO_SERVER_SMARTCODING_TYPE = "video_server.smartcoding.type";
        /// <summary>
        /// The smartcoding per-stream keys name the first stream "h265-1" and "h264-1". Each
        /// first-stream group has five keys: gop supported, gop parameter, smartface, smartpskip
        /// and autoviqs. Streams 2 to 4 have four each, without smartface, giving 5 + 3 × 4 = 17
        /// per codec and 34 in all. For example, "video_server.smartcoding." + "h264-3" +
        /// ".gop.parameter" equals VIDEO_SERVER_SMARTCODING_H264_3_GOP_PARAMETER.
        /// </summary>
        public const string VIDEO_SERVER_SMARTCODING_H265_1_GOP_SUPPORTED = "video_server.smartcoding.h265-1.gop.supported";
        public const string VIDEO_SERVER_SMARTCODING_H265_1_GOP_PARAMETER = "video_server.smartcoding.h265-1.gop.parameter";
        public const string VIDEO_SERVER_SMARTCODING_H265_1_SMARTFACE_SUPPORTED = "video_server.smartcoding.h265-1.smartface.supported";
        public const string VIDEO_SERVER_SMARTCODING_H265_1_SMARTPSKIP_SUPPORTED = "video_server.smartcoding.h265-1.smartpskip.supported";
        public const string VIDEO_SERVER_SMARTCODING_H265_1_AUTOVIQS_SUPPORTED = "video_server.smartcoding.h265-1.autoviqs.supported";
        public const string VIDEO_SERVER_SMARTCODING_H265_2_GOP_SUPPORTED = "video_server.smartcoding.h265-2.gop.supported";
        public const string VIDEO_SERVER_SMARTCODING_H265_2_GOP_PARAMETER = "video_server.smartcoding.h265-2.gop.parameter";
        public const string VIDEO_SERVER_SMARTCODING_H265_2_SMARTPSKIP_SUPPORTED = "video_server.smartcoding.h265-2.smartpskip.supported";
        public const string VIDEO_SERVER_SMARTCODING_H265_2_AUTOVIQS_SUPPORTED = "video_server.smartcoding.h265-2.autoviqs.supported";
        public const string VIDEO_SERVER_SMARTCODING_H265_3_GOP_SUPPORTED = "video_server.smartcoding.h265-3.gop.supported";
        public const string VIDEO_SERVER_SMARTCODING_H265_3_GOP_PARAMETER = "video_server.smartcoding.h265-3.gop.parameter";
        public const string VIDEO_SERVER_SMARTCODING_H265_3_SMARTPSKIP_SUPPORTED = "video_server.smartcoding.h265-3.smartpskip.supported";
        public const string VIDEO_SERVER_SMARTCODING_H265_3_AUTOVIQS_SUPPORTED = "video_server.smartcoding.h265-3.autoviqs.supported";
        public const string VIDEO_SERVER_SMARTCODING_H265_4_GOP_SUPPORTED = "video_server.smartcoding.h265-4.gop.supported";
        public const string VIDEO_SERVER_SMARTCODING_H265_4_GOP_PARAMETER = "video_server.smartcoding.h265-4.gop.parameter";
        public const string VIDEO_SERVER_SMARTCODING_H265_4_SMARTPSKIP_SUPPORTED = "video_server.smartcoding.h265-4.smartpskip.supported";
        public const string VIDEO_SERVER_SMARTCODING_H265_4_AUTOVIQS_SUPPORTED = "video_server.smartcoding.h265-4.autoviqs.supported";
        /// <summary>
        /// The h264 smartcoding keys repeat the h265 layout above with the codec segment changed,
        /// including smartface for the first stream only.
        /// </summary>
        public const string VIDEO_SERVER_SMARTCODING_H264_1_GOP_SUPPORTED = "video_server.smartcoding.h264-1.gop.supported";
        public const string VIDEO_SERVER_SMARTCODING_H264_1_GOP_PARAMETER = "video_server.smartcoding.h264-1.gop.parameter";
        public const string VIDEO_SERVER_SMARTCODING_H264_1_SMARTFACE_SUPPORTED = "video_server.smartcoding.h264-1.smartface.supported";
        public const string VIDEO_SERVER_SMARTCODING_H264_1_SMARTPSKIP_SUPPORTED = "video_server.smartcoding.h264-1.smartpskip.supported";
        public const string VIDEO_SERVER_SMARTCODING_H264_1_AUTOVIQS_SUPPORTED = "video_server.smartcoding.h264-1.autoviqs.supported";
        public const string VIDEO_SERVER_SMARTCODING_H264_2_GOP_SUPPORTED = "video_server.smartcoding.h264-2.gop.supported";
        public const string VIDEO_SERVER_SMARTCODING_H264_2_GOP_PARAMETER = "video_server.smartcoding.h264-2.gop.parameter";
        public const string VIDEO_SERVER_SMARTCODING_H264_2_SMARTPSKIP_SUPPORTED = "video_server.smartcoding.h264-2.smartpskip.supported";
        public const string VIDEO_SERVER_SMARTCODING_H264_2_AUTOVIQS_SUPPORTED = "video_server.smartcoding.h264-2.autoviqs.supported";
        public const string VIDEO_SERVER_SMARTCODING_H264_3_GOP_SUPPORTED = "video_server.smartcoding.h264-3.gop.supported";
        public const string VIDEO_SERVER_SMARTCODING_H264_3_GOP_PARAMETER = "video_server.smartcoding.h264-3.gop.parameter";
        public const string VIDEO_SERVER_SMARTCODING_H264_3_SMARTPSKIP_SUPPORTED = "video_server.smartcoding.h264-3.smartpskip.supported";
        public const string VIDEO_SERVER_SMARTCODING_H264_3_AUTOVIQS_SUPPORTED = "video_server.smartcoding.h264-3.autoviqs.supported";
        public const string VIDEO_SERVER_SMARTCODING_H264_4_GOP_SUPPORTED = "video_server.smartcoding.h264-4.gop.supported";
        public const string VIDEO_SERVER_SMARTCODING_H264_4_GOP_PARAMETER = "video_server.smartcoding.h264-4.gop.parameter";
        public const string VIDEO_SERVER_SMARTCODING_H264_4_SMARTPSKIP_SUPPORTED = "video_server.smartcoding.h264-4.smartpskip.supported";
        public const string VIDEO_SERVER_SMARTCODING_H264_4_AUTOVIQS_SUPPORTED = "video_server.smartcoding.h264-4.autoviqs.supported";
        /// <summary>
        /// The segment get_io2 carries its digit inside the segment text, so splitting on '.' keeps
        /// it together with get_io.
        /// </summary>
        public const string VIDEO_SERVER_ALARM_GET_IO2_FORMAT = "video_server.alarm.get_io2.format";

        /// <summary>
        /// The extension root holds three keys. The option_unit front and back keys each end in
        /// supported, and custom_language.html.supported sits at the same depth.
        /// </summary>
        public const string EXTENSION_CUSTOM_LANGUAGE_HTML_SUPPORTED = "extension.custom_language.html.supported";
        public const string EXTENSION_OPTION_UNIT_FRONT_SUPPORTED = "extension.option_unit.front.supported";
        public const string EXTENSION_OPTION_UNIT_BACK_SUPPORTED = "extension.option_unit.back.supported";

        /// <summary>
        /// The two nwservice keys sit under different second segments, and a video_server key is
        /// declared between them. Declaration order has no effect on const values, so grouping by
        /// root means reading the key text, not the position.
        /// </summary>
        public const string NWSERVICE_MIEMASUNET_PRO_SD_EDGERECORDING_SUPPORTED = "nwservice.miemasunet_pro.sd_edgerecording.supported";
        public const string VIDEO_SERVER_SCHEDULE_SCENE_AUTO_SUPPORTED = "video_server.schedule_scene_auto.supported";
        public const string NWSERVICE_MIEMASUNET_NEWSERVICE_SUPPORTED = "nwservice.miemasunet.newservice.supported";

        /// <summary>
        /// This is the only key under the hardware root. Like the two common keys, it has just two
        /// segments.
        /// </summary>
        public const string HARDWARE_POE = "hardware.poe";

        #endregion
    }
}
