/*
 * Acts as the view model for a camera settings page that edits the JPEG image mode, pattern and
 * frame rate and up to four H.264 streams. Bound properties hold combo-box selections as nullable
 * KeyValuePair<int, string>. Once the page is loaded, most stream setters record in
 * JpegStreamChanged which setting was changed first. On submit, IsCanSubmitToCamera runs a fixed
 * chain of confirmation dialogs, and these set the m_ flags. CameraModifyHttpProcess and
 * CameraModifyResultProcess later read those flags and clear them. GetCgiReqAllList and
 * GetShowPageCgiList tell the base class which CGI parameters the page uses, and IsRestartPsAPI
 * decides whether posted values force the preview API to restart.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Lorvolin.Bus.AdminConsole.ValraTra.Behavior;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
    /// <summary>
    /// Overrides BaseViewModel's page hooks. The state that links the confirmation step to the HTTP
    /// and result steps lives only in the private m_ flags below, so those methods must run in that
    /// order for one submission.
    /// </summary>
    public class StreamJPEGPageViewModel : BaseViewModel
    {
        /// <summary>
        /// Stays null until the page binds a selection. CameraModifyHttpProcess reads .Value from
        /// it, so it must hold a value whenever apps are to be uninstalled.
        /// </summary>
        private KeyValuePair<int, string>? imgModeSelectedItem = null;
        /// <summary>
        /// Starts as key 0 with empty text rather than null, so the JpegStreamMgr checks receive a
        /// pattern key of 0 before any binding. It also keeps this value if the setter rejects an
        /// unsupported assignment.
        /// </summary>
        private KeyValuePair<int, string>? imgPatternSelectedItem = new KeyValuePair<int, string>(0, string.Empty);
        private KeyValuePair<int, string>? imgFpsSelectedItem = null;

        //JpegStream Changed
        private JpegStreamChangedT jpegStreamChanged = JpegStreamChangedT.Default;

        //Stream1
        private KeyValuePair<int, string>? rtspModeSelecedItem = null;
        /// <summary>
        /// These play the same role for streams 2 to 4 as the stream 1 RTSP field above. Each has
        /// its own JpegStreamChangedT member in its setter.
        /// </summary>
        private KeyValuePair<int, string>? rtspMode_2SelecedItem = null;
        private KeyValuePair<int, string>? rtspMode_3SelecedItem = null;
        private KeyValuePair<int, string>? rtspMode_4SelecedItem = null;

        private string viewTextLabel;
        /// <summary>
        /// Only its flips matter. UnLoadedProcessByPage toggles it so bound views see a change on
        /// every unload, whatever the current value.
        /// </summary>
        private bool clearMaxMinValue = false;
        private string jpegTitleLabel;
        private string streamTitleLabel;
        private string tabItemHeaderText;
        private string tabItemHeaderText2;
        private string tabItemHeaderText3;
        private string tabItemHeaderText4;

        //Stream1
        private KeyValuePair<int, string>? h264MtdSelectedItem = null;

        //Stream2
        private KeyValuePair<int, string>? h264Mtd_2SelectedItem = null;

        //Stream3
        private KeyValuePair<int, string>? h264Mtd_3SelectedItem = null;

        //Stream4
        private KeyValuePair<int, string>? h264Mtd_4SelectedItem = null;

        //Stream1
        private KeyValuePair<int, string>? smartCodingSelectedItem = null;

        //Stream2
        private KeyValuePair<int, string>? smartCoding_2SelectedItem = null;

        //Stream3
        private KeyValuePair<int, string>? smartCoding_3SelectedItem = null;

        //Stream4
        private KeyValuePair<int, string>? smartCoding_4SelectedItem = null;

        /// <summary>
        /// The smart face, VIQS and P-skip selections do not mark JpegStreamChanged. They are read
        /// only at submit time by CheckSmartViqs, which substitutes the 0 or Off member for any
        /// null.
        /// </summary>
        private KeyValuePair<int, string>? smartFaceSelectedItem = null;
        private KeyValuePair<int, string>? smartViqsSelectedItem = null;
        private KeyValuePair<int, string>? autoViqsSelectedItem = null;
        private KeyValuePair<int, string>? autoViqs2SelectedItem = null;
        private KeyValuePair<int, string>? smartPskipSelectedItem = null;

        //Stream1
        private KeyValuePair<int, string>? h264SizeSelecedItem = null;
        /// <summary>
        /// Stream 1 encode type. IsPsApiBlackByImgMode50or60FpsH264MaxSize reads the posted
        /// ENCODE_TYPE value rather than this field.
        /// </summary>
        private KeyValuePair<int, string>? encodeTypeSelecedItem = null;
        private KeyValuePair<int, string>? h264FprioritySelectedItem = null;
        private KeyValuePair<int, string>? h264NrFrameRateSelectedItem = null;

        //Stream2
        private KeyValuePair<int, string>? h264NrFrameRate_2SelectedItem = null;
        private KeyValuePair<int, string>? h264Size_2SelecedItem = null;
        private KeyValuePair<int, string>? encodeType_2SelecedItem = null;
        private KeyValuePair<int, string>? h264Fpriority_2SelectedItem = null;

        //Stream3
        private KeyValuePair<int, string>? h264Size_3SelecedItem = null;
        private KeyValuePair<int, string>? encodeType_3SelecedItem = null;
        private KeyValuePair<int, string>? h264Fpriority_3SelectedItem = null;

        //Stream4
        private KeyValuePair<int, string>? h264Size_4SelecedItem = null;
        private KeyValuePair<int, string>? encodeType_4SelecedItem = null;
        private KeyValuePair<int, string>? h264Fpriority_4SelectedItem = null;
        /// <summary>
        /// Only streams 1 and 2 have an H.264 switch property. Stream 3 and 4 switches are still in
        /// the CGI lists and in the restart check.
        /// </summary>
        private KeyValuePair<int, string>? h264Switch = null;
        private KeyValuePair<int, string>? h264Switch_2 = null;

        /// <summary>
        /// Tab index. GetStream maps 0, 1 and 2 to streams 1 to 3 and maps every other value to
        /// Stream4.
        /// </summary>
        private int selectedIndex = 0;
        /// <summary>
        /// Set to true by SelectedTabItem. No code in this class resets it.
        /// </summary>
        private bool isSelectdIndex = false;

        //Stream1
        private KeyValuePair<int, string>? selH264BWC = null;
        /// <summary>
        /// Text form of the stream 1 bandwidth. It is filled from the enum source of SelH264BWC
        /// when a selection maps to a text.
        /// </summary>
        private string? h264BWC;

        //Stream2
        private KeyValuePair<int, string>? selH264BWC_2 = null;
        private string? h264BWC_2;

        //Stream3
        private KeyValuePair<int, string>? selH264BWC_3 = null;
        private string? h264BWC_3;

        //Stream4
        private KeyValuePair<int, string>? selH264BWC_4 = null;
        private string? h264BWC_4;

        /// <summary>
        /// Set only through ConfirmWhenStabilizerOn and reset at the start of each
        /// IsCanSubmitToCamera call. It lengthens the wait returned by GetSetDataSleepTime.
        /// </summary>
        private bool m_IsRestartCamera = false;
        /// <summary>
        /// Set from the image-mode message list. When true, CameraModifyResultProcess shuts the
        /// application down after the other result handling.
        /// </summary>
        private bool m_IsNeedClose = false;
        /// <summary>
        /// Overwritten by every CheckSmartViqs call. It is consumed and cleared in
        /// CameraModifyResultProcess, which calls MenuViewModel.ChangeViqsEnable.
        /// </summary>
        private bool m_IsNeedChangeViqsEnableOff = false; //Viqs
        /// <summary>
        /// Both flags are filled by JpegStreamMgr.InitMultiCameraVariableByChangedMsg during the
        /// image-mode confirmation. When m_IsUninstallApp is true, CameraModifyHttpProcess
        /// uninstalls the applications before it sends any parameters.
        /// </summary>
        private bool m_IsCloseOtherChannel = false;
        private bool m_IsUninstallApp = false;

        /// <summary>
        /// Filled alongside the two flags above. After the result arrives, if the camera is not in
        /// panorama or quad mode, the channel number is set from the user's choice.
        /// </summary>
        private bool m_IsMulti_Common_To_PanoramaOrQuad = false;
        /// <summary>
        /// Set from the pending image mode and pattern during confirmation. If true, the result
        /// step asks MenuViewModel to update the detection enable state.
        /// </summary>
        private bool m_IsChangedDetectionEnable = false;


        /// <summary>
        /// Stores the selection first. Then, only after the page has loaded, it records an
        /// ImageMode change and refreshes the stream title using the pending mode cast to
        /// ImageModeT, so the title follows the selection before anything is sent.
        /// </summary>
        public KeyValuePair<int, string>? ImgModeSelectedItem
        {
            get { return imgModeSelectedItem; }
            set
            {
                imgModeSelectedItem = value;

                // Skipping this block while not loaded lets the initial fill from camera data set
                // the property without counting as a user change.
                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.ImageMode;
                    SetStreamTitleLabel(value.HasValue ? (object)(ImageModeT)value.Value.Key : null);
                }

                OnPropertyChanged(nameof(ImgModeSelectedItem));
            }
        }

        public KeyValuePair<int, string>? ImgPatternSelectedItem
        {
            get { return imgPatternSelectedItem; }
            set
            {
                // On cameras without ImagePattern support the assignment is dropped: the field
                // keeps its previous value and no notification is raised.
                if (CgiParamMgr.IsSupport(CgiReqT.ImagePattern))
                {
                    imgPatternSelectedItem = value;

                    if (IsLoadedFlag())
                    {
                        JpegStreamChanged = JpegStreamChangedT.ImagePattern;
                        // The key is passed as an ImagePatternT, so SetStreamTitleLabel and
                        // CameraDataRes get the pattern type here and an ImageModeT from the mode
                        // setter.
                        SetStreamTitleLabel(value.HasValue ? (object)(ImagePatternT)value.Value.Key : null);
                    }

                    OnPropertyChanged(nameof(ImgPatternSelectedItem));
                }
            }
        }

        public KeyValuePair<int, string>? ImgFpsSelectedItem
        {
            get { return imgFpsSelectedItem; }
            set
            {
                imgFpsSelectedItem = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.ImageFps;
                }

                OnPropertyChanged(nameof(ImgFpsSelectedItem));
            }
        }

        /// <summary>
        /// Records which setting changed first since the last reset to Default.
        /// </summary>
        public JpegStreamChangedT JpegStreamChanged
        {
            get { return jpegStreamChanged; }
            set
            {
                // A new value is accepted only if it is Default or the current value is Default.
                // For example, from Default, setting Stream1Resolution is accepted, a later
                // ImageFps is ignored, and only Default clears the latch so the next change can be
                // recorded.
                if (value == JpegStreamChangedT.Default || jpegStreamChanged == JpegStreamChangedT.Default)
                {
                    jpegStreamChanged = value;
                    OnPropertyChanged(nameof(JpegStreamChanged));
                }
            }
        }

        /// <summary>
        /// Each stream setter below follows this pattern: store the value, mark its own
        /// JpegStreamChangedT member if the page is loaded, then notify.
        /// </summary>
        public KeyValuePair<int, string>? RtspModeSelecedItem
        {
            get { return rtspModeSelecedItem; }
            set
            {
                rtspModeSelecedItem = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.Stream1RtspMode;
                }

                OnPropertyChanged(nameof(RtspModeSelecedItem));
            }
        }

        public KeyValuePair<int, string>? RtspMode_2SelecedItem
        {
            get { return rtspMode_2SelecedItem; }
            set
            {
                rtspMode_2SelecedItem = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.Stream2RtspMode;
                }

                OnPropertyChanged(nameof(RtspMode_2SelecedItem));
            }
        }

        public KeyValuePair<int, string>? RtspMode_3SelecedItem
        {
            get { return rtspMode_3SelecedItem; }
            set
            {
                rtspMode_3SelecedItem = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.Stream3RtspMode;
                }

                OnPropertyChanged(nameof(RtspMode_3SelecedItem));
            }
        }

        public KeyValuePair<int, string>? RtspMode_4SelecedItem
        {
            get { return rtspMode_4SelecedItem; }
            set
            {
                rtspMode_4SelecedItem = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.Stream4RtspMode;
                }

                OnPropertyChanged(nameof(RtspMode_4SelecedItem));
            }
        }

        public string ViewTextLabel
        {
            get { return viewTextLabel; }
            set
            {
                viewTextLabel = value;
                OnPropertyChanged(nameof(ViewTextLabel));
            }
        }

        public bool ClearMaxMinValue
        {
            get { return clearMaxMinValue; }
            set
            {
                clearMaxMinValue = value;
                OnPropertyChanged(nameof(ClearMaxMinValue));
            }
        }

        public string JPEGTitleLabel
        {
            get { return jpegTitleLabel; }
            set
            {
                jpegTitleLabel = value;
                OnPropertyChanged(nameof(JPEGTitleLabel));
            }
        }

        public string StreamTitleLabel
        {
            get { return streamTitleLabel; }
            set
            {
                streamTitleLabel = value;
                // Copies the title into slot 0 of TabControlErrorTitleList, so that slot must
                // already exist when a title is assigned.
                TabControlErrorTitleList[0] = streamTitleLabel;
                OnPropertyChanged(nameof(StreamTitleLabel));
            }
        }

        public string TabItemHeaderText
        {
            get { return tabItemHeaderText; }
            set
            {
                tabItemHeaderText = value;
                OnPropertyChanged(nameof(TabItemHeaderText));
            }
        }

        public string TabItemHeaderText2
        {
            get { return tabItemHeaderText2; }
            set
            {
                tabItemHeaderText2 = value;
                OnPropertyChanged(nameof(TabItemHeaderText2));
            }
        }

        public string TabItemHeaderText3
        {
            get { return tabItemHeaderText3; }
            set
            {
                tabItemHeaderText3 = value;
                OnPropertyChanged(nameof(TabItemHeaderText3));
            }

        }

        public string TabItemHeaderText4
        {
            get { return tabItemHeaderText4; }
            set
            {
                tabItemHeaderText4 = value;
                OnPropertyChanged(nameof(TabItemHeaderText4));
            }
        }

        //Stream1
        public KeyValuePair<int, string>? H264MtdSelectedItem
        {
            // Transmission type of stream 1. Changes to H264MTD through H264MTD_4 are also among
            // the parameters that restart the preview API.
            get { return h264MtdSelectedItem; }
            set
            {
                h264MtdSelectedItem = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.Stream1TransmissionType;
                }

                OnPropertyChanged(nameof(H264MtdSelectedItem));
            }
        }

        //Stream2
        public KeyValuePair<int, string>? H264Mtd_2SelectedItem
        {
            get { return h264Mtd_2SelectedItem; }
            set
            {
                h264Mtd_2SelectedItem = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.Stream2TransmissionType;
                }

                OnPropertyChanged(nameof(H264Mtd_2SelectedItem));
            }
        }

        //Stream3
        public KeyValuePair<int, string>? H264Mtd_3SelectedItem
        {
            get { return h264Mtd_3SelectedItem; }
            set
            {
                h264Mtd_3SelectedItem = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.Stream3TransmissionType;
                }

                OnPropertyChanged(nameof(H264Mtd_3SelectedItem));
            }
        }

        //Stream4
        public KeyValuePair<int, string>? H264Mtd_4SelectedItem
        {
            get { return h264Mtd_4SelectedItem; }
            set
            {
                h264Mtd_4SelectedItem = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.Stream4TransmissionType;
                }

                OnPropertyChanged(nameof(H264Mtd_4SelectedItem));
            }
        }

        //Stream1
        public KeyValuePair<int, string>? SmartCodingSelectedItem
        {
            get { return smartCodingSelectedItem; }
            set
            {
                smartCodingSelectedItem = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.Stream1SmartCoding;
                }

                OnPropertyChanged(nameof(SmartCodingSelectedItem));
            }
        }

        //Stream2
        public KeyValuePair<int, string>? SmartCoding_2SelectedItem
        {
            get { return smartCoding_2SelectedItem; }
            set
            {
                smartCoding_2SelectedItem = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.Stream2SmartCoding;
                }

                OnPropertyChanged(nameof(SmartCoding_2SelectedItem));
            }
        }

        //Stream3
        public KeyValuePair<int, string>? SmartCoding_3SelectedItem
        {
            get { return smartCoding_3SelectedItem; }
            set
            {
                smartCoding_3SelectedItem = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.Stream3SmartCoding;
                }

                OnPropertyChanged(nameof(SmartCoding_3SelectedItem));
            }
        }

        //Stream4
        public KeyValuePair<int, string>? SmartCoding_4SelectedItem
        {
            get { return smartCoding_4SelectedItem; }
            set
            {
                smartCoding_4SelectedItem = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.Stream4SmartCoding;
                }

                OnPropertyChanged(nameof(SmartCoding_4SelectedItem));
            }
        }

        /// <summary>
        /// Plain notifying property with no change marking. Its key goes straight into the
        /// dictionary built by CheckSmartViqs.
        /// </summary>
        public KeyValuePair<int, string>? SmartFaceSelectedItem
        {
            get { return smartFaceSelectedItem; }
            set
            {
                smartFaceSelectedItem = value;
                OnPropertyChanged(nameof(SmartFaceSelectedItem));
            }
        }

        public KeyValuePair<int, string>? SmartViqsSelectedItem
        {
            get { return smartViqsSelectedItem; }
            set
            {
                smartViqsSelectedItem = value;
                OnPropertyChanged(nameof(SmartViqsSelectedItem));
            }
        }

        public KeyValuePair<int, string>? AutoViqsSelectedItem
        {
            get { return autoViqsSelectedItem; }
            set
            {
                autoViqsSelectedItem = value;
                OnPropertyChanged(nameof(AutoViqsSelectedItem));
            }
        }

        public KeyValuePair<int, string>? AutoViqs2SelectedItem
        {
            get { return autoViqs2SelectedItem; }
            set
            {
                autoViqs2SelectedItem = value;
                OnPropertyChanged(nameof(AutoViqs2SelectedItem));
            }
        }

        public KeyValuePair<int, string>? SmartPskipSelectedItem
        {
            get { return smartPskipSelectedItem; }
            set
            {
                smartPskipSelectedItem = value;
                OnPropertyChanged(nameof(SmartPskipSelectedItem));
            }
        }

        //Stream1
        public KeyValuePair<int, string>? H264SizeSelecedItem
        {
            // Stream 1 resolution. Changes reported here and to the other H264SIZE variants also
            // trigger an API restart in IsRestartPsAPI when posted with a new value.
            get { return h264SizeSelecedItem; }
            set
            {
                h264SizeSelecedItem = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.Stream1Resolution;
                }

                OnPropertyChanged(nameof(H264SizeSelecedItem));
            }
        }

        public KeyValuePair<int, string>? EncodeTypeSelecedItem
        {
            get { return encodeTypeSelecedItem; }
            set
            {
                encodeTypeSelecedItem = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.Stream1EncodeType;
                }

                OnPropertyChanged(nameof(EncodeTypeSelecedItem));
            }
        }

        public KeyValuePair<int, string>? H264FprioritySelectedItem
        {
            get { return h264FprioritySelectedItem; }
            set
            {
                h264FprioritySelectedItem = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.Stream1Fpriority;
                }

                OnPropertyChanged(nameof(H264FprioritySelectedItem));
            }
        }

        public KeyValuePair<int, string>? H264NrFrameRateSelectedItem
        {
            get { return h264NrFrameRateSelectedItem; }
            set
            {
                h264NrFrameRateSelectedItem = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.Stream1NrFrameRate;
                }

                OnPropertyChanged(nameof(H264NrFrameRateSelectedItem));
            }
        }

        //Stream2
        public KeyValuePair<int, string>? H264NrFrameRate_2SelectedItem
        {
            get { return h264NrFrameRate_2SelectedItem; }
            set
            {
                h264NrFrameRate_2SelectedItem = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.Stream2NrFrameRate;
                }

                OnPropertyChanged(nameof(H264NrFrameRate_2SelectedItem));
            }
        }

        public KeyValuePair<int, string>? H264Size_2SelecedItem
        {
            get { return h264Size_2SelecedItem; }
            set
            {
                h264Size_2SelecedItem = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.Stream2Resolution;
                }

                OnPropertyChanged(nameof(H264Size_2SelecedItem));
            }
        }

        public KeyValuePair<int, string>? EncodeType_2SelecedItem
        {
            get { return encodeType_2SelecedItem; }
            set
            {
                encodeType_2SelecedItem = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.Stream2EncodeType;
                }

                OnPropertyChanged(nameof(EncodeType_2SelecedItem));
            }
        }

        public KeyValuePair<int, string>? H264Fpriority_2SelectedItem
        {
            get { return h264Fpriority_2SelectedItem; }
            set
            {
                h264Fpriority_2SelectedItem = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.Stream2Fpriority;
                }

                OnPropertyChanged(nameof(H264Fpriority_2SelectedItem));
            }
        }


        //Stream3
        public KeyValuePair<int, string>? H264Size_3SelecedItem
        {
            get { return h264Size_3SelecedItem; }
            set
            {
                h264Size_3SelecedItem = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.Stream3Resolution;
                }

                OnPropertyChanged(nameof(H264Size_3SelecedItem));
            }
        }

        public KeyValuePair<int, string>? EncodeType_3SelecedItem
        {
            get { return encodeType_3SelecedItem; }
            set
            {
                encodeType_3SelecedItem = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.Stream3EncodeType;
                }

                OnPropertyChanged(nameof(EncodeType_3SelecedItem));
            }
        }

        public KeyValuePair<int, string>? H264Fpriority_3SelectedItem
        {
            get { return h264Fpriority_3SelectedItem; }
            set
            {
                h264Fpriority_3SelectedItem = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.Stream3Fpriority;
                }

                OnPropertyChanged(nameof(H264Fpriority_3SelectedItem));
            }
        }

        //Stream4
        public KeyValuePair<int, string>? H264Size_4SelecedItem
        {
            get { return h264Size_4SelecedItem; }
            set
            {
                h264Size_4SelecedItem = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.Stream4Resolution;
                }

                OnPropertyChanged(nameof(H264Size_4SelecedItem));
            }
        }

        public KeyValuePair<int, string>? EncodeType_4SelecedItem
        {
            get { return encodeType_4SelecedItem; }
            set
            {
                encodeType_4SelecedItem = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.Stream4EncodeType;
                }

                OnPropertyChanged(nameof(EncodeType_4SelecedItem));
            }
        }

        public KeyValuePair<int, string>? H264Fpriority_4SelectedItem
        {
            get { return h264Fpriority_4SelectedItem; }
            set
            {
                h264Fpriority_4SelectedItem = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.Stream4Fpriority;
                }

                OnPropertyChanged(nameof(H264Fpriority_4SelectedItem));
            }
        }

        //Stream1
        public KeyValuePair<int, string>? H264Switch
        {
            // Stream 1 H.264 switch. It marks Stream1H264, and H264Switch_2 marks Stream2H264.
            get { return h264Switch; }
            set
            {
                h264Switch = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.Stream1H264;
                }

                OnPropertyChanged(nameof(H264Switch));
            }
        }

        public KeyValuePair<int, string>? H264Switch_2
        {
            get { return h264Switch_2; }
            set
            {
                h264Switch_2 = value;

                if (IsLoadedFlag())
                {
                    JpegStreamChanged = JpegStreamChangedT.Stream2H264;
                }

                OnPropertyChanged(nameof(H264Switch_2));
            }
        }

        /// <summary>
        /// SelectedTabItem runs before the notification, so the stream title and tab index already
        /// match the new index when listeners react.
        /// </summary>
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                selectedIndex = value;
                SelectedTabItem();
                OnPropertyChanged(nameof(SelectedIndex));
            }
        }

        /// <summary>
        /// Has no change notification, unlike the other properties.
        /// </summary>
        public bool IsSelectdIndex
        {
            get { return isSelectdIndex; }
            set
            {
                isSelectdIndex = value;
            }
        }

        //Stream1
        public KeyValuePair<int, string>? SelH264BWC
        {
            // Stores the selection and then updates the H264BWC text only when the selection maps
            // to a non-empty text. A null selection, key 31 or an unmapped key leaves the old text
            // in place.
            get { return selH264BWC; }
            set
            {
                selH264BWC = value;

                if (GetTxtBySelecionChanged(value, CgiReqT.SelH264BWC, out var strValue))
                {
                    H264BWC = strValue;
                }

                OnPropertyChanged(nameof(SelH264BWC));
            }
        }

        public string? H264BWC
        {
            get { return h264BWC; }
            set
            {
                h264BWC = value;
                OnPropertyChanged(nameof(H264BWC));
            }
        }

        //Stream2
        public KeyValuePair<int, string>? SelH264BWC_2
        {
            get { return selH264BWC_2; }
            set
            {
                selH264BWC_2 = value;

                if (GetTxtBySelecionChanged(value, CgiReqT.SelH264BWC_2, out var strValue))
                {
                    H264BWC_2 = strValue;
                }

                OnPropertyChanged(nameof(SelH264BWC_2));
            }
        }

        public string? H264BWC_2
        {
            get { return h264BWC_2; }
            set
            {
                h264BWC_2 = value;
                OnPropertyChanged(nameof(H264BWC_2));
            }
        }

        //Stream3
        public KeyValuePair<int, string>? SelH264BWC_3
        {
            get { return selH264BWC_3; }
            set
            {
                selH264BWC_3 = value;

                if (GetTxtBySelecionChanged(value, CgiReqT.SelH264BWC_3, out var strValue))
                {
                    H264BWC_3 = strValue;
                }

                OnPropertyChanged(nameof(SelH264BWC_3));
            }
        }

        public string? H264BWC_3
        {
            get { return h264BWC_3; }
            set
            {
                h264BWC_3 = value;
                OnPropertyChanged(nameof(H264BWC_3));
            }
        }

        //Stream4
        public KeyValuePair<int, string>? SelH264BWC_4
        {
            get { return selH264BWC_4; }
            set
            {
                selH264BWC_4 = value;

                if (GetTxtBySelecionChanged(value, CgiReqT.SelH264BWC_4, out var strValue))
                {
                    H264BWC_4 = strValue;
                }

                OnPropertyChanged(nameof(SelH264BWC_4));
            }
        }

        public string? H264BWC_4
        {
            get { return h264BWC_4; }
            set
            {
                h264BWC_4 = value;
                OnPropertyChanged(nameof(H264BWC_4));
            }
        }

        /// <summary>
        /// All dependencies go to the base class. This class keeps no extra construction state.
        /// </summary>
        public StreamJPEGPageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool>? setUpdateInfo) : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
        }

        /// <summary>
        /// Each load returns to the first tab, and through SelectedIndex's setter it also refreshes
        /// the stream title and calls ChangeTabIndex.
        /// </summary>
        public override void LoadedProcessByPage(object? obj)
        {
            base.LoadedProcessByPage(obj);
            SelectedIndex = 0;
        }

        public override void UnLoadedProcessByPage(object? obj)
        {
            base.UnLoadedProcessByPage(obj);
            // Toggling rather than assigning a fixed value makes sure a change notification fires
            // on every unload.
            ClearMaxMinValue = !ClearMaxMinValue;
        }

        public override void StartPsAPI()
        {
            // The enlarge-thumbnail view model must receive its PS API parameters before the base
            // class starts the API.
            EnlargeThumbnailViewModel.SetPsApiParam();
            base.StartPsAPI();
        }

        /// <summary>
        /// Returns true at the first posted item whose CGI request is in the listed set and whose
        /// SetValue differs from the stored string value. Stream 1 to 4 settings such as RTSP mode,
        /// unicast and multicast ports are not in the set, so posting only those returns false.
        /// </summary>
        public override bool IsRestartPsAPI(List<CgiParamModel> postData, bool isRestore)
        {
            bool isChangedLiveSizePsapi = false;
            string oriStrValue = string.Empty;
            // LIVESIZE counts as a restart trigger only when JpegStreamMgr reports that a live
            // size change must stop the PS API.
            bool isContainsLiveSize = JpegStreamMgr.Instance.IsStopPsApiWhenLiveSizeChanged();

            foreach (var item in postData)
            {
                // The stored value is fetched for every posted item, including those not in the
                // set below.
                oriStrValue = CgiParamMgr.GetStrValue(item.CgiReq, false);

                if (item.CgiReq == CgiReqT.IMG_MODE||
                    item.CgiReq == CgiReqT.ImagePattern ||
                    item.CgiReq == CgiReqT.IMAGEFPS ||
                    (isContainsLiveSize && item.CgiReq == CgiReqT.LIVESIZE) ||
                    item.CgiReq == CgiReqT.H264 || item.CgiReq == CgiReqT.ENCODE_TYPE || item.CgiReq == CgiReqT.H264SIZE ||
                    item.CgiReq == CgiReqT.H264FPRIORITY ||
                    item.CgiReq == CgiReqT.H264NRFRAMERATE ||
                    item.CgiReq == CgiReqT.H264BWC ||
                    item.CgiReq == CgiReqT.STREAM_QUAL ||
                    item.CgiReq == CgiReqT.SMART_VIQS ||
                    item.CgiReq == CgiReqT.AUTO_VIQS ||
                    item.CgiReq == CgiReqT.AUTO_VIQS_2 ||
                    item.CgiReq == CgiReqT.SMART_PSKIP ||
                    item.CgiReq == CgiReqT.SMARTCODING ||
                    item.CgiReq == CgiReqT.H264RINT ||
                    item.CgiReq == CgiReqT.H264MTD ||
                    item.CgiReq == CgiReqT.H264_2 ||
                    item.CgiReq == CgiReqT.ENCODE_TYPE_2 ||
                    item.CgiReq == CgiReqT.H264SIZE_2 ||
                    item.CgiReq == CgiReqT.H264FPRIORITY_2 ||
                    item.CgiReq == CgiReqT.H264NRFRAMERATE_2 ||
                    item.CgiReq == CgiReqT.H264BWC_2 ||
                    item.CgiReq == CgiReqT.STREAM_QUAL_2 ||
                    item.CgiReq == CgiReqT.SMARTCODING_2 ||
                    item.CgiReq == CgiReqT.H264RINT_2 ||
                    item.CgiReq == CgiReqT.H264MTD_2 ||
                    item.CgiReq == CgiReqT.H264_3 ||
                    item.CgiReq == CgiReqT.ENCODE_TYPE_3 ||
                    item.CgiReq == CgiReqT.H264SIZE_3 ||
                    item.CgiReq == CgiReqT.H264FPRIORITY_3 ||
                    item.CgiReq == CgiReqT.H264NRFRAMERATE_3 ||
                    item.CgiReq == CgiReqT.H264BWC_3 ||
                    item.CgiReq == CgiReqT.STREAM_QUAL_3 ||
                    item.CgiReq == CgiReqT.SMARTCODING_3 ||
                    item.CgiReq == CgiReqT.H264RINT_3 ||
                    item.CgiReq == CgiReqT.H264MTD_3 ||
                    item.CgiReq == CgiReqT.H264_4 ||
                    item.CgiReq == CgiReqT.ENCODE_TYPE_4 ||
                    item.CgiReq == CgiReqT.H264SIZE_4 ||
                    item.CgiReq == CgiReqT.H264FPRIORITY_4 ||
                    item.CgiReq == CgiReqT.H264NRFRAMERATE_4 ||
                    item.CgiReq == CgiReqT.H264BWC_4 ||
                    item.CgiReq == CgiReqT.STREAM_QUAL_4 ||
                    item.CgiReq == CgiReqT.SMARTCODING_4 ||
                    item.CgiReq == CgiReqT.H264RINT_4 ||
                    item.CgiReq == CgiReqT.H264MTD_4
                    )
                {
                    // A null SetValue means the parameter is unchanged and does not count. A match
                    // with the stored string also means no restart.
                    if (item.SetValue != null && !item.SetValue.Equals(oriStrValue))
                    {
                        isChangedLiveSizePsapi = true;
                        break;
                    }
                }
            }

            return isChangedLiveSizePsapi;
        }

        /// <summary>
        /// The confirmations run in the order written and stop at the first one that returns false,
        /// so a cancel stops any later dialog from appearing. Each step can also set m_ flags that
        /// the HTTP and result steps read.
        /// </summary>
        public override bool IsCanSubmitToCamera(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            bool isImageRotateMsgExists = false;
            bool isNeedImageRotate90And270 = false;
            bool isRestartCamera = false;
            // Called before everything else because it also overwrites m_IsNeedChangeViqsEnableOff
            // and supplies the VIQS answer used twice below.
            bool isCheckedSmartViqs = CheckSmartViqs();
            // Reset so that a restart decision from an earlier submission cannot lengthen this
            // one's sleep time.
            m_IsRestartCamera = false;

            //Multi-camera has a limit that can not be 90/270 degrees rotated. PTZ can be.
            if (CameraParamDatas.IsImageRatationLimitByMulti())
            {
                // On multi-cameras with the rotation limit, a rotation warning is needed when the
                // VIQS check fires or when smart coding on stream 1 or 2 is switched on from 0.
                isNeedImageRotate90And270 = isCheckedSmartViqs || CheckSmartCodingChangedMsg();
                // A camera restart is counted only when that warning is needed and CameraDataRes
                // reports the 90 or 270 degree rotation.
                isRestartCamera = isNeedImageRotate90And270 && CameraDataRes.IsImageRotate90And270(true);
            }

            // isImageRotateMsgExists is passed along by reference so the rotation warning is shown
            // once. The image-mode dialog may include it, the VIQS dialog adds it only if it is
            // not already shown, and the smart coding dialog shows it alone only if neither did.
            // The image-mode step takes isNeedImageRotate90And270, while the VIQS and smart coding
            // steps take isRestartCamera.
            if (!ConfirmWhenChangedImageMode(setToCameraCgiParamModelList, isNeedImageRotate90And270, ref isImageRotateMsgExists) ||
                !ConfirmWhenChangedPsApiIntoBlack(setToCameraCgiParamModelList) ||
                !ConfirmWhenChangedViqs(isCheckedSmartViqs, isRestartCamera, ref isImageRotateMsgExists) ||
                !ConfirmWhenChangedSmartCoding(isRestartCamera, isImageRotateMsgExists) ||
                !ConfirmWhenSFTPImageNumAndJPEGResolution(setToCameraCgiParamModelList) ||
                !ConfirmWhenBandWidth(setToCameraCgiParamModelList) ||
                !ConfirmWhenStabilizerOn(out m_IsRestartCamera))
                return false;
            return true;
        }

        public override int GetSetDataSleepTime()
        {
            // Returns 300 after a confirmed restart and defers to the base value otherwise. It
            // depends on IsCanSubmitToCamera having run for the current submission.
            return m_IsRestartCamera ? 300 : base.GetSetDataSleepTime();
        }

        /// <summary>
        /// Builds a fixed list: image settings first, then the same parameter set for each of
        /// streams 1 to 4. Per-channel ports and addresses are appended for 360-degree AI cameras,
        /// and VIQS, P-skip and LIVEQUAL640 are appended only when the camera model supports them.
        /// </summary>
        public override List<CgiReqT> GetCgiReqAllList()
        {
            List<CgiReqT> cgiReqList = new List<CgiReqT>()
            {
                CgiReqT.IMG_MODE,
                CgiReqT.ImagePattern,
                CgiReqT.Layout,
                CgiReqT.IMAGEFPS,
                CgiReqT.LIVESIZE,
                CgiReqT.LIVEQUAL1280,
                CgiReqT.LIVESIZE2,
                CgiReqT.LIVEINT,

                //stream1
                CgiReqT.H264,
                CgiReqT.ENCODE_TYPE,
                CgiReqT.H264RTSPMODE,
                CgiReqT.H264SIZE,
                CgiReqT.H264FPRIORITY,
                CgiReqT.H264NRFRAMERATE,
                CgiReqT.H264BWC,
                CgiReqT.STREAM_QUAL,
                CgiReqT.SMART_FACE,
                CgiReqT.AUTO_VIQS_2,
                CgiReqT.SMARTCODING,
                CgiReqT.H264RINT,
                CgiReqT.H264MTD,
                CgiReqT.H264UNIPORT,
                CgiReqT.H264UNIPORT2,
                CgiReqT.H264MLADD,
                CgiReqT.H264MLPORT,
                CgiReqT.H264MLTTL,

                //stream2
                CgiReqT.H264_2,
                CgiReqT.ENCODE_TYPE_2,
                CgiReqT.H264RTSPMODE_2,
                CgiReqT.H264SIZE_2,
                CgiReqT.H264FPRIORITY_2,
                CgiReqT.H264NRFRAMERATE_2,
                CgiReqT.H264BWC_2,
                CgiReqT.STREAM_QUAL_2,
                CgiReqT.SMARTCODING_2,
                CgiReqT.H264RINT_2,
                CgiReqT.H264MTD_2,
                CgiReqT.H264UNIPORT_2,
                CgiReqT.H264UNIPORT2_2,
                CgiReqT.H264MLADD_2,
                CgiReqT.H264MLPORT_2,
                CgiReqT.H264MLTTL_2,

                //stream3
                CgiReqT.H264_3,
                CgiReqT.ENCODE_TYPE_3,
                CgiReqT.H264RTSPMODE_3,
                CgiReqT.H264SIZE_3,
                CgiReqT.H264FPRIORITY_3,
                CgiReqT.H264NRFRAMERATE_3,
                CgiReqT.H264BWC_3,
                CgiReqT.STREAM_QUAL_3,
                CgiReqT.SMARTCODING_3,
                CgiReqT.H264RINT_3,
                CgiReqT.H264MTD_3,
                CgiReqT.H264UNIPORT_3,
                CgiReqT.H264UNIPORT2_3,
                CgiReqT.H264MLADD_3,
                CgiReqT.H264MLPORT_3,
                CgiReqT.H264MLTTL_3,

                //stream4
                CgiReqT.H264_4,
                CgiReqT.ENCODE_TYPE_4,
                CgiReqT.H264RTSPMODE_4,
                CgiReqT.H264SIZE_4,
                CgiReqT.H264FPRIORITY_4,
                CgiReqT.H264NRFRAMERATE_4,
                CgiReqT.H264BWC_4,
                CgiReqT.STREAM_QUAL_4,
                CgiReqT.SMARTCODING_4,
                CgiReqT.H264RINT_4,
                CgiReqT.H264MTD_4,
                CgiReqT.H264UNIPORT_4,
                CgiReqT.H264UNIPORT2_4,
                CgiReqT.H264MLADD_4,
                CgiReqT.H264MLPORT_4,
                CgiReqT.H264MLTTL_4
            };

            // These per-channel unicast and multicast entries are appended after the four stream
            // blocks, so their order in the list does not follow the stream order.
            if (CameraParamDatas.IsAI360DegreeCamera())
            {
                cgiReqList.AddRange(new List<CgiReqT>()
                {
                    CgiReqT.H264UNIPORT_CH2,
                    CgiReqT.H264UNIPORT_CH3,
                    CgiReqT.H264UNIPORT_CH4,
                    CgiReqT.H264MLADD_CH2,
                    CgiReqT.H264MLADD_CH3,
                    CgiReqT.H264MLADD_CH4,
                    CgiReqT.H264MLPORT_CH2,
                    CgiReqT.H264MLPORT_CH3,
                    CgiReqT.H264MLPORT_CH4
                });
            }

            if (CgiParamMgr.IsSupportByCameraModel(CgiReqT.SMART_VIQS, string.Empty))
            {
                cgiReqList.Add(CgiReqT.SMART_VIQS);
            }

            if (CgiParamMgr.IsSupportByCameraModel(CgiReqT.AUTO_VIQS, string.Empty))
            {
                cgiReqList.Add(CgiReqT.AUTO_VIQS);
            }

            if (CgiParamMgr.IsSupportByCameraModel(CgiReqT.SMART_PSKIP, string.Empty))
            {
                cgiReqList.Add(CgiReqT.SMART_PSKIP);
            }

            if (CgiParamMgr.IsSupportByCameraModel(CgiReqT.LIVEQUAL640, string.Empty))
            {
                cgiReqList.Add(CgiReqT.LIVEQUAL640);
            }

            return cgiReqList;
        }

        /// <summary>
        /// Starts from a new List built from m_CgiReqCheckList, so the base list itself is not
        /// modified. It then appends the related parameters the page reads, such as bandwidth
        /// selections, SD recording, SFTP and stabilizer.
        /// </summary>
        public override List<CgiReqT> GetShowPageCgiList()
        {
            List<CgiReqT> cgiReqList = new List<CgiReqT>(m_CgiReqCheckList)
            {
                CgiReqT.SelH264BWC,
                CgiReqT.SelH264BWC_2,
                CgiReqT.SelH264BWC_3,
                CgiReqT.SelH264BWC_4,
                CgiReqT.Audio_codec,
                CgiReqT.Sdcard,
                // SD record target
                CgiReqT.Sdrec_target,
                //SD record mode
                CgiReqT.Sdrec_mode,
                CgiReqT.Mode,
                CgiReqT.prvgrd_target,
                CgiReqT.prvgrd_targetStream,
                CgiReqT.DDNS,
                CgiReqT.SFTP_Alarm,
                CgiReqT.SFTP_ImageNum,
                CgiReqT.SFTP_Resolution,

                CgiReqT.Audio_encode2,
                CgiReqT.Audio,
                //Stabilizer
                CgiReqT.Stabilizer
            };

            // PRV_DISP_MODE is added only when the camera supports it. EXT_CONTAINER_MODE after it
            // is added in every case.
            if (CameraParamDatas.IsPrvDispModeSupport())
            {
                cgiReqList.Add(CgiReqT.PRV_DISP_MODE);
            }

            cgiReqList.Add(CgiReqT.EXT_CONTAINER_MODE);

            return cgiReqList;
        }

        public override void InitInfoByCameraData()
        {
            // Setting false before true means that whatever IsAllModify's setter does on a change
            // to true happens on each call, even if it was already true.
            IsAllModify = false;
            IsAllModify = true;
            // Queued at Background priority, so the latch is set after the work already queued at
            // higher dispatcher priority. Default is assigned first because the latching setter
            // would otherwise ignore InitializeComponent when a change is already recorded.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(() =>
            {
                JpegStreamChanged = JpegStreamChangedT.Default;
                JpegStreamChanged = JpegStreamChangedT.InitializeComponent;
            }, DispatcherPriority.Background);
        }

        /// <summary>
        /// Labels are set after the base language setup. SetStreamTitleLabel is called without a
        /// pending mode, so the title follows the current tab and camera data.
        /// </summary>
        public override void InitLanguageByPage()
        {
            base.InitLanguageByPage();

            ViewTextLabel = CommonFunc.GetLanguageStr((int)LanStrT.ModifyImageSizeHintStr);
            JPEGTitleLabel = CommonFunc.GetLanguageStr((int)LanStrT.JPEGTitleStr);

            SetStreamTitleLabel();

            TabItemHeaderText = CommonFunc.GetLanguageStr((int)LanStrT.StreamTab);
            TabItemHeaderText2 = CommonFunc.GetLanguageStr(60210);
            TabItemHeaderText3 = CommonFunc.GetLanguageStr(60211);
            TabItemHeaderText4 = CommonFunc.GetLanguageStr(60212);
        }

        public override void InitCommandByPage() { }

        /// <summary>
        /// The page uses a fixed width of 304 and height of 830, whatever object is passed.
        /// </summary>
        public override void SetWindowRange(object obj)
        {
            SetViewWidth(304);
            SetViewHeight(830);
        }

        /// <summary>
        /// When apps must be uninstalled, the uninstall runs first and the parameters are sent
        /// through the base only if the uninstall returns a success code. Otherwise the uninstall
        /// result is returned and nothing is sent. Without that flag the base handles the request
        /// directly.
        /// </summary>
        public override string CameraModifyHttpProcess(Dictionary<string, string> changedDic)
        {
            string result = "200";

            if (m_IsUninstallApp)
            {
                result = PageSwitch.UninstallAllApplication();

                if (HttpHelper.IsResponseCode(result))
                {
                    // Requires ImgModeSelectedItem to have a value. If the target mode is panorama
                    // or quad, a "1" is written to a memory-mapped file named from the MAC
                    // address, and the camera channel is switched to channel 1 before parameters
                    // are sent.
                    if (ImageModeInfoMgrBase.Instance.GetTargetImageModeInfo((ImageModeT)ImgModeSelectedItem.Value.Key).IsPanoramaOrQuadMode())
                    {
                        CommonFunc.SaveDataToMemory(CommonFunc.GetMemoryMappedFile(CameraParamDatas.GetMacAddress() + "iProAdvancedSettingsMemoryClose"),
                            "1", CameraParamDatas.GetMacAddress() + "iProAdvancedSettingsMemoryClose");
                        CameraParamDatas.SetCameraChannelNoToChannel1();
                    }

                    return base.CameraModifyHttpProcess(changedDic);
                }

                return result;
            }
            else
                return base.CameraModifyHttpProcess(changedDic);
        }

        /// <summary>
        /// IMAGEFPS is sent as the image-select description of the current mode, followed by "_"
        /// and the fps text only when that text equals the attribute value of ImageModeFps_25.
        /// Otherwise the description alone is sent. Any exception is logged and swallowed, so
        /// changedDic may then lack the entry.
        /// </summary>
        public override void AddChangedDic(CgiParamModel cgiParamModel, Dictionary<string, string> changedDic)
        {
            try
            {
                if (cgiParamModel.CgiReq == CgiReqT.IMAGEFPS)
                {
                    var imageModeInfo = ImageModeInfoMgrBase.Instance.GetCurrentImageModeInfo();
                    string imageSelect = ImageModeInfoMgrBase.Instance.GetDescriptionByInfo(imageModeInfo, typeof(ImageSelectT));
                    // A null SetValue means the user did not change the rate, so the stored camera
                    // value is used instead.
                    string imageModeFps = cgiParamModel.SetValue == null ? CgiParamMgr.GetStrValue(CgiReqT.IMAGEFPS) : cgiParamModel.SetValue.ToString();

                    if (imageModeFps == CommonResource.GetEnumAttributeByField(ImageModeFpsT.ImageModeFps_25).Value)
                    {
                        imageModeFps = "_" + imageModeFps;
                    }
                    else
                    {
                        imageModeFps = string.Empty;
                    }

                    changedDic[cgiParamModel.SetParam] = imageSelect + imageModeFps;
                }
                else
                    base.AddChangedDic(cgiParamModel, changedDic);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        public override void UpdateSetValue(CgiParamModel cgiParamModel, Dictionary<string, string> changedDic)
        {
            // IMAGEFPS with no new value gets the stored value here, so it is still written and
            // later lookups can rely on a non-null SetValue. Every other case, and IMAGEFPS with a
            // value, goes to the base.
            if (cgiParamModel.CgiReq == CgiReqT.IMAGEFPS && cgiParamModel.SetValue == null)
            {
                cgiParamModel.SetValue = CgiParamMgr.GetStrValue(CgiReqT.IMAGEFPS);
            }
            else
                base.UpdateSetValue(cgiParamModel, changedDic);
        }

        /// <summary>
        /// Runs the base handling first, then consumes the flags set during confirmation in a fixed
        /// order: channel selection, VIQS, detection, channel info after uninstall, and shutdown
        /// last so the other updates run before the application exits. Each flag is cleared once it
        /// is used.
        /// </summary>
        public override bool CameraModifyResultProcess(string httpRes, List<CgiParamModel> setToCameraCgiParamModelList)
        {
            bool result = base.CameraModifyResultProcess(httpRes, setToCameraCgiParamModelList);

            if (m_IsMulti_Common_To_PanoramaOrQuad)
            {
                m_IsMulti_Common_To_PanoramaOrQuad = false;

                // m_IsCloseOtherChannel is cleared here only when the camera did not end in
                // panorama or quad mode. Otherwise it stays set for UpdateChannelInfoByImageMode
                // below.
                if (!ImageModeInfoMgrBase.Instance.IsPanoramaOrQuadMode())
                {
                    CameraParamDatas.SetCameraChannelNoByUser();
                    m_IsCloseOtherChannel = false;
                }
            }

            if (m_IsNeedChangeViqsEnableOff)
            {
                m_IsNeedChangeViqsEnableOff = false;
                EnlargeThumbnailViewModel.MenuViewModel.ChangeViqsEnable();
            }

            if (m_IsChangedDetectionEnable)
            {
                m_IsChangedDetectionEnable = false;
                EnlargeThumbnailViewModel.MenuViewModel.ChangeDetectionEnable();
            }

            if (m_IsUninstallApp)
            {
                EnlargeThumbnailViewModel.UpdateChannelInfoByImageMode(m_IsCloseOtherChannel, m_IsUninstallApp);
                m_IsCloseOtherChannel = false;
                m_IsUninstallApp = false;
            }

            if (m_IsNeedClose)
            {
                m_IsNeedClose = false;
                Application.Current.Shutdown();
            }

            return result;
        }

        /// <summary>
        /// Every tab reports the same error message id, whatever tabId is passed.
        /// </summary>
        public override int GetTabControlErrMsgId(int tabId) => 61800;

        public override bool IsNeedCapabilityRefresh() => true;

        /// <summary>
        /// Reads the SFTP alarm, image count and resolution from stored values, with defaults of
        /// default(T) for the first two and 320x180 for the resolution. It then checks them against
        /// the posted LIVESIZE. The list must contain a LIVESIZE entry; a null or unparsable value
        /// falls back to 640x360.
        /// </summary>
        public override int? CheckImageNumAndJPEGResolution(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            EnableT sftpAlarm = CgiParamMgr.GetValueByType<EnableT>(CgiReqT.SFTP_Alarm).GetValueOrDefault();
            SFTPNumT imageNum = CgiParamMgr.GetValueByType<SFTPNumT>(CgiReqT.SFTP_ImageNum).GetValueOrDefault();
            MlPictSizeT resolution = CgiParamMgr.GetValueByType<MlPictSizeT>(CgiReqT.SFTP_Resolution) ?? MlPictSizeT.MlPictSize_320x180;
            H264SizeT h264Size = (setToCameraCgiParamModelList.FirstOrDefault(e => e.CgiReq == CgiReqT.LIVESIZE)!.SetValue ?? H264SizeT.H264Size_640x360).ToString().ToEnumByCgiReq<H264SizeT>(CgiReqT.LIVESIZE) ?? H264SizeT.H264Size_640x360;

            return CheckJpeg1ResolutionBySFTP(h264Size, sftpAlarm, imageNum, resolution);
        }

        /// <summary>
        /// gets changed image mode msg
        /// </summary>
        private List<object> GetChangedImageModeMessage(ImageModeChangedMsgT imageModeChangedMsg, List<CgiParamModel> setToCameraCgiParamModelList, List<int> lanIdList,
            bool isNeedImageRotate90And270, ref bool isImageRotateMsgExists)
        {
            // Builds the dialog text list from language ids in lanIdList. Most ids map directly,
            // while a few are formatted with values or swapped for variants by camera type. It can
            // also add the rotation-limit id and set isImageRotateMsgExists.
            List<object> message = new List<object>();

            if (imageModeChangedMsg == ImageModeChangedMsgT.Multi_Common_To_Common)
            {
                if (isNeedImageRotate90And270)
                {
                    // Places the rotation-limit message right after
                    // RestartCameraEnableStabilizerStr. If that id is absent, IndexOf gives -1,
                    // the pre-increment makes it 0, and the message goes first. The caller passes
                    // a copy, so this insert does not change JpegStreamMgr's list.
                    int index = lanIdList == null ? 0 :
                            lanIdList.IndexOf((int)LanStrT.RestartCameraEnableStabilizerStr);
                    lanIdList.Insert(++index, (int)LanStrT.MultiCamera_RotatedByLimit);
                    isImageRotateMsgExists = true;
                }
            }
            else if (imageModeChangedMsg == ImageModeChangedMsgT.Multi_Common_To_PanoramaOrQuad ||
                    imageModeChangedMsg == ImageModeChangedMsgT.Multi_PanoramaOrQuad_To_Common)
            {
                // Panorama and quad transitions only mark the rotation warning as shown, without
                // adding text, so the VIQS and smart coding dialogs do not repeat it.
                isImageRotateMsgExists = true;
            }

            bool isPTZCameraSeriesS = CameraParamDatas.IsPTZCameraSeriesS();
            bool isTwoEyesCamera = CameraParamDatas.IsTwoEyesCamera();

            foreach (var lanId in lanIdList)
            {
                string msg;

                switch (lanId)
                {
                    // Fills the three placeholders with language names of the posted LIVESIZE,
                    // H264SIZE and H264SIZE_2 values, in that order.
                    case (int)LanStrT.User_Opened_ByOtherEncode_SizeStr:
                    {
                        // Each lookup requires the parameter to be present. An unchanged value (null
                        // SetValue) or an unparsable one falls back to the standard H264 size.
                        H264SizeT h264SizeChannel1 = setToCameraCgiParamModelList.FirstOrDefault(v => v.CgiReq == CgiReqT.LIVESIZE)!.SetValue?.ToString()
                                .ToEnumByCgiReq<H264SizeT>(CgiReqT.LIVESIZE) ?? ImageModeInfoMgrBase.Instance.GetStandardH264Size();

                        H264SizeT h264SizeChannel2 = setToCameraCgiParamModelList.FirstOrDefault(v => v.CgiReq == CgiReqT.H264SIZE)!.SetValue?.ToString()
                                .ToEnumByCgiReq<H264SizeT>(CgiReqT.H264SIZE) ?? ImageModeInfoMgrBase.Instance.GetStandardH264Size();

                        H264SizeT h264SizeChannel3 = setToCameraCgiParamModelList.FirstOrDefault(v => v.CgiReq == CgiReqT.H264SIZE_2)!.SetValue?.ToString()
                                .ToEnumByCgiReq<H264SizeT>(CgiReqT.H264SIZE_2) ?? ImageModeInfoMgrBase.Instance.GetStandardH264Size();

                        string lanChannel1 = CommonFunc.GetLanguageStr(CommonResource.GetEnumAttributeByField(h264SizeChannel1).LanId);
                        string lanChannel2 = CommonFunc.GetLanguageStr(CommonResource.GetEnumAttributeByField(h264SizeChannel2).LanId);
                        string lanChannel3 = CommonFunc.GetLanguageStr(CommonResource.GetEnumAttributeByField(h264SizeChannel3).LanId);

                        msg = string.Format(CommonFunc.GetLanguageStr(lanId), lanChannel1, lanChannel2, lanChannel3);
                        break;
                    }

                case (int)LanStrT.UserOpened_ByOtherEncode1Str:
                        // PTZ series S cameras get their own variant of this message, and likewise
                        // for the next id.
                        msg = CommonFunc.GetLanguageStr(isPTZCameraSeriesS ? (int)LanStrT.UserOpened_ByOtherEncode1_PTZS_Str : lanId);
                        break;

                case (int)LanStrT.UserOpened_ByOtherEncode2Str:
                        msg = CommonFunc.GetLanguageStr(isPTZCameraSeriesS ? (int)LanStrT.UserOpened_ByOtherEncode2_PTZS_Str : lanId);
                        break;

                case (int)LanStrT.IMAGEFPSStr:
                    {
                        // Requires an IMAGEFPS entry with a non-null SetValue, which
                        // UpdateSetValue supplies when the user did not change the rate.
                        ImageModeFpsT? imageModeFpsParam = setToCameraCgiParamModelList.FirstOrDefault(v => v.CgiReq == CgiReqT.IMAGEFPS)!.SetValue!.ToString().ToEnumByCgiReq<ImageModeFpsT>(CgiReqT.IMAGEFPS);
                        // Falls back first to the bound fps selection and then to ImageModeFps_25
                        // when the posted value cannot be parsed.
                        int imageFPs = imageModeFpsParam.HasValue ? (int)imageModeFpsParam.Value : (ImgFpsSelectedItem.HasValue ? ImgFpsSelectedItem.Value.Key : (int)ImageModeFpsT.ImageModeFps_25);
                        // When the code equals ImageModeFps_25 the message is formatted with 15,
                        // and any other code uses 12.5.
                        double fps = imageFPs == (int)ImageModeFpsT.ImageModeFps_25 ? 15 : 12.5;
                        msg = string.Format(CommonFunc.GetLanguageStr(lanId), fps);
                        break;
                    }

                case (int)LanStrT.UserOpened_ByOtherEncode4Str:
                        // Two-eyed cameras swap this message for their own connection message.
                        msg = CommonFunc.GetLanguageStr(isTwoEyesCamera ? (int)LanStrT.NJ_Connect_4_TwoEyesCamera : lanId);
                        break;

                default:
                        msg = CommonFunc.GetLanguageStr(lanId);
                        break;
                }

                message.Add(msg);
            }

            //close all apps
            m_IsNeedClose = lanIdList.Contains((int)LanStrT.DataNoGoodCloseAllAppStr);

            // m_IsNeedClose has just been set from whether the list contains
            // DataNoGoodCloseAllAppStr. The result step shuts the application down when it is
            // true.
            return message;
        }

        /// <summary>
        /// gets changed image mode message
        /// </summary>
        private ImageModeChangedMsgT GetImageModeChangedMsg(List<CgiParamModel> setToCameraCgiParamModelList, out List<int> lanIdList)
        {
            // Returns NoMsg with a null list when JpegStreamMgr finds no matching image mode or
            // pattern. Otherwise the key it filled in by reference selects the change message and
            // its language ids.
            object? changedMsgKey = null;

            if (!JpegStreamMgr.Instance.IsImageModeOrImagePatternExists(ImgModeSelectedItem, ImgPatternSelectedItem, ref changedMsgKey))
            {
                lanIdList = null;
                return ImageModeChangedMsgT.NoMsg;
            }
            return JpegStreamMgr.Instance.GetImageModeChangedMsg(setToCameraCgiParamModelList, changedMsgKey, out lanIdList);
        }

        /// <summary>
        /// checks smart viqs
        /// </summary>
        private bool CheckSmartViqs()
        {
            // Null selections are replaced with the 0 or Off member of each enum before
            // JpegStreamMgr decides whether the VIQS status message is shown. That same call
            // reports through the ref argument whether VIQS enable must later be turned off.
            bool isNeedChangeViqsEnableOff = false;
            bool isCheckedSmartViqs = JpegStreamMgr.Instance.IsShowViqsStatusChangedMsg(new Dictionary<CgiReqT, int>
            {
                { CgiReqT.SMART_FACE, SmartFaceSelectedItem.HasValue ? SmartFaceSelectedItem.Value.Key : (int)SmartFaceCodingT.SmartFaceCoding_0 },
                { CgiReqT.SMART_VIQS, SmartViqsSelectedItem.HasValue ? SmartViqsSelectedItem.Value.Key : (int)SmartViqsFaceT.SmartViqsFace_0 },
                { CgiReqT.AUTO_VIQS, AutoViqsSelectedItem.HasValue ? AutoViqsSelectedItem.Value.Key : (int)EnableT.Off },
                { CgiReqT.AUTO_VIQS_2, AutoViqs2SelectedItem.HasValue ? AutoViqs2SelectedItem.Value.Key : (int)EnableT.Off },
                { CgiReqT.SMART_PSKIP, SmartPskipSelectedItem.HasValue ? SmartPskipSelectedItem.Value.Key : (int)EnableT.Off },
            }, ref isNeedChangeViqsEnableOff);

            m_IsNeedChangeViqsEnableOff = isNeedChangeViqsEnableOff;

            return isCheckedSmartViqs;
        }

        private bool CheckSmartCodingChangedMsg()
        {
            // Stored values default to SmartCoding_0 when absent, and null selections also count
            // as SmartCoding_0.
            SmartCodingT smartOriValue = CgiParamMgr.GetValueByType<SmartCodingT>(CgiReqT.SMARTCODING) ?? SmartCodingT.SmartCoding_0;
            SmartCodingT smartSetValue = SmartCodingSelectedItem.HasValue ? (SmartCodingT)SmartCodingSelectedItem.Value.Key : SmartCodingT.SmartCoding_0;
            SmartCodingT smartOriValue_2 = CgiParamMgr.GetValueByType<SmartCodingT>(CgiReqT.SMARTCODING_2) ?? SmartCodingT.SmartCoding_0;
            SmartCodingT smartSetValue_2 = SmartCoding_2SelectedItem.HasValue ? (SmartCodingT)SmartCoding_2SelectedItem.Value.Key : SmartCodingT.SmartCoding_0;

            // True when stream 1 or 2 was at SmartCoding_0 on the camera and the selection
            // differs. For example, stored 0 and selected 1 gives true, while stored 1 and
            // selected 0 gives false. Streams 3 and 4 are not checked.
            return (smartOriValue == SmartCodingT.SmartCoding_0 && smartOriValue != smartSetValue) ||
                (smartOriValue_2 == SmartCodingT.SmartCoding_0 && smartOriValue_2 != smartSetValue_2);
        }


        /// <summary>
        /// confirms when band width
        /// </summary>
        private bool ConfirmWhenBandWidth(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            // Stays 0 unless CheckedBandWidth reaches its comparison. In that case it carries the
            // warning minimum into the formatted message.
            int iWarningBandWidth = 0;

            // A failed bandwidth check shows an OK/Cancel warning, and only OK lets the submission
            // go on.
            if (!CheckedBandWidth(setToCameraCgiParamModelList, ref iWarningBandWidth))
            {
                string warningMsg = string.Format(CommonFunc.GetLanguageStr((int)LanStrT.BandWidthWarning2Str), iWarningBandWidth);
                return CommonFunc.ShowMessageWindow(EnlargeThumbnailViewModel.EnlargeWindow, [warningMsg], System.Windows.MessageBoxButton.OKCancel, MessageIconT.Info) == System.Windows.MessageBoxResult.OK;
            }

            return true;
        }

        /// <summary>
        /// confirms when stabilizer on
        /// </summary>
        private bool ConfirmWhenStabilizerOn(out bool isCameraRestart)
        {
            // Defaults to no restart. When JpegStreamMgr asks for stabilizer confirmation, the
            // user's restart answer becomes both the return value and the flag, so a cancel stops
            // the submission and leaves no restart flagged.
            isCameraRestart = false;

            if (JpegStreamMgr.Instance.IsConfirmStabilizerOn(ImgModeSelectedItem, ImgPatternSelectedItem))
            {
                isCameraRestart = IsConfirmCameraRestart();
                return isCameraRestart;
            }

            return true;
        }

        /// <summary>
        /// confirms when changed smart coding
        /// </summary>
        private bool ConfirmWhenChangedSmartCoding(bool isNeedImageRotate90And270, bool isImageRotateMsgExists)
        {
            // The caller passes the restart decision here. The rotation warning is shown alone
            // only when a restart applies and no earlier dialog has shown it.
            if (isNeedImageRotate90And270 && !isImageRotateMsgExists)
            {
                return CommonFunc.ShowMessageWindow(EnlargeThumbnailViewModel.EnlargeWindow, LanConsts.ImageRotateBy_ViqsSmartCodingChanged, MessageBoxButton.OKCancel, MessageIconT.Info) == MessageBoxResult.OK;
            }

            return true;
        }

        /// <summary>
        /// confirms when changed viqs
        /// </summary>
        private bool ConfirmWhenChangedViqs(bool isCheckedSmartViqs, bool isNeedImageRotate90And270, ref bool isImageRotateMsgExists)
        {
            // Only when the VIQS check fired: the rotation text is put first if it is still due,
            // then message id 62473, all in one OK/Cancel dialog.
            if (isCheckedSmartViqs)
            {
                List<object> messageList = new List<object>();

                if (isNeedImageRotate90And270 && !isImageRotateMsgExists)
                {
                    messageList.AddRange(LanConsts.ImageRotateBy_ViqsSmartCodingChanged);
                    isImageRotateMsgExists = true;
                }

                messageList.Add(62473);

                return CommonFunc.ShowMessageWindow(EnlargeThumbnailViewModel.EnlargeWindow, messageList, System.Windows.MessageBoxButton.OKCancel, MessageIconT.Info) == System.Windows.MessageBoxResult.OK;
            }

            return true;
        }

        /// <summary>
        /// confirms when changed image mode
        /// </summary>
        private bool ConfirmWhenChangedImageMode(List<CgiParamModel> setToCameraCgiParamModelList, bool isNeedImageRotate90And270, ref bool isImageRotateMsgExists)
        {
            // The flag and multi-camera side effects run before any early return, so they are
            // reset on every submission even when no dialog appears. m_IsNeedClose is cleared here
            // and set again only if GetChangedImageModeMessage runs.
            List<int> msg;
            ImageModeChangedMsgT imageModeChangedMsg = GetImageModeChangedMsg(setToCameraCgiParamModelList, out msg);
            m_IsChangedDetectionEnable = JpegStreamMgr.Instance.IsChangedDetectionEnabledByImageMode(ImgModeSelectedItem, ImgPatternSelectedItem);
            JpegStreamMgr.Instance.InitMultiCameraVariableByChangedMsg(imageModeChangedMsg, out m_IsMulti_Common_To_PanoramaOrQuad, out m_IsCloseOtherChannel, out m_IsUninstallApp);
            m_IsNeedClose = false;
            List<int> lanIdList = msg;

            // With no message to show, the rotation flag is cleared and the submission goes on
            // without a dialog.
            if (imageModeChangedMsg == ImageModeChangedMsgT.NoMsg || lanIdList == null || lanIdList.Count == 0)
            {
                isImageRotateMsgExists = false;
                return true;
            }

            // When JpegStreamMgr's DDNS check fails for the selected mode and pattern, an OK-only
            // message with id 60936 is shown and the submission is refused.
            if(!JpegStreamMgr.Instance.IsLimitByDDNSWhen50or60Fps(ImgModeSelectedItem, ImgPatternSelectedItem))
            {
                CommonFunc.ShowMessageOnlyOKWindow(EnlargeThumbnailViewModel.EnlargeWindow, new List<object>() { 60936 }, MessageIconT.Info);
                return false;
            }

            // A copy of the list is passed so the rotation-limit insertion does not change the
            // list from JpegStreamMgr.
            List<object> message = GetChangedImageModeMessage(imageModeChangedMsg, setToCameraCgiParamModelList, new List<int>(lanIdList), isNeedImageRotate90And270, ref isImageRotateMsgExists);

            return CommonFunc.ShowMessageWindow(EnlargeThumbnailViewModel.EnlargeWindow, message, MessageBoxButton.OKCancel, MessageIconT.Info) == MessageBoxResult.OK;
        }

        /// <summary>
        /// confirms when changed ps api into black
        /// </summary>
        private bool ConfirmWhenChangedPsApiIntoBlack(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            // No dialog, and true, unless the camera is a NextX model, its resolution is at least
            // ResolutionHD, the current settings are not already in the black state, and the
            // pending ones would be. So the warning appears only on a move into that state.
            if (!CameraParamDatas.IsNextXCamera() || (int)CameraParamDatas.GetResolution() < (int)CameraModel7_ResolutionT.ResolutionHD ||
                    CameraDataRes.IsPsApiBlackByImgMode50or60FpsH264MaxSize() || !IsPsApiBlackByImgMode50or60FpsH264MaxSize(setToCameraCgiParamModelList))
            {
                return true;
            }

            return CommonFunc.ShowMessageWindow(EnlargeThumbnailViewModel.EnlargeWindow, [60940],
                MessageBoxButton.OKCancel, MessageIconT.Info) == MessageBoxResult.OK;
        }

        /// <summary>
        /// True when the target image mode runs at 50 or 60 fps, stream 1 uses EncodeType_1, and
        /// the posted H264SIZE width equals the largest stream 1 width the capability list allows
        /// for that mode. Unchanged encode type falls back to the stored value, then to
        /// EncodeType_2.
        /// </summary>
        public bool IsPsApiBlackByImgMode50or60FpsH264MaxSize(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            ImageModeT imageMode = setToCameraCgiParamModelList.FirstOrDefault(v => v.CgiReq == CgiReqT.IMG_MODE)!.SetValue?.ToString().ToEnumByCgiReq<ImageModeT>(CgiReqT.IMG_MODE) ?? ImageModeInfoMgrBase.Instance.GetCurrentImageMode();
            EncodeTypeT encodeType1 = setToCameraCgiParamModelList.FirstOrDefault(v => v.CgiReq == CgiReqT.ENCODE_TYPE)!.SetValue?.ToString().ToEnumByCgiReq<EncodeTypeT>(CgiReqT.ENCODE_TYPE) ?? CgiParamMgr.GetValueByType<EncodeTypeT>(CgiReqT.ENCODE_TYPE) ?? EncodeTypeT.EncodeType_2;
            // IMG_MODE, ENCODE_TYPE and H264SIZE must each be present, or this throws. An unchanged
            // value (null SetValue) takes the fallback after ??.
            ImageSizeData imageSizeData = new ImageSizeData(setToCameraCgiParamModelList.FirstOrDefault(v => v.CgiReq == CgiReqT.H264SIZE)!.SetValue?.ToString().ToEnumByCgiReq<H264SizeT>(CgiReqT.H264SIZE) ?? ImageModeInfoMgrBase.Instance.GetStandardH264Size());
            var imageModeInfo = ImageModeInfoMgrBase.Instance.GetTargetImageModeInfo(imageMode);
            // Max throws if the capability list for this mode is empty, so the mode must offer at
            // least one stream 1 width.
            int maxResolutionWidth = CameraCapabilityInfo.Instance.GetImageSizeWidthList(StreamFlagT.Stream1, EncodeTypeT.EncodeType_1, imageModeInfo).Max(v => v.ToInt());
            return ImageModeInfoMgrBase.Instance.GetTargetImageModeInfo(imageMode).IsFps50Or60() && encodeType1 == EncodeTypeT.EncodeType_1 &&
                maxResolutionWidth == imageSizeData.RealWidth.ToInt();
        }

        /// <summary>
        /// gets stream
        /// </summary>
        private StreamFlagT GetStream()
        {
            // Any index other than 0, 1 or 2, including -1, yields Stream4.
            StreamFlagT stream = StreamFlagT.Stream1;

            if (SelectedIndex == 0)
            {
                stream = StreamFlagT.Stream1;
            }
            else if (SelectedIndex == 1)
            {
                stream = StreamFlagT.Stream2;
            }
            else if (SelectedIndex == 2)
            {
                stream = StreamFlagT.Stream3;
            }
            else
            {
                stream = StreamFlagT.Stream4;
            }

            return stream;
        }

        /// <summary>
        /// The title is refreshed for the new index first. ChangeTabIndex runs only for indexes 0
        /// to 3, so other values change nothing but the title.
        /// </summary>
        private void SelectedTabItem()
        {
            IsSelectdIndex = true;
            SetStreamTitleLabel();

            if (SelectedIndex == 0)
            {
                ChangeTabIndex(TabItemT.TabIndex1);
            }
            else if (SelectedIndex == 1)
            {
                ChangeTabIndex(TabItemT.TabIndex2);
            }
            else if (SelectedIndex == 2)
            {
                ChangeTabIndex(TabItemT.TabIndex3);
            }
            else if (SelectedIndex == 3)
            {
                ChangeTabIndex(TabItemT.TabIndex4);
            }
        }

        /// <summary>
        /// Uses message id 61800 by default. It switches to the per-stream id only when
        /// CameraDataRes reports that the SD recording codec matches this stream, taking into
        /// account the pending mode or pattern when one is passed.
        /// </summary>
        private void SetStreamTitleLabel(object? selectImode = null)
        {
            StreamFlagT streamFlag = GetStream();
            int displayLanId = 61800;

            if (CameraDataRes.IsSelectedSdReccodecSameByStreamFlag(streamFlag, selectImode))
            {
                switch (streamFlag)
                {
                    case StreamFlagT.Stream1:
                        displayLanId = 61930;
                        break;
                    case StreamFlagT.Stream2:
                        displayLanId = 61931;
                        break;
                    case StreamFlagT.Stream3:
                        displayLanId = 61932;
                        break;
                    case StreamFlagT.Stream4:
                        displayLanId = 61933;
                        break;
                    default:
                        break;
                }
            }

            StreamTitleLabel = CommonFunc.GetLanguageStr(displayLanId);
        }

        /// <summary>
        /// Returns true with the attribute text when the selection is not null, its key is not 31,
        /// and both the enum source for cgiReq and the key exist. Otherwise it returns false with
        /// an empty string. For example, a key found in the enum source yields that entry's Value.
        /// </summary>
        private bool GetTxtBySelecionChanged(KeyValuePair<int, string>? value, CgiReqT cgiReq, out string strValue)
        {
            strValue = string.Empty;

            try
            {
                if (value != null)
                {
                    var valueKP = value!.Value;
                    // Key 31 is excluded before the lookup, so such a selection never replaces the
                    // text.
                    if (valueKP.Key != 31 && CommonResource.CgiReqEnumSource.TryGetValue(cgiReq, out Dictionary<int, EnumAttribute> enumSource))
                    {
                        var valueKP2 = value!.Value;
                        if (enumSource.TryGetValue(valueKP2.Key, out EnumAttribute sourceValue) && sourceValue != null)
                        {
                            strValue = sourceValue.Value;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // An exception is logged and swallowed, and the result then depends only on
                // whether strValue was set before it.
                LogHelper.WriteLog(ex);
            }

            // An attribute whose Value is empty also returns false, so the caller keeps its
            // previous text.
            return !string.IsNullOrEmpty(strValue);
        }

        /// <summary>
        /// Checks only the stream chosen as the SD recording target, and only when that stream's
        /// bandwidth parameter is being posted. It returns false when the warning minimum is below
        /// the posted value and the value is no more than BandWind_12288. For example, a minimum of
        /// 2048 with 4096 posted fails, provided 4096 does not exceed BandWind_12288.
        /// </summary>
        private bool CheckedBandWidth(List<CgiParamModel> setToCameraCgiParamModelList, ref int iWarningBandWidth)
        {
            StreamFlagT streamFlag = CgiParamMgr.GetValueByType<SdReccodecT>(CgiReqT.Sdrec_target).ToStreamFlag();
            object? changedMsgKey = null;
            // Only the key set by reference is used. The return value is ignored.
            JpegStreamMgr.Instance.IsImageModeOrImagePatternExists(ImgModeSelectedItem, ImgPatternSelectedItem, ref changedMsgKey);

            if (CameraDataRes.IsSelectedSdReccodecSameByStreamFlag(streamFlag, changedMsgKey))
            {
                CgiReqT? bandWidthCgiReq = null;

                switch (streamFlag)
                {
                    case StreamFlagT.Stream1:
                        bandWidthCgiReq = CgiReqT.H264BWC;
                        break;
                    case StreamFlagT.Stream2:
                        bandWidthCgiReq = CgiReqT.H264BWC_2;
                        break;
                    case StreamFlagT.Stream3:
                        bandWidthCgiReq = CgiReqT.H264BWC_3;
                        break;
                    case StreamFlagT.Stream4:
                        bandWidthCgiReq = CgiReqT.H264BWC_4;
                        break;
                }

                if (bandWidthCgiReq != null && setToCameraCgiParamModelList.Any(v => v.CgiReq == bandWidthCgiReq.Value))
                {
                    CgiParamModel
                        cpm = setToCameraCgiParamModelList.FirstOrDefault(v => v.CgiReq == bandWidthCgiReq.Value)!;
                    // A null SetValue counts as 0, as does text that does not parse as an int.
                    // With 0, the warning comparison is false unless the minimum is negative.
                    int bandWidthValue = cpm.SetValue == null ? 0 : cpm.SetValue.ToString().ToTypeDef<int>(0);

                    // The minimum is read only on this path, so the caller sees a non-zero value
                    // only when a bandwidth entry was posted for the recording stream.
                    iWarningBandWidth = CameraParamDatas.GetWarningMinBandWidth();

                    if (iWarningBandWidth < bandWidthValue && bandWidthValue <= CommonResource.BandWind_12288)
                        return false;
                }
            }

            return true;
        }
    }
}
