/*
 * Builds the default camera scene presets that are serialized to XML. Each SceneFileData pairs a
 * scene description (target, place, IR condition, speed, direction) with the image modes it covers
 * and an ordered list of CGI key/value settings. A static constructor builds all shared data once,
 * in a fixed order. First it sorts every ImageModeT into human and car groups by its target
 * ImageFpsT value. Then it resolves the CGI key and value strings, wraps them into
 * KeyValueParamData entries, and assembles those entries into per-scene lists. Init replaces
 * SceneFiles with 32 scenes built from these static lists, human scenes first, and stamps format
 * version "007".
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Xml
{
    /// <summary>
    /// The static fields below are shared by every instance, and nothing in this class writes them
    /// after the static constructor; SceneFiles and XMLFormatVersion belong to each instance and
    /// are filled by Init.
    /// </summary>
    public class SceneFileAllData : XmlDataBase
    {
        /// <summary>
        /// Runs once, before the first instance is created or any static member is used. The order
        /// of the five calls matters: the entry builder reads the key and value strings, and the
        /// list builder reads the entries. Reordering would hand null strings to the entries and
        /// null items to the lists, with no error raised here. If any step throws, the runtime
        /// reports a TypeInitializationException on every later use of the type.
        /// </summary>
        static SceneFileAllData()
        {
            // Image-mode grouping depends only on ImageModeInfoMgrBase, not on the CGI data, so it
            // can run first; that singleton must already be usable while this type is being
            // initialized.
            MakeImageModeList();
            // Key strings and value strings must both exist before MakeCgiSceneParamData combines
            // them.
            MakeCgiKeyStr();
            MakeCgiValueStr();
            MakeCgiSceneParamData();
            MakeCgiSceneParamDataList();
        }

        /// <summary>
        /// Assembles one ordered setting list per scene variant. Each human list starts with the
        /// same six boost entries, followed by four entries chosen by place and IR condition. Car
        /// lists are written out in full and differ only by speed and direction. Every list is a
        /// new List object, so adding to one never changes another, even where two lists were
        /// copied from the same base.
        /// </summary>
        private static void MakeCgiSceneParamDataList()
        {
            // Two entries, both flagged ImageQualityBoostOn.
            m_Human_ImageQualityBoostOn = new List<KeyValueParamData>
            {
                m_H264FPRIORITY_VBR,
                m_STREAM_QUAL_0
            };
            // Four entries, each flagged ContrastBoostOn; their values are the literal strings set
            // in MakeCgiValueStr.
            m_Human_ContrastBoostOn = new List<KeyValueParamData>
            {
                m_CONTRAST_LEVEL_192,
                m_CHROMA_154,
                m_APERTURE_19,
                m_PEDESTAL_115
            };

            // Concatenation keeps order: the two image-quality entries come first, then the four
            // contrast entries, giving the six-entry prefix shared by every human list below.
            m_Human_ImageQualityBoostOn_And_ContrastBoostOn = new List<KeyValueParamData>();
            m_Human_ImageQualityBoostOn_And_ContrastBoostOn.AddRange(m_Human_ImageQualityBoostOn);
            m_Human_ImageQualityBoostOn_And_ContrastBoostOn.AddRange(m_Human_ContrastBoostOn);

            // Copies the six-entry base and appends four entries, so each human list has ten. For
            // built-in IR, MEGASD is on and black-and-white uses Auto2. All nine human lists end
            // with ATW1 white balance.
            m_Human_50Hz_InIR_Auto2 = new List<KeyValueParamData>(m_Human_ImageQualityBoostOn_And_ContrastBoostOn)
            {
                m_MEGASD_On,
                m_ALCELC_Hz50,
                m_BW_Auto2,
                m_WHITEBAL_ATW1
            };
            // External IR differs from built-in IR in two entries: MEGASD is off and
            // black-and-white uses Auto1.
            m_Human_50Hz_ExtIR_Auto1 = new List<KeyValueParamData>(m_Human_ImageQualityBoostOn_And_ContrastBoostOn)
            {
                m_MEGASD_Off,
                m_ALCELC_Hz50,
                m_BW_Auto1,
                m_WHITEBAL_ATW1
            };
            // With no IR, MEGASD is on again and black-and-white is set to Off.
            m_Human_50Hz_NoIR_Off = new List<KeyValueParamData>(m_Human_ImageQualityBoostOn_And_ContrastBoostOn)
            {
                m_MEGASD_On,
                m_ALCELC_Hz50,
                m_BW_Off,
                m_WHITEBAL_ATW1
            };

            // Same three IR variants as the 50Hz group; only the ALCELC entry switches to the 60Hz
            // value.
            m_Human_60Hz_InIR_Auto2 = new List<KeyValueParamData>(m_Human_ImageQualityBoostOn_And_ContrastBoostOn)
            {
                m_MEGASD_On,
                m_ALCELC_Hz60,
                m_BW_Auto2,
                m_WHITEBAL_ATW1
            };
            m_Human_60Hz_ExtIR_Auto1 = new List<KeyValueParamData>(m_Human_ImageQualityBoostOn_And_ContrastBoostOn)
            {
                m_MEGASD_Off,
                m_ALCELC_Hz60,
                m_BW_Auto1,
                m_WHITEBAL_ATW1
            };
            m_Human_60Hz_NoIR_Off = new List<KeyValueParamData>(m_Human_ImageQualityBoostOn_And_ContrastBoostOn)
            {
                m_MEGASD_On,
                m_ALCELC_Hz60,
                m_BW_Off,
                m_WHITEBAL_ATW1
            };

            // Outdoor variants use the shutter value for ALCELC instead of the 50Hz or 60Hz value;
            // the IR-dependent entries match the indoor groups.
            m_Human_OutDoor_InIR_Auto2 = new List<KeyValueParamData>(m_Human_ImageQualityBoostOn_And_ContrastBoostOn)
            {
                m_MEGASD_On,
                m_ALCELC_Shutter,
                m_BW_Auto2,
                m_WHITEBAL_ATW1
            };
            m_Human_OutDoor_ExtIR_Auto1 = new List<KeyValueParamData>(m_Human_ImageQualityBoostOn_And_ContrastBoostOn)
            {
                m_MEGASD_Off,
                m_ALCELC_Shutter,
                m_BW_Auto1,
                m_WHITEBAL_ATW1
            };
            m_Human_OutDoor_NoIR_Off = new List<KeyValueParamData>(m_Human_ImageQualityBoostOn_And_ContrastBoostOn)
            {
                m_MEGASD_On,
                m_ALCELC_Shutter,
                m_BW_Off,
                m_WHITEBAL_ATW1
            };

            // Car lists contain none of the human boost entries and no white-balance or
            // black-and-white entry. Front-direction lists have eight entries: MEGASD off, shutter
            // ALCELC, a sensitivity value, auto-adjust off, BLC Hlc with HLC level 5, AGC 4 and
            // contrast auto off. Over 50 at the front uses the 1/2000s sensitivity value.
            m_Car_InIR_More50_Front = new List<KeyValueParamData>
            {
                m_MEGASD_Off,
                m_ALCELC_Shutter,
                m_SENSITIVITY_1_2000s,
                m_AUTO_ADJUST_Off,
                m_BLC_Hlc,
                m_HLCLEVEL_5,
                m_AGC_4,
                m_CONTRAST_AUTO_Off
            };
            // Behind-direction lists have seven entries: MEGASD is on, BLC is Off, and there is no
            // HLC level entry, which appears only in lists whose BLC entry is Hlc. Over 50 from
            // behind uses the 1/1000s value.
            m_Car_InIR_More50_Behind = new List<KeyValueParamData>
            {
                m_MEGASD_On,
                m_ALCELC_Shutter,
                m_SENSITIVITY_1_1000s,
                m_AUTO_ADJUST_Off,
                m_BLC_Off,
                m_AGC_4,
                m_CONTRAST_AUTO_Off
            };
            // Under 50 uses 1/500s in both directions, so the two under-50 lists differ only in
            // MEGASD and the BLC/HLC entries.
            m_Car_InIR_Less50_Front = new List<KeyValueParamData>
            {
                m_MEGASD_Off,
                m_ALCELC_Shutter,
                m_SENSITIVITY_1_500s,
                m_AUTO_ADJUST_Off,
                m_BLC_Hlc,
                m_HLCLEVEL_5,
                m_AGC_4,
                m_CONTRAST_AUTO_Off
            };
            m_Car_InIR_Less50_Behind = new List<KeyValueParamData>
            {
                m_MEGASD_On,
                m_ALCELC_Shutter,
                m_SENSITIVITY_1_500s,
                m_AUTO_ADJUST_Off,
                m_BLC_Off,
                m_AGC_4,
                m_CONTRAST_AUTO_Off
            };

            // The four external-IR car lists hold the same entries in the same order as the
            // built-in IR ones. They are separate list objects, so either set can be changed
            // without touching the other.
            m_Car_ExtIr_More50_Front = new List<KeyValueParamData>
            {
                m_MEGASD_Off,
                m_ALCELC_Shutter,
                m_SENSITIVITY_1_2000s,
                m_AUTO_ADJUST_Off,
                m_BLC_Hlc,
                m_HLCLEVEL_5,
                m_AGC_4,
                m_CONTRAST_AUTO_Off
            };
            m_Car_ExtIR_More50_Behind = new List<KeyValueParamData>
            {
                m_MEGASD_On,
                m_ALCELC_Shutter,
                m_SENSITIVITY_1_1000s,
                m_AUTO_ADJUST_Off,
                m_BLC_Off,
                m_AGC_4,
                m_CONTRAST_AUTO_Off
            };
            m_Car_ExtIR_Less50_Front = new List<KeyValueParamData>
            {
                m_MEGASD_Off,
                m_ALCELC_Shutter,
                m_SENSITIVITY_1_500s,
                m_AUTO_ADJUST_Off,
                m_BLC_Hlc,
                m_HLCLEVEL_5,
                m_AGC_4,
                m_CONTRAST_AUTO_Off
            };
            m_Car_ExtIR_Less50_Behind = new List<KeyValueParamData>
            {
                m_MEGASD_On,
                m_ALCELC_Shutter,
                m_SENSITIVITY_1_500s,
                m_AUTO_ADJUST_Off,
                m_BLC_Off,
                m_AGC_4,
                m_CONTRAST_AUTO_Off
            };
        }

        /// <summary>
        /// Wraps each key string and value string into a KeyValueParamData. Entries that share a
        /// key, such as the three ALCELC values, are alternatives: no list built from them holds
        /// two entries with the same key. Only the six boost entries set Flag, which holds the
        /// SceneParamFlagT member name returned by ToString and marks the boost group each entry
        /// belongs to.
        /// </summary>
        private static void MakeCgiSceneParamData()
        {
            // Both MEGASD entries use the EnableT On and Off strings.
            m_MEGASD_On = new KeyValueParamData
            {
                SetDataParamString = m_StrMEGASD,
                SetDataValueString = m_StrMEGASD_On,
            };
            m_MEGASD_Off = new KeyValueParamData
            {
                SetDataParamString = m_StrMEGASD,
                SetDataValueString = m_StrMEGASD_Off,
            };
            // One key with three alternatives: 50Hz and 60Hz for indoor human scenes, and shutter
            // for outdoor human scenes and for every car scene.
            m_ALCELC_Hz50 = new KeyValueParamData
            {
                SetDataParamString = m_StrALCELC,
                SetDataValueString = m_StrALCELC_Hz50,
            };
            m_ALCELC_Hz60 = new KeyValueParamData
            {
                SetDataParamString = m_StrALCELC,
                SetDataValueString = m_StrALCELC_Hz60,
            };
            m_ALCELC_Shutter = new KeyValueParamData
            {
                SetDataParamString = m_StrALCELC,
                SetDataValueString = m_StrALCELC_Shutter,
            };
            // Only the two automatic black-and-white entries set SimpleString; the Off entry and
            // all other entries leave it unset.
            m_BW_Auto1 = new KeyValueParamData
            {
                SetDataParamString = m_StrBW,
                SetDataValueString = m_StrBW_Auto1,
                SimpleString = m_StrBW_Auto1
            };
            m_BW_Auto2 = new KeyValueParamData
            {
                SetDataParamString = m_StrBW,
                SetDataValueString = m_StrBW_Auto2,
                SimpleString = m_StrBW_Auto1
            };
            m_BW_Off = new KeyValueParamData
            {
                SetDataParamString = m_StrBW,
                SetDataValueString = m_StrBW_Off,
            };
            // The single white-balance entry, used by every human list and by no car list.
            m_WHITEBAL_ATW1 = new KeyValueParamData
            {
                SetDataParamString = m_StrWHITEBAL,
                SetDataValueString = m_StrWHITEBAL_ATW1,
            };
            // Three sensitivity entries share one key; the car lists choose among them by speed
            // and direction.
            m_SENSITIVITY_1_2000s = new KeyValueParamData
            {
                SetDataParamString = m_StrSENSITIVITY,
                SetDataValueString = m_StrSENSITIVITY_1_2000s,
            };
            m_SENSITIVITY_1_1000s = new KeyValueParamData
            {
                SetDataParamString = m_StrSENSITIVITY,
                SetDataValueString = m_StrSENSITIVITY_1_1000s,
            };
            m_SENSITIVITY_1_500s = new KeyValueParamData
            {
                SetDataParamString = m_StrSENSITIVITY,
                SetDataValueString = m_StrSENSITIVITY_1_500s,
            };
            // Auto-adjust has its own key but takes its value from the EnableT.Off string (see
            // MakeCgiValueStr), so it depends on that string already being set.
            m_AUTO_ADJUST_Off = new KeyValueParamData
            {
                SetDataParamString = m_StrAUTO,
                SetDataValueString = m_StrAUTO_ADJUST_Off,
            };
            // BLC Hlc is used only by front-direction car lists, and BLC Off only by
            // behind-direction ones.
            m_BLC_Hlc = new KeyValueParamData
            {
                SetDataParamString = m_StrBLC,
                SetDataValueString = m_StrBLC_Hlc,
            };
            m_BLC_Off = new KeyValueParamData
            {
                SetDataParamString = m_StrBLC,
                SetDataValueString = m_StrBLC_Off,
            };
            // HLC level and AGC use literal numeric strings rather than enum-derived ones.
            m_HLCLEVEL_5 = new KeyValueParamData
            {
                SetDataParamString = m_StrHLCLEVEL,
                SetDataValueString = m_StrHLCLEVEL_5,
            };
            m_AGC_4 = new KeyValueParamData
            {
                SetDataParamString = m_StrAGC,
                SetDataValueString = m_StrAGC_4,
            };
            // Keyed by Contrast_auto, which is distinct from the Contrast_level key used by the
            // 192 entry, so the two never collide as keys.
            m_CONTRAST_AUTO_Off = new KeyValueParamData
            {
                SetDataParamString = m_StrCONTRAST,
                SetDataValueString = m_StrCONTRAST_AUTO_Off,
            };

            // Both image-quality entries carry ImageQualityBoostOn; together they form
            // m_Human_ImageQualityBoostOn.
            m_H264FPRIORITY_VBR = new KeyValueParamData
            {
                SetDataParamString = m_StrH264FPRIORITY,
                SetDataValueString = m_StrH264FPRIORITY_VBR,
                Flag = SceneParamFlagT.ImageQualityBoostOn.ToString()
            };
            m_STREAM_QUAL_0 = new KeyValueParamData
            {
                SetDataParamString = m_StrSTREAM_QUAL,
                SetDataValueString = m_StrSTREAM_QUAL_0,
                Flag = SceneParamFlagT.ImageQualityBoostOn.ToString()
            };

            // These four carry ContrastBoostOn and form m_Human_ContrastBoostOn; their values are
            // numbers stored as strings.
            m_CONTRAST_LEVEL_192 = new KeyValueParamData
            {
                SetDataParamString = m_StrCONTRAST_Level,
                SetDataValueString = m_StrCONTRAST_LEVEL_192,
                Flag = SceneParamFlagT.ContrastBoostOn.ToString()
            };
            m_CHROMA_154 = new KeyValueParamData
            {
                SetDataParamString = m_StrCHROMA,
                SetDataValueString = m_StrCHROMA_154,
                Flag = SceneParamFlagT.ContrastBoostOn.ToString()
            };
            m_APERTURE_19 = new KeyValueParamData
            {
                SetDataParamString = m_StrAPERTURE,
                SetDataValueString = m_StrAPERTURE_19,
                Flag = SceneParamFlagT.ContrastBoostOn.ToString()
            };
            m_PEDESTAL_115 = new KeyValueParamData
            {
                SetDataParamString = m_StrPEDESTAL,
                SetDataValueString = m_StrPEDESTAL_115,
                Flag = SceneParamFlagT.ContrastBoostOn.ToString()
            };
        }

        /// <summary>
        /// Resolves the value strings. Most are the Value of the attribute that
        /// CommonResource.GetEnumAttributeByField returns for an enum member, so the text is
        /// defined on the enum member. A few are literal strings. If the lookup returned null for a
        /// member, the .Value access would throw and type initialization would fail. This must run
        /// before MakeCgiSceneParamData.
        /// </summary>
        private static void MakeCgiValueStr()
        {
            m_StrMEGASD_On = CommonResource.GetEnumAttributeByField(EnableT.On).Value;
            m_StrMEGASD_Off = CommonResource.GetEnumAttributeByField(EnableT.Off).Value;

            // The two frequency values come from AlcElcT.flickeress and AlcElcT.flickeress_60; the
            // shutter value is a plain CommonResource string rather than an enum attribute.
            m_StrALCELC_Hz50 = CommonResource.GetEnumAttributeByField(AlcElcT.flickeress).Value;
            m_StrALCELC_Hz60 = CommonResource.GetEnumAttributeByField(AlcElcT.flickeress_60).Value;
            m_StrALCELC_Shutter = CommonResource.ALCELC_Shutter;

            // Auto1 comes from the IR-light-off member and Auto2 from the IR-light-on member of
            // BlackWhiteT. Built-in IR human scenes get Auto2 and external IR scenes get Auto1.
            m_StrBW_Auto1 = CommonResource.GetEnumAttributeByField(BlackWhiteT.Auto1IRLightOff).Value;
            m_StrBW_Auto2 = CommonResource.GetEnumAttributeByField(BlackWhiteT.Auto2IRLightOn).Value;
            m_StrBW_Off = CommonResource.GetEnumAttributeByField(BlackWhiteT.Off).Value;

            m_StrWHITEBAL_ATW1 = CommonResource.GetEnumAttributeByField(WhiteBalanceT.atw1).Value;

            // Each sensitivity string is the attribute value of the matching SlowShutterT member.
            m_StrSENSITIVITY_1_2000s = CommonResource.GetEnumAttributeByField(SlowShutterT.SlowShutter_1_2000).Value;
            m_StrSENSITIVITY_1_1000s = CommonResource.GetEnumAttributeByField(SlowShutterT.SlowShutter_1_1000).Value;
            m_StrSENSITIVITY_1_500s = CommonResource.GetEnumAttributeByField(SlowShutterT.SlowShutter_1_500).Value;

            // Auto-adjust off uses the same EnableT.Off text as MEGASD off. This line must stay
            // below the assignment it reads, or it would copy null.
            m_StrAUTO_ADJUST_Off = m_StrMEGASD_Off;

            // The Hlc and Off BLC values map to ReviseListT members 2 and 0.
            m_StrBLC_Hlc = CommonResource.GetEnumAttributeByField(ReviseListT.ReviseList_2).Value;
            m_StrBLC_Off = CommonResource.GetEnumAttributeByField(ReviseListT.ReviseList_0).Value;

            // Changing these literals alters every car list that holds the HLC level or AGC entry.
            m_StrHLCLEVEL_5 = "5";

            m_StrAGC_4 = "4";

            // Contrast-auto off maps to AdjustEnableT member 0.
            m_StrCONTRAST_AUTO_Off = CommonResource.GetEnumAttributeByField(AdjustEnableT.AdjustEnable_0).Value;

            // The VBR entry maps to H264FpriorityT member 4, and stream quality maps to
            // StreamQualT member 0.
            m_StrH264FPRIORITY_VBR = CommonResource.GetEnumAttributeByField(H264FpriorityT.H264Fpriority_4).Value;
            m_StrSTREAM_QUAL_0 = CommonResource.GetEnumAttributeByField(StreamQualT.StreamQual_0).Value;

            // These contrast-boost literals reach every human scene, because every human list
            // includes the contrast group.
            m_StrCONTRAST_LEVEL_192 = "192";
            m_StrCHROMA_154 = "154";
            m_StrAPERTURE_19 = "19";
            m_StrPEDESTAL_115 = "115";
        }

        /// <summary>
        /// Resolves each CGI parameter key through CgiParamMgr.SetKey for its CgiReqT member.
        /// Several entries share a key, so each key is computed once here and reused.
        /// </summary>
        private static void MakeCgiKeyStr()
        {
            m_StrMEGASD = CgiParamMgr.SetKey(CgiReqT.Sd);
            m_StrALCELC = CgiParamMgr.SetKey(CgiReqT.Alc_elc);
            m_StrBW = CgiParamMgr.SetKey(CgiReqT.Black_white);
            m_StrWHITEBAL = CgiParamMgr.SetKey(CgiReqT.Whitebalance);
            m_StrSENSITIVITY = CgiParamMgr.SetKey(CgiReqT.Slowshutter);
            m_StrAUTO = CgiParamMgr.SetKey(CgiReqT.Auto_adjust);
            m_StrBLC = CgiParamMgr.SetKey(CgiReqT.Blc);
            m_StrHLCLEVEL = CgiParamMgr.SetKey(CgiReqT.Hlc_level);
            m_StrAGC = CgiParamMgr.SetKey(CgiReqT.Agc);
            // m_StrCONTRAST holds the Contrast_auto key; the contrast level key is stored
            // separately in m_StrCONTRAST_Level.
            m_StrCONTRAST = CgiParamMgr.SetKey(CgiReqT.Contrast_auto);
            m_StrH264FPRIORITY = CgiParamMgr.SetKey(CgiReqT.H264FPRIORITY);
            m_StrSTREAM_QUAL = CgiParamMgr.SetKey(CgiReqT.STREAM_QUAL);
            m_StrCONTRAST_Level = CgiParamMgr.SetKey(CgiReqT.Contrast_level);
            m_StrCHROMA = CgiParamMgr.SetKey(CgiReqT.Chroma);
            // The aperture entries are keyed by CgiReqT.Sharpness.
            m_StrAPERTURE = CgiParamMgr.SetKey(CgiReqT.Sharpness);
            m_StrPEDESTAL = CgiParamMgr.SetKey(CgiReqT.Pedestal);
        }

        /// <summary>
        /// Sorts every ImageModeT member into two independent partitions, using the ImageFpsT value
        /// that ImageModeInfoMgrBase reports for it. The human split has four groups (12.5/25, 50,
        /// 60, everything else); the car split has two (50/60, everything else). Each mode lands in
        /// exactly one human list and exactly one car list. Example: a mode reporting Fps_25 goes
        /// to humanImageModeList_12P5_25 and carImageModeList_Except_50_60.
        /// </summary>
        private static void MakeImageModeList()
        {
            // Fresh lists; the static constructor calls this method only once, so nothing needs
            // clearing.
            humanImageModeList_Except_12P5_25_50_60 = new List<ImageModeT>();
            humanImageModeList_12P5_25 = new List<ImageModeT>();
            humanImageModeList_50 = new List<ImageModeT>();
            humanImageModeList_60 = new List<ImageModeT>();

            carImageModeList_Except_50_60 = new List<ImageModeT>();
            carImageModeList_50_60 = new List<ImageModeT>();

            // Receives every mode regardless of rate, in the order GetEnumValues yields them.
            m_AllImageModeList = new List<ImageModeT>();

            // The foreach casts each boxed element returned by GetEnumValues back to ImageModeT.
            foreach (ImageModeT tempImageMode in typeof(ImageModeT).GetEnumValues())
            {
                // One lookup per mode feeds both switches below, so the two partitions always
                // agree on the rate.
                ImageFpsT tempImageFps = ImageModeInfoMgrBase.Instance.GetTargetImageFps(tempImageMode);

                // Human split: 12.5 and 25 share a list, 50 and 60 each get their own, and any
                // other ImageFpsT value falls to the default list.
                switch (tempImageFps)
                {
                    case ImageFpsT.Fps_12Point5:
                    case ImageFpsT.Fps_25:
                        humanImageModeList_12P5_25.Add(tempImageMode);
                        break;

                    case ImageFpsT.Fps_50:
                        humanImageModeList_50.Add(tempImageMode);
                        break;

                    case ImageFpsT.Fps_60:
                        humanImageModeList_60.Add(tempImageMode);
                        break;

                    default:
                        humanImageModeList_Except_12P5_25_50_60.Add(tempImageMode);
                        break;
                }

                // The car split is coarser: 50 and 60 go together, and everything else, including
                // 12.5 and 25, goes to the default list. Example: Fps_60 lands in
                // humanImageModeList_60 and carImageModeList_50_60.
                switch (tempImageFps)
                {
                    case ImageFpsT.Fps_50:
                    case ImageFpsT.Fps_60:
                        carImageModeList_50_60.Add(tempImageMode);
                        break;

                    default:
                        carImageModeList_Except_50_60.Add(tempImageMode);
                        break;
                }

                m_AllImageModeList.Add(tempImageMode);
            }
        }

        /// <summary>
        /// Human image-mode groups filled by MakeImageModeList; each is passed to the scenes Init
        /// creates for that rate group.
        /// </summary>
        private static List<ImageModeT> humanImageModeList_Except_12P5_25_50_60;
        private static List<ImageModeT> humanImageModeList_12P5_25;
        private static List<ImageModeT> humanImageModeList_50;
        private static List<ImageModeT> humanImageModeList_60;

        /// <summary>
        /// Car image-mode groups: modes at 50 or 60 versus all others.
        /// </summary>
        private static List<ImageModeT> carImageModeList_Except_50_60;
        private static List<ImageModeT> carImageModeList_50_60;

        /// <summary>
        /// Every ImageModeT value, in enumeration order.
        /// </summary>
        private static List<ImageModeT> m_AllImageModeList;

        /// <summary>
        /// CGI parameter key strings, filled by MakeCgiKeyStr.
        /// </summary>
        private static string m_StrMEGASD;
        private static string m_StrALCELC;
        private static string m_StrBW;
        private static string m_StrWHITEBAL;
        private static string m_StrSENSITIVITY;
        private static string m_StrAUTO;
        private static string m_StrBLC;
        private static string m_StrHLCLEVEL;
        private static string m_StrAGC;
        private static string m_StrCONTRAST;
        private static string m_StrH264FPRIORITY;
        private static string m_StrSTREAM_QUAL;
        private static string m_StrCONTRAST_Level;
        private static string m_StrCHROMA;
        private static string m_StrAPERTURE;
        private static string m_StrPEDESTAL;
        /// <summary>
        /// CGI value strings, filled by MakeCgiValueStr; the suffix names the setting each one
        /// represents.
        /// </summary>
        private static string m_StrMEGASD_On;
        private static string m_StrMEGASD_Off;
        private static string m_StrALCELC_Hz50;
        private static string m_StrALCELC_Hz60;
        private static string m_StrALCELC_Shutter;
        private static string m_StrBW_Auto1;
        private static string m_StrBW_Auto2;
        private static string m_StrBW_Off;
        private static string m_StrWHITEBAL_ATW1;
        private static string m_StrSENSITIVITY_1_2000s;
        private static string m_StrSENSITIVITY_1_1000s;
        private static string m_StrSENSITIVITY_1_500s;
        private static string m_StrAUTO_ADJUST_Off;
        private static string m_StrBLC_Hlc;
        private static string m_StrBLC_Off;
        private static string m_StrHLCLEVEL_5;
        private static string m_StrAGC_4;
        private static string m_StrCONTRAST_AUTO_Off;
        private static string m_StrH264FPRIORITY_VBR;
        private static string m_StrSTREAM_QUAL_0;
        private static string m_StrCONTRAST_LEVEL_192;
        private static string m_StrCHROMA_154;
        private static string m_StrAPERTURE_19;
        private static string m_StrPEDESTAL_115;

        /// <summary>
        /// Key/value entries built by MakeCgiSceneParamData from the strings above; most of them
        /// appear in several scene lists.
        /// </summary>
        private static KeyValueParamData m_MEGASD_On;
        private static KeyValueParamData m_MEGASD_Off;
        private static KeyValueParamData m_ALCELC_Hz50;
        private static KeyValueParamData m_ALCELC_Hz60;
        private static KeyValueParamData m_ALCELC_Shutter;
        private static KeyValueParamData m_BW_Auto1;
        private static KeyValueParamData m_BW_Auto2;
        private static KeyValueParamData m_BW_Off;
        private static KeyValueParamData m_WHITEBAL_ATW1;
        private static KeyValueParamData m_SENSITIVITY_1_2000s;
        private static KeyValueParamData m_SENSITIVITY_1_1000s;
        private static KeyValueParamData m_SENSITIVITY_1_500s;
        private static KeyValueParamData m_AUTO_ADJUST_Off;
        private static KeyValueParamData m_BLC_Hlc;
        private static KeyValueParamData m_BLC_Off;
        private static KeyValueParamData m_HLCLEVEL_5;
        private static KeyValueParamData m_AGC_4;
        private static KeyValueParamData m_CONTRAST_AUTO_Off;
        private static KeyValueParamData m_H264FPRIORITY_VBR;
        private static KeyValueParamData m_STREAM_QUAL_0;

        private static KeyValueParamData m_CONTRAST_LEVEL_192;
        private static KeyValueParamData m_CHROMA_154;
        private static KeyValueParamData m_APERTURE_19;
        private static KeyValueParamData m_PEDESTAL_115;

        /// <summary>
        /// Ordered per-scene setting lists built by MakeCgiSceneParamDataList; each human list has
        /// ten entries.
        /// </summary>
        private static List<KeyValueParamData> m_Human_50Hz_InIR_Auto2;
        private static List<KeyValueParamData> m_Human_50Hz_ExtIR_Auto1;
        private static List<KeyValueParamData> m_Human_50Hz_NoIR_Off;

        private static List<KeyValueParamData> m_Human_60Hz_InIR_Auto2;
        private static List<KeyValueParamData> m_Human_60Hz_ExtIR_Auto1;
        private static List<KeyValueParamData> m_Human_60Hz_NoIR_Off;

        private static List<KeyValueParamData> m_Human_OutDoor_InIR_Auto2;
        private static List<KeyValueParamData> m_Human_OutDoor_ExtIR_Auto1;
        private static List<KeyValueParamData> m_Human_OutDoor_NoIR_Off;

        /// <summary>
        /// Boost building blocks of two, four and six entries; the six-entry list is the prefix of
        /// every human list.
        /// </summary>
        private static List<KeyValueParamData> m_Human_ImageQualityBoostOn;
        private static List<KeyValueParamData> m_Human_ContrastBoostOn;
        private static List<KeyValueParamData> m_Human_ImageQualityBoostOn_And_ContrastBoostOn;

        /// <summary>
        /// Car setting lists: eight entries for front-direction lists, seven for behind-direction
        /// ones.
        /// </summary>
        private static List<KeyValueParamData> m_Car_InIR_More50_Front;
        private static List<KeyValueParamData> m_Car_InIR_More50_Behind;
        private static List<KeyValueParamData> m_Car_InIR_Less50_Front;
        private static List<KeyValueParamData> m_Car_InIR_Less50_Behind;

        private static List<KeyValueParamData> m_Car_ExtIr_More50_Front;
        private static List<KeyValueParamData> m_Car_ExtIR_More50_Behind;
        private static List<KeyValueParamData> m_Car_ExtIR_Less50_Front;
        private static List<KeyValueParamData> m_Car_ExtIR_Less50_Behind;

        /// <summary>
        /// Set by Init; XmlSerializer writes it as an element, like any public read/write property.
        /// </summary>
        public string XMLFormatVersion { get; set; }

        /// <summary>
        /// XmlArrayItem names each item element SceneFiles, so the items are nested as SceneFiles
        /// elements inside the SceneFiles array element.
        /// </summary>
        [XmlArrayItem("SceneFiles")]
        public List<SceneFileData> SceneFiles { get; set; }

        /// <summary>
        /// Rebuilds the scene list from scratch, so repeated calls always yield the same 32 entries
        /// in the same order. The order is 9 human scenes for the general modes, 6 for 12.5/25, 3
        /// for 60 and 2 for 50. Then come 8 car scenes for the general modes and 4 for 50/60
        /// (9+6+3+2+8+4 = 32). The image-mode and setting lists handed to each SceneFileData.Init
        /// are the shared static list objects.
        /// </summary>
        public override void Init()
        {
            // A fixed literal, not derived from the scene content.
            XMLFormatVersion = "007";
            // Assigning a new list means any reference to the previous list held elsewhere keeps
            // its old contents.
            SceneFiles = new List<SceneFileData>();

            // Human - all image mode
            #region

            SceneFileData tempSceneDataHuman_50Hz_InIR;
            SceneFileData tempSceneDataHuman_50Hz_ExtIR;
            SceneFileData tempSceneDataHuman_50Hz_NoIR;

            SceneFileData tempSceneDataHuman_60Hz_InIR;
            SceneFileData tempSceneDataHuman_60Hz_ExtIR;
            SceneFileData tempSceneDataHuman_60Hz_NoIR;

            SceneFileData tempSceneDataHuman_OutDoor_InIR;
            SceneFileData tempSceneDataHuman_OutDoor_ExtIR;
            SceneFileData tempSceneDataHuman_OutDoor_NoIR;

            // Human scenes always pass DefaultErrorValue for speed and direction; only car scenes
            // set those two arguments. This region uses only modes whose rate is none of 12.5, 25,
            // 50 or 60, with all nine place and IR combinations.
            tempSceneDataHuman_50Hz_InIR = new SceneFileData();
            // Arguments in order: target, place, IR condition, speed, direction, the image modes
            // the scene covers, then its ordered setting list.
            tempSceneDataHuman_50Hz_InIR.Init(SceneTargetT.Human, ScenePlaceT.Indoor50Hz, SceneIRConditionsT.BuiltInIR,
                    SceneSpeedT.DefaultErrorValue, SceneDirectionT.DefaultErrorValue,
                    humanImageModeList_Except_12P5_25_50_60, m_Human_50Hz_InIR_Auto2);

            SceneFiles.Add(tempSceneDataHuman_50Hz_InIR);

            tempSceneDataHuman_50Hz_ExtIR = new SceneFileData();
            tempSceneDataHuman_50Hz_ExtIR.Init(SceneTargetT.Human, ScenePlaceT.Indoor50Hz, SceneIRConditionsT.ExternalIR,
                    SceneSpeedT.DefaultErrorValue, SceneDirectionT.DefaultErrorValue,
                    humanImageModeList_Except_12P5_25_50_60, m_Human_50Hz_ExtIR_Auto1);

            SceneFiles.Add(tempSceneDataHuman_50Hz_ExtIR);

            tempSceneDataHuman_50Hz_NoIR = new SceneFileData();
            tempSceneDataHuman_50Hz_NoIR.Init(SceneTargetT.Human, ScenePlaceT.Indoor50Hz, SceneIRConditionsT.NoIR,
                    SceneSpeedT.DefaultErrorValue, SceneDirectionT.DefaultErrorValue,
                    humanImageModeList_Except_12P5_25_50_60, m_Human_50Hz_NoIR_Off);

            SceneFiles.Add(tempSceneDataHuman_50Hz_NoIR);

            // Place and setting list move together: Indoor60Hz scenes take the 60Hz lists.
            tempSceneDataHuman_60Hz_InIR = new SceneFileData();
            tempSceneDataHuman_60Hz_InIR.Init(SceneTargetT.Human, ScenePlaceT.Indoor60Hz, SceneIRConditionsT.BuiltInIR,
                    SceneSpeedT.DefaultErrorValue, SceneDirectionT.DefaultErrorValue,
                    humanImageModeList_Except_12P5_25_50_60, m_Human_60Hz_InIR_Auto2);

            SceneFiles.Add(tempSceneDataHuman_60Hz_InIR);

            tempSceneDataHuman_60Hz_ExtIR = new SceneFileData();
            tempSceneDataHuman_60Hz_ExtIR.Init(SceneTargetT.Human, ScenePlaceT.Indoor60Hz, SceneIRConditionsT.ExternalIR,
                    SceneSpeedT.DefaultErrorValue, SceneDirectionT.DefaultErrorValue,
                    humanImageModeList_Except_12P5_25_50_60, m_Human_60Hz_ExtIR_Auto1);

            SceneFiles.Add(tempSceneDataHuman_60Hz_ExtIR);

            tempSceneDataHuman_60Hz_NoIR = new SceneFileData();
            tempSceneDataHuman_60Hz_NoIR.Init(SceneTargetT.Human, ScenePlaceT.Indoor60Hz, SceneIRConditionsT.NoIR,
                    SceneSpeedT.DefaultErrorValue, SceneDirectionT.DefaultErrorValue,
                    humanImageModeList_Except_12P5_25_50_60, m_Human_60Hz_NoIR_Off);

            SceneFiles.Add(tempSceneDataHuman_60Hz_NoIR);

            // Outdoor scenes take the shutter-based lists.
            tempSceneDataHuman_OutDoor_InIR = new SceneFileData();
            tempSceneDataHuman_OutDoor_InIR.Init(SceneTargetT.Human, ScenePlaceT.Outdoor, SceneIRConditionsT.BuiltInIR,
                    SceneSpeedT.DefaultErrorValue, SceneDirectionT.DefaultErrorValue,
                    humanImageModeList_Except_12P5_25_50_60, m_Human_OutDoor_InIR_Auto2);

            SceneFiles.Add(tempSceneDataHuman_OutDoor_InIR);

            tempSceneDataHuman_OutDoor_ExtIR = new SceneFileData();
            tempSceneDataHuman_OutDoor_ExtIR.Init(SceneTargetT.Human, ScenePlaceT.Outdoor, SceneIRConditionsT.ExternalIR,
                    SceneSpeedT.DefaultErrorValue, SceneDirectionT.DefaultErrorValue,
                    humanImageModeList_Except_12P5_25_50_60, m_Human_OutDoor_ExtIR_Auto1);

            SceneFiles.Add(tempSceneDataHuman_OutDoor_ExtIR);

            tempSceneDataHuman_OutDoor_NoIR = new SceneFileData();
            tempSceneDataHuman_OutDoor_NoIR.Init(SceneTargetT.Human, ScenePlaceT.Outdoor, SceneIRConditionsT.NoIR,
                    SceneSpeedT.DefaultErrorValue, SceneDirectionT.DefaultErrorValue,
                    humanImageModeList_Except_12P5_25_50_60, m_Human_OutDoor_NoIR_Off);

            SceneFiles.Add(tempSceneDataHuman_OutDoor_NoIR);

            #endregion

            // Human - Limit image mode: 12.5/25/50/60

            #region
            // 12.5/25
            tempSceneDataHuman_50Hz_InIR = new SceneFileData();
            // This reassigns the local to a new object; the earlier object stays in SceneFiles,
            // because Add stored the object itself and not the variable. For 12.5/25 modes only
            // six scenes exist, the Indoor50Hz and Outdoor sets; no Indoor60Hz scene covers them.
            tempSceneDataHuman_50Hz_InIR.Init(SceneTargetT.Human, ScenePlaceT.Indoor50Hz, SceneIRConditionsT.BuiltInIR,
                    SceneSpeedT.DefaultErrorValue, SceneDirectionT.DefaultErrorValue,
                    humanImageModeList_12P5_25, m_Human_50Hz_InIR_Auto2);

            SceneFiles.Add(tempSceneDataHuman_50Hz_InIR);

            tempSceneDataHuman_50Hz_ExtIR = new SceneFileData();
            tempSceneDataHuman_50Hz_ExtIR.Init(SceneTargetT.Human, ScenePlaceT.Indoor50Hz, SceneIRConditionsT.ExternalIR,
                    SceneSpeedT.DefaultErrorValue, SceneDirectionT.DefaultErrorValue,
                    humanImageModeList_12P5_25, m_Human_50Hz_ExtIR_Auto1);

            SceneFiles.Add(tempSceneDataHuman_50Hz_ExtIR);

            tempSceneDataHuman_50Hz_NoIR = new SceneFileData();
            tempSceneDataHuman_50Hz_NoIR.Init(SceneTargetT.Human, ScenePlaceT.Indoor50Hz, SceneIRConditionsT.NoIR,
                    SceneSpeedT.DefaultErrorValue, SceneDirectionT.DefaultErrorValue,
                    humanImageModeList_12P5_25, m_Human_50Hz_NoIR_Off);

            SceneFiles.Add(tempSceneDataHuman_50Hz_NoIR);

            tempSceneDataHuman_OutDoor_InIR = new SceneFileData();
            tempSceneDataHuman_OutDoor_InIR.Init(SceneTargetT.Human, ScenePlaceT.Outdoor, SceneIRConditionsT.BuiltInIR,
                    SceneSpeedT.DefaultErrorValue, SceneDirectionT.DefaultErrorValue,
                    humanImageModeList_12P5_25, m_Human_OutDoor_InIR_Auto2);

            SceneFiles.Add(tempSceneDataHuman_OutDoor_InIR);

            tempSceneDataHuman_OutDoor_ExtIR = new SceneFileData();
            tempSceneDataHuman_OutDoor_ExtIR.Init(SceneTargetT.Human, ScenePlaceT.Outdoor, SceneIRConditionsT.ExternalIR,
                    SceneSpeedT.DefaultErrorValue, SceneDirectionT.DefaultErrorValue,
                    humanImageModeList_12P5_25, m_Human_OutDoor_ExtIR_Auto1);

            SceneFiles.Add(tempSceneDataHuman_OutDoor_ExtIR);

            tempSceneDataHuman_OutDoor_NoIR = new SceneFileData();
            tempSceneDataHuman_OutDoor_NoIR.Init(SceneTargetT.Human, ScenePlaceT.Outdoor, SceneIRConditionsT.NoIR,
                    SceneSpeedT.DefaultErrorValue, SceneDirectionT.DefaultErrorValue,
                    humanImageModeList_12P5_25, m_Human_OutDoor_NoIR_Off);

            SceneFiles.Add(tempSceneDataHuman_OutDoor_NoIR);

            // 60
            SceneFileData tempSceneDataHuman_50Hz_ExtIR_Limit60;

            // Modes at 60 get only external-IR scenes, one per place, three in all.
            tempSceneDataHuman_50Hz_ExtIR_Limit60 = new SceneFileData();
            tempSceneDataHuman_50Hz_ExtIR_Limit60.Init(SceneTargetT.Human, ScenePlaceT.Indoor50Hz, SceneIRConditionsT.ExternalIR,
                    SceneSpeedT.DefaultErrorValue, SceneDirectionT.DefaultErrorValue,
                    humanImageModeList_60, m_Human_50Hz_ExtIR_Auto1);

            SceneFiles.Add(tempSceneDataHuman_50Hz_ExtIR_Limit60);

            SceneFileData tempSceneDataHuman_60Hz_ExtIR_Limit60;

            tempSceneDataHuman_60Hz_ExtIR_Limit60 = new SceneFileData();
            tempSceneDataHuman_60Hz_ExtIR_Limit60.Init(SceneTargetT.Human, ScenePlaceT.Indoor60Hz, SceneIRConditionsT.ExternalIR,
                    SceneSpeedT.DefaultErrorValue, SceneDirectionT.DefaultErrorValue,
                        humanImageModeList_60, m_Human_60Hz_ExtIR_Auto1);

            SceneFiles.Add(tempSceneDataHuman_60Hz_ExtIR_Limit60);

            SceneFileData tempSceneDataHuman_OutDoor_ExtIR_Limit60;

            tempSceneDataHuman_OutDoor_ExtIR_Limit60 = new SceneFileData();
            tempSceneDataHuman_OutDoor_ExtIR_Limit60.Init(SceneTargetT.Human, ScenePlaceT.Outdoor, SceneIRConditionsT.ExternalIR,
                    SceneSpeedT.DefaultErrorValue, SceneDirectionT.DefaultErrorValue,
                    humanImageModeList_60, m_Human_OutDoor_ExtIR_Auto1);

            SceneFiles.Add(tempSceneDataHuman_OutDoor_ExtIR_Limit60);

            // 50
            SceneFileData tempSceneDataHuman_50Hz_ExtIR_Limit50;

            // Modes at 50 get external-IR scenes for Indoor50Hz and Outdoor only; no Indoor60Hz
            // scene is created for them.
            tempSceneDataHuman_50Hz_ExtIR_Limit50 = new SceneFileData();
            tempSceneDataHuman_50Hz_ExtIR_Limit50.Init(SceneTargetT.Human, ScenePlaceT.Indoor50Hz, SceneIRConditionsT.ExternalIR,
                    SceneSpeedT.DefaultErrorValue, SceneDirectionT.DefaultErrorValue,
                        humanImageModeList_50, m_Human_50Hz_ExtIR_Auto1);

            SceneFiles.Add(tempSceneDataHuman_50Hz_ExtIR_Limit50);

            SceneFileData tempSceneDataHuman_OutDoor_ExtIR_Limit50;

            tempSceneDataHuman_OutDoor_ExtIR_Limit50 = new SceneFileData();
            tempSceneDataHuman_OutDoor_ExtIR_Limit50.Init(SceneTargetT.Human, ScenePlaceT.Outdoor, SceneIRConditionsT.ExternalIR,
                    SceneSpeedT.DefaultErrorValue, SceneDirectionT.DefaultErrorValue,
                    humanImageModeList_50, m_Human_OutDoor_ExtIR_Auto1);

            SceneFiles.Add(tempSceneDataHuman_OutDoor_ExtIR_Limit50);

            #endregion

            // Car - all image mode
            #region

            SceneFileData tempSceneDataCar_InIR_More50_Front;
            SceneFileData tempSceneDataCar_InIR_More50_Behind;
            SceneFileData tempSceneDataCar_InIR_Less50_Front;
            SceneFileData tempSceneDataCar_InIR_Less50_Behind;

            SceneFileData tempSceneDataCar_ExtIR_More50_Front;
            SceneFileData tempSceneDataCar_ExtIR_More50_Behind;
            SceneFileData tempSceneDataCar_ExtIR_Less50_Front;
            SceneFileData tempSceneDataCar_ExtIR_Less50_Behind;

            tempSceneDataCar_InIR_More50_Front = new SceneFileData();
            // Car scenes pass ScenePlaceT.DefaultErrorValue for place and set speed and direction
            // instead. This region covers modes whose rate is neither 50 nor 60, with all eight
            // IR, speed and direction combinations.
            tempSceneDataCar_InIR_More50_Front.Init(SceneTargetT.Car, ScenePlaceT.DefaultErrorValue, SceneIRConditionsT.BuiltInIR,
                SceneSpeedT.Morethan50, SceneDirectionT.TakenFront,
                carImageModeList_Except_50_60, m_Car_InIR_More50_Front);

            SceneFiles.Add(tempSceneDataCar_InIR_More50_Front);

            tempSceneDataCar_InIR_More50_Behind = new SceneFileData();
            tempSceneDataCar_InIR_More50_Behind.Init(SceneTargetT.Car, ScenePlaceT.DefaultErrorValue, SceneIRConditionsT.BuiltInIR,
                SceneSpeedT.Morethan50, SceneDirectionT.TakenBehind,
                carImageModeList_Except_50_60, m_Car_InIR_More50_Behind);

            SceneFiles.Add(tempSceneDataCar_InIR_More50_Behind);

            tempSceneDataCar_InIR_Less50_Front = new SceneFileData();
            tempSceneDataCar_InIR_Less50_Front.Init(SceneTargetT.Car, ScenePlaceT.DefaultErrorValue, SceneIRConditionsT.BuiltInIR,
                SceneSpeedT.Lessthan50, SceneDirectionT.TakenFront,
                carImageModeList_Except_50_60, m_Car_InIR_Less50_Front);

            SceneFiles.Add(tempSceneDataCar_InIR_Less50_Front);

            tempSceneDataCar_InIR_Less50_Behind = new SceneFileData();
            tempSceneDataCar_InIR_Less50_Behind.Init(SceneTargetT.Car, ScenePlaceT.DefaultErrorValue, SceneIRConditionsT.BuiltInIR,
                SceneSpeedT.Lessthan50, SceneDirectionT.TakenBehind,
                carImageModeList_Except_50_60, m_Car_InIR_Less50_Behind);

            SceneFiles.Add(tempSceneDataCar_InIR_Less50_Behind);

            tempSceneDataCar_ExtIR_More50_Front = new SceneFileData();
            // External-IR car scenes use the ExtIR lists, whose contents equal the built-in IR
            // ones.
            tempSceneDataCar_ExtIR_More50_Front.Init(SceneTargetT.Car, ScenePlaceT.DefaultErrorValue, SceneIRConditionsT.ExternalIR,
                SceneSpeedT.Morethan50, SceneDirectionT.TakenFront,
                carImageModeList_Except_50_60, m_Car_ExtIr_More50_Front);

            SceneFiles.Add(tempSceneDataCar_ExtIR_More50_Front);

            tempSceneDataCar_ExtIR_More50_Behind = new SceneFileData();
            tempSceneDataCar_ExtIR_More50_Behind.Init(SceneTargetT.Car, ScenePlaceT.DefaultErrorValue, SceneIRConditionsT.ExternalIR,
                SceneSpeedT.Morethan50, SceneDirectionT.TakenBehind,
                carImageModeList_Except_50_60, m_Car_ExtIR_More50_Behind);

            SceneFiles.Add(tempSceneDataCar_ExtIR_More50_Behind);

            tempSceneDataCar_ExtIR_Less50_Front = new SceneFileData();
            tempSceneDataCar_ExtIR_Less50_Front.Init(SceneTargetT.Car, ScenePlaceT.DefaultErrorValue, SceneIRConditionsT.ExternalIR,
                SceneSpeedT.Lessthan50, SceneDirectionT.TakenFront,
                carImageModeList_Except_50_60, m_Car_ExtIR_Less50_Front);

            SceneFiles.Add(tempSceneDataCar_ExtIR_Less50_Front);

            tempSceneDataCar_ExtIR_Less50_Behind = new SceneFileData();
            tempSceneDataCar_ExtIR_Less50_Behind.Init(SceneTargetT.Car, ScenePlaceT.DefaultErrorValue, SceneIRConditionsT.ExternalIR,
                SceneSpeedT.Lessthan50, SceneDirectionT.TakenBehind,
                carImageModeList_Except_50_60, m_Car_ExtIR_Less50_Behind);

            SceneFiles.Add(tempSceneDataCar_ExtIR_Less50_Behind);

            #endregion

            // Car - Limit image mode: 50/60
            #region

            SceneFileData tempSceneDataCar_InIR_More50_Front_Limit50;
            SceneFileData tempSceneDataCar_InIR_Less50_Front_Limit50;

            SceneFileData tempSceneDataCar_ExtIR_More50_Front_Limit50;
            SceneFileData tempSceneDataCar_ExtIR_Less50_Front_Limit50;

            tempSceneDataCar_InIR_More50_Front_Limit50 = new SceneFileData();
            // Modes at 50 or 60 get only front-direction car scenes, four in all, which reuse the
            // same front lists as the general region; no behind-direction scene covers these
            // modes.
            tempSceneDataCar_InIR_More50_Front_Limit50.Init(SceneTargetT.Car, ScenePlaceT.DefaultErrorValue, SceneIRConditionsT.BuiltInIR,
                SceneSpeedT.Morethan50, SceneDirectionT.TakenFront,
                carImageModeList_50_60, m_Car_InIR_More50_Front);

            SceneFiles.Add(tempSceneDataCar_InIR_More50_Front_Limit50);

            tempSceneDataCar_InIR_Less50_Front_Limit50 = new SceneFileData();
            tempSceneDataCar_InIR_Less50_Front_Limit50.Init(SceneTargetT.Car, ScenePlaceT.DefaultErrorValue, SceneIRConditionsT.BuiltInIR,
                SceneSpeedT.Lessthan50, SceneDirectionT.TakenFront,
                carImageModeList_50_60, m_Car_InIR_Less50_Front);

            SceneFiles.Add(tempSceneDataCar_InIR_Less50_Front_Limit50);

            tempSceneDataCar_ExtIR_More50_Front_Limit50 = new SceneFileData();
            tempSceneDataCar_ExtIR_More50_Front_Limit50.Init(SceneTargetT.Car, ScenePlaceT.DefaultErrorValue, SceneIRConditionsT.ExternalIR,
                SceneSpeedT.Morethan50, SceneDirectionT.TakenFront,
                 carImageModeList_50_60, m_Car_ExtIr_More50_Front);

            SceneFiles.Add(tempSceneDataCar_ExtIR_More50_Front_Limit50);

            tempSceneDataCar_ExtIR_Less50_Front_Limit50 = new SceneFileData();
            tempSceneDataCar_ExtIR_Less50_Front_Limit50.Init(SceneTargetT.Car, ScenePlaceT.DefaultErrorValue, SceneIRConditionsT.ExternalIR,
                SceneSpeedT.Lessthan50, SceneDirectionT.TakenFront,
                 carImageModeList_50_60, m_Car_ExtIR_Less50_Front);

            SceneFiles.Add(tempSceneDataCar_ExtIR_Less50_Front_Limit50);

            #endregion
        }
    }
}
