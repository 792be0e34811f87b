/*
 * Keeps a table from WordId to user-interface text and answers lookups for the rest of the tool,
 * such as the audio items' "(None)" text. The table is filled either from a tab-separated UTF-8
 * file next to the executable, choosing one of two text columns by the configured language number,
 * or from a fixed set of English strings. LoadWord only adds ids not yet present, so the first
 * text seen for an id wins, while LoadStaticWord empties the table before refilling it. GetWord
 * returns "Unknown" for any id that neither loader supplied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace ONVIFConfigurationTool
{
    public class WordCtrl
    {
        /// <summary>
        /// File name looked up in the application's startup directory by LoadWord.
        /// </summary>
        public const string WORDCONFIG_FILENAME = "words_onvifconftool.csv";

        /// <summary>
        /// Maps each word id to one display string; both loaders write here and GetWord reads from
        /// it, so what is shown depends on which loads ran and in what order.
        /// </summary>
        private Dictionary<WordId, String> _dicWord;

        #region コンストラクター
        /// <summary>
        /// Starts with an empty table, so every GetWord call returns "Unknown" until a loader runs.
        /// </summary>
        public WordCtrl()
        {
            this._dicWord = new Dictionary<WordId, string>();
        }
        #endregion

        #region ワード読み込み
        /// <summary>
        /// Reads the word file line by line and adds one entry per valid line, returning true only
        /// when the file existed and was read to the end. It does not clear the table first, so
        /// entries from an earlier load stay, and ids already present are not overwritten.
        /// </summary>
        public bool LoadWord()
        {
            bool ret = false;

            try
            {
                // The path is anchored to the executable's directory, not the current working
                // directory.
                string filename = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, WORDCONFIG_FILENAME);

                // A missing file is not an error here: nothing is added and the method returns
                // false.
                if (System.IO.File.Exists(filename))
                {
                    // The file is read as UTF-8.
                    using (StreamReader sr = new StreamReader(filename, UTF8Encoding.UTF8))
                    {

                        string strLine = string.Empty;
                        // The language number is read once before the loop, so every line uses the
                        // same column choice.
                        int langNo = GlobalSettings.AppConfig.LanguageNo;

                        while (sr.EndOfStream == false)
                        {
                            strLine = sr.ReadLine();
                            // Blank lines are skipped rather than treated as malformed.
                            if (string.IsNullOrEmpty(strLine) == false)
                            {
                                // Fields are tab-separated: id, then the strJPN text, then the
                                // strENG text. For example "12<TAB>A<TAB>B" yields the fields
                                // "12", "A" and "B".
                                string[] arrWord = strLine.Split('\t');

                                // Lines with fewer than three fields are ignored; fields after the
                                // third are never read.
                                if ((arrWord != null) && (arrWord.Length > 2))
                                {
                                    string strNo = arrWord[0];
                                    string strJPN = arrWord[1];
                                    string strENG = arrWord[2];
                                    string GUIWord = string.Empty;

                                    int intNo = 0;
                                    // Only LanguageNo 2 selects the third column; any other value,
                                    // including 0 or an unset number, selects the second. With the
                                    // line above, LanguageNo 2 maps id 12 to "B", otherwise to
                                    // "A".
                                    if (langNo == 2)
                                    {
                                        GUIWord = strENG;
                                    }
                                    else
                                    {
                                        GUIWord = strJPN;
                                    }

                                    // A first field that does not parse as an integer, such as a
                                    // header row, causes the line to be skipped silently.
                                    if (int.TryParse(strNo, out intNo) == true)
                                    {
                                        WordId wordId = WordId.Dummy;
                                        // Casting an int to an enum does not check that the value
                                        // names a member, so ids with no named WordId are still
                                        // stored, just never asked for by name.
                                        wordId = (WordId)intNo;

                                        // Duplicate ids keep the first text seen. Existing keys
                                        // are also left alone, so if LoadStaticWord filled the
                                        // table earlier, the file can only add ids it lacked.
                                        if (this._dicWord.ContainsKey(wordId) == false)
                                        {
                                            this._dicWord.Add(wordId, GUIWord);
                                        }
                                    }
                                }
                            }
                        }

                        sr.Close();
                        // Success is reported only after every line has been processed without an
                        // exception.
                        ret = true;
                    }
                }
            }
            catch
            {
                // Any exception, whether from opening or reading the file or from reading the
                // language setting, turns into a false result. Entries added before the failure
                // remain in the table.
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Replaces the whole table with fixed English texts, without touching the file or the
        /// language setting. Anything LoadWord added before is discarded.
        /// </summary>
        public void LoadStaticWord()
        {
            // Clearing first is required: Dictionary.Add throws on a key that already exists, so a
            // second call or a call after LoadWord would otherwise fail on the first id.
            this._dicWord.Clear();

            // Each id below is added exactly once; repeating an id in this list would make Add
            // throw.
            this._dicWord.Add(WordId.MSGBOX_NULLARGS, "Required item is blank.");
            this._dicWord.Add(WordId.MSGBOX_INVALIDARGS, "Value is invalid.");
            // The {0} placeholder expects the caller to run the text through string.Format with
            // the item's name.
            this._dicWord.Add(WordId.MSGBOX_DELETE_DEVICE, "Delete {0} from device list?");
            this._dicWord.Add(WordId.MSGBOX_FAILED_UPDATE_PROFILE, "Failed to update media profile.");
            this._dicWord.Add(WordId.MSGBOX_DELETE_PROFILE, "Delete {0} from media profile list?");
            this._dicWord.Add(WordId.MSGBOX_RESET_PROFILE, "Reset reference of configurations?");
            this._dicWord.Add(WordId.MSGBOX_FAILED_COMM, "Failed to communicate with the selected device.");
            this._dicWord.Add(WordId.MSGBOX_FAILED_UPDATE_CONFIGURATION, "Failed to update configuration.");
            this._dicWord.Add(WordId.MSGBOX_FAILED_CREATE_PROFILE, "Failed to create media profile.");
            this._dicWord.Add(WordId.MSGBOX_NEED_SELECT_CONFIGURATION, "Select a configuration.\t");
            this._dicWord.Add(WordId.MSGBOX_CANT_DELETE_FIXEDPROFILE, "Cannot delete fixed media profile.");
            this._dicWord.Add(WordId.MSGBOX_NO_NIC, "Check network connection.");
            this._dicWord.Add(WordId.MSGBOX_NEEDAUTH, "Check user name and password.");
            this._dicWord.Add(WordId.MSGBOX_MAXDEVICE, "Unable to add device due to limitation.");
            // The texts for MSGBOX_INCOMPATIBLE and MSGBOX_INCOMPATIBLE2 are kept under separate
            // ids, so a caller can show them together or apart.
            this._dicWord.Add(WordId.MSGBOX_INCOMPATIBLE, "There are cases which cannot be connected to the camera depending on \"Image capture mode\" setting.");
            // Each conflict message comes as three ids: an intro line followed by steps 1 and 2,
            // in that order, for video source, audio source and audio output.
            this._dicWord.Add(WordId.MSGBOX_CONFLICT_VIDEOSRC1, "If you want to set \"(None)\" to \"VideoSource\", you should execute the following procedure.");
            this._dicWord.Add(WordId.MSGBOX_CONFLICT_VIDEOSRC2, "1. Set \"(None)\" to \"VideoEncoder\" and then click \"Update\" button.");
            this._dicWord.Add(WordId.MSGBOX_CONFLICT_VIDEOSRC3, "2. Set \"(None)\" to \"VideoSource\" and then click \"Update\" button.");
            this._dicWord.Add(WordId.MSGBOX_CONFLICT_AUDIOSRC1, "If you want to set \"(None)\" to \"AudioSource\", you should execute the following procedure.");
            this._dicWord.Add(WordId.MSGBOX_CONFLICT_AUDIOSRC2, "1. Set \"(None)\" to \"AudioEncoder\" and then click \"Update\" button.");
            this._dicWord.Add(WordId.MSGBOX_CONFLICT_AUDIOSRC3, "2. Set \"(None)\" to \"AudioSource\" and then click \"Update\" button.");
            this._dicWord.Add(WordId.MSGBOX_CONFLICT_AUDIOOUT1, "If you want to set \"(None)\" to \"AudioOutput\", you should execute the following procedure.");
            this._dicWord.Add(WordId.MSGBOX_CONFLICT_AUDIOOUT2, "1. Set \"(None)\" to \"AudioDecoder\" and then click \"Update\" button.");
            this._dicWord.Add(WordId.MSGBOX_CONFLICT_AUDIOOUT3, "2. Set \"(None)\" to \"AudioOutput\" and then click \"Update\" button.");
            this._dicWord.Add(WordId.MSGBOX_CONFLICT, "Configuration Conflict.");
            this._dicWord.Add(WordId.MSGBOX_INCOMPATIBLE2, "Besides, there is a possibility to be in setting that you cannot log in from this PC to the camera.");

            // Titles for message boxes, separate from the message texts above.
            this._dicWord.Add(WordId.MSGBOXTITLE_ERRMSG, "Error");
            this._dicWord.Add(WordId.MSGBOXTITLE_CONFIRM, "Confirm");

            // This text is what the audio configuration items display when they wrap no
            // configuration.
            this._dicWord.Add(WordId.None, "(None)");
            this._dicWord.Add(WordId.All, "(All)");

            this._dicWord.Add(WordId.Profile, "Profile");
            this._dicWord.Add(WordId.VideoSource, "VideoSource");
            this._dicWord.Add(WordId.AudioSource, "AudioSource");
            this._dicWord.Add(WordId.AudioOutput, "AudioOutput");
            this._dicWord.Add(WordId.PTZNode, "PTZNode");
            this._dicWord.Add(WordId.Name, "Name");
            this._dicWord.Add(WordId.Token, "token");
            this._dicWord.Add(WordId.UseCount, "UseCount");

            this._dicWord.Add(WordId.MulticastSettings, "Multicast Settings");
            this._dicWord.Add(WordId.MulticastIPType, "Type");
            this._dicWord.Add(WordId.MulticastIPv4, "IPv4 Address");
            this._dicWord.Add(WordId.MulticastIPv6, "IPv6 Address");
            this._dicWord.Add(WordId.MulticastPort, "Port");
            this._dicWord.Add(WordId.MulticastTTL, "TTL");
            this._dicWord.Add(WordId.MulticastAutoStart, "AutoStart");

            this._dicWord.Add(WordId.SourceToken, "SourceToken");
            this._dicWord.Add(WordId.Framerate, "Framerate");
            this._dicWord.Add(WordId.Resolution, "Resolution");
            this._dicWord.Add(WordId.Imaging, "Imaging");
            this._dicWord.Add(WordId.Bounds, "Bounds");
            this._dicWord.Add(WordId.BacklightCompensation, "BacklightCompensation");
            this._dicWord.Add(WordId.Brightness, "Brightness");
            this._dicWord.Add(WordId.ColorSaturation, "ColorSaturation");
            this._dicWord.Add(WordId.Contrast, "Contrast");
            this._dicWord.Add(WordId.Exposure, "Exposure");
            this._dicWord.Add(WordId.Focus, "Focus");
            this._dicWord.Add(WordId.IrCutFilter, "IrCutFilter");
            this._dicWord.Add(WordId.Sharpness, "Sharpness");
            this._dicWord.Add(WordId.WideDynamicRange, "WideDynamicRange");
            this._dicWord.Add(WordId.WhiteBalance, "WhiteBalance");
            this._dicWord.Add(WordId.Mode, "Mode");
            this._dicWord.Add(WordId.Level, "Level");
            this._dicWord.Add(WordId.Priority, "Priority");
            this._dicWord.Add(WordId.Window, "Window");
            this._dicWord.Add(WordId.MinExposureTime, "MinExposureTime");
            this._dicWord.Add(WordId.MaxExposureTime, "MaxExposureTime");
            this._dicWord.Add(WordId.MinGain, "MinGain");
            this._dicWord.Add(WordId.MaxGain, "MaxGain");
            this._dicWord.Add(WordId.MinIris, "MinIris");
            this._dicWord.Add(WordId.MaxIris, "MaxIris");
            this._dicWord.Add(WordId.ExposureTime, "ExposureTime");
            this._dicWord.Add(WordId.Gain, "Gain");
            this._dicWord.Add(WordId.Iris, "Iris");
            this._dicWord.Add(WordId.AutoFocusMode, "AutoFocusMode");
            this._dicWord.Add(WordId.DefaultSpeed, "DefaultSpeed");
            this._dicWord.Add(WordId.NearLimit, "NearLimit");
            this._dicWord.Add(WordId.FarLimit, "FarLimit");
            this._dicWord.Add(WordId.CrGain, "CrGain");
            this._dicWord.Add(WordId.CbGain, "CbGain");
            this._dicWord.Add(WordId.bottom, "bottom");
            this._dicWord.Add(WordId.top, "top");
            this._dicWord.Add(WordId.right, "right");
            this._dicWord.Add(WordId.left, "left");

            this._dicWord.Add(WordId.Channels, "Channels");

            this._dicWord.Add(WordId.Encoding, "Encoding");

            this._dicWord.Add(WordId.EncodingSettings, "Encoding Settings");
            this._dicWord.Add(WordId.RateControl, "RateControl");
            this._dicWord.Add(WordId.FrameRateLimit, "FrameRateLimit");
            this._dicWord.Add(WordId.EncodingInterval, "EncodingInterval");
            this._dicWord.Add(WordId.BitrateLimit, "BitrateLimit");
            this._dicWord.Add(WordId.Quality, "Quality");
            // Large_MIN/Large_MAX and Small_Min/Small_Max map to the same "Min"/"Max" text but
            // stay distinct ids, so a language file can give them different wording.
            this._dicWord.Add(WordId.Large_MIN, "Min");
            this._dicWord.Add(WordId.Large_MAX, "Max");
            this._dicWord.Add(WordId.H264, "H264");
            this._dicWord.Add(WordId.GovLength, "GovLength");
            this._dicWord.Add(WordId.H264Profile, "H264Profile");
            this._dicWord.Add(WordId.MPEG4, "MPEG4");
            this._dicWord.Add(WordId.Mpeg4Profile, "Mpeg4Profile");
            this._dicWord.Add(WordId.SessionTimeout, "SessionTimeout");

            this._dicWord.Add(WordId.Bitrate, "Bitrate");
            this._dicWord.Add(WordId.SampleRate, "SampleRate");
            this._dicWord.Add(WordId.SendPrimacy, "SendPrimacy");

            this._dicWord.Add(WordId.OutputToken, "OutputToken");
            this._dicWord.Add(WordId.OutputLevel, "OutputLevel");

            this._dicWord.Add(WordId.Events, "Events");
            this._dicWord.Add(WordId.TopicExpression, "TopicExpression");
            this._dicWord.Add(WordId.EventTopic, "Event Topic");
            this._dicWord.Add(WordId.PTZSpaces, "PTZ Spaces");
            this._dicWord.Add(WordId.AbsolutePositionSpaces, "Absolute Position Spaces");
            this._dicWord.Add(WordId.DefaultAbsolutePantTiltPositionSpace, "DefaultAbsolutePantTiltPositionSpace");
            this._dicWord.Add(WordId.DefaultAbsoluteZoomPositionSpace, "DefaultAbsoluteZoomPositionSpace");
            this._dicWord.Add(WordId.RelativeTranslationSpaces, "Relative Translation Spaces");
            this._dicWord.Add(WordId.DefaultRelativePanTiltTranslationSpace, "DefaultRelativePanTiltTranslationSpace");
            this._dicWord.Add(WordId.DefaultRelativeZoomTranslationSpace, "DefaultRelativeZoomTranslationSpace");
            this._dicWord.Add(WordId.ContinuousVelocitySpaces, "Continuous Velocity Spaces");
            this._dicWord.Add(WordId.DefaultContinuousPanTiltVelocitySpace, "DefaultContinuousPanTiltVelocitySpace");
            this._dicWord.Add(WordId.DefaultContinuousZoomVelocitySpace, "DefaultContinuousZoomVelocitySpace");
            this._dicWord.Add(WordId.DefaultPTZTimeout, "DefaultPTZTimeout(Second)");
            this._dicWord.Add(WordId.PanTiltLimits, "PanTiltLimits");
            this._dicWord.Add(WordId.spaceURI, "Space URI");
            this._dicWord.Add(WordId.XRange_Min, "XRange(Min)");
            this._dicWord.Add(WordId.XRange_Max, "XRange(Max)");
            this._dicWord.Add(WordId.YRange_Min, "YRange(Min)");
            this._dicWord.Add(WordId.YRange_Max, "YRange(Max)");
            this._dicWord.Add(WordId.ZoomLimits, "ZoomLimits");
            this._dicWord.Add(WordId.NodeToken, "NodeToken");
            this._dicWord.Add(WordId.SupportedPTZSpaces, "SupportedPTZSpaces");
            this._dicWord.Add(WordId.MaximumNumberOfPresets, "MaximumNumberOfPresets");
            this._dicWord.Add(WordId.HomeSupported, "HomeSupported");
            this._dicWord.Add(WordId.AbsolutePanTiltPositionSpace, "AbsolutePanTiltPositionSpace");
            this._dicWord.Add(WordId.AbsoluteZoomPositionSpace, "AbsoluteZoomPositionSpace");
            this._dicWord.Add(WordId.RelativePanTiltTranslationSpace, "RelativePanTiltTranslationSpace");
            this._dicWord.Add(WordId.RelativeZoomTranslationSpace, "RelativeZoomTranslationSpace");
            this._dicWord.Add(WordId.ContinuousPanTiltVelocitySpace, "ContinuousPanTiltVelocitySpace");
            this._dicWord.Add(WordId.ContinuousZoomVelocitySpace, "ContinuousZoomVelocitySpace");
            this._dicWord.Add(WordId.URI, "URI");
            this._dicWord.Add(WordId.XRange, "XRange");
            this._dicWord.Add(WordId.YRange, "YRange");
            this._dicWord.Add(WordId.Small_Min, "Min");
            this._dicWord.Add(WordId.Small_Max, "Max");

            this._dicWord.Add(WordId.ProfileName, "Profile Name");
            this._dicWord.Add(WordId.ProfileToken, "Profile token");
            this._dicWord.Add(WordId.Profilefixed, "fixed");

            this._dicWord.Add(WordId.VideoSourceConfiguration, "VideoSourceConfiguration");
            this._dicWord.Add(WordId.VideoEncoderConfiguration, "VideoEncoderConfiguration");
            this._dicWord.Add(WordId.AudioSourceConfiguration, "AudioSourceConfiguration");
            this._dicWord.Add(WordId.AudioEncoderConfiguration, "AudioEncoderConfiguration");
            this._dicWord.Add(WordId.AudioOutputConfiguration, "AudioOutputConfiguration");
            this._dicWord.Add(WordId.AudioDecoderConfiguration, "AudioDecoderConfiguration");
            this._dicWord.Add(WordId.MetadataConfiguration, "MetadataConfiguration");
            this._dicWord.Add(WordId.PTZConfiguration, "PTZConfiguration");

            this._dicWord.Add(WordId.Multicast, "Multicast");
            this._dicWord.Add(WordId.Address, "Address");
            this._dicWord.Add(WordId.Filter, "Filter");
            this._dicWord.Add(WordId.Expression, "Expression");
            this._dicWord.Add(WordId.Range, "Range");

            this._dicWord.Add(WordId.ONVIFAccessURI, "ONVIF Access URI");
            this._dicWord.Add(WordId.ONVIFAccessURI_Ex, "(ex. http://192.168.0.10/onvif)");
            this._dicWord.Add(WordId.Button_Add, "Add");

            this._dicWord.Add(WordId.Model, "Model");
            this._dicWord.Add(WordId.Version, "Version");

            this._dicWord.Add(WordId.LorvolinONVIFURL, "http://security.vendor.example/onvif/");

            this._dicWord.Add(WordId.ToolName, "Lorvolin ONVIF Configuration Tool");
            this._dicWord.Add(WordId.HelpMenu, "Help");
            this._dicWord.Add(WordId.VersionMenu, "Version");

            this._dicWord.Add(WordId.DeviceList, "Device List");
            this._dicWord.Add(WordId.NIC, "NIC");
            this._dicWord.Add(WordId.Button_Search, "Search");
            this._dicWord.Add(WordId.Button_Remove, "Remove");
            this._dicWord.Add(WordId.NoItem, "No.");
            this._dicWord.Add(WordId.IPAddress, "IP Address");
            this._dicWord.Add(WordId.Firmware, "Firmware");
            this._dicWord.Add(WordId.WebPage, "Web Page");
            this._dicWord.Add(WordId.User, "User Name");
            this._dicWord.Add(WordId.Password, "Password");

            this._dicWord.Add(WordId.Profiles, "ProfilesS");
            this._dicWord.Add(WordId.ProfilesSTEP1, "Select media profile");
            this._dicWord.Add(WordId.Create, "Create");
            this._dicWord.Add(WordId.Delete, "Delete");
            this._dicWord.Add(WordId.StreamURI, "Stream URI");

            this._dicWord.Add(WordId.ProfilesSTEP2, "Select and edit configuration. (press \"Update\" if reference of configuration is changed.)");
            this._dicWord.Add(WordId.Edit, "Edit");
            this._dicWord.Add(WordId.VideoEncoder, "VideoEncoder");
            this._dicWord.Add(WordId.AudioEncoder, "AudioEncoder");
            this._dicWord.Add(WordId.AudioDecoder, "AudioDecoder");
            this._dicWord.Add(WordId.Metadata, "Metadata");
            this._dicWord.Add(WordId.PTZ, "PTZ");

            this._dicWord.Add(WordId.Button_Reset, "Reset");

            this._dicWord.Add(WordId.Identification, "Device information");
            this._dicWord.Add(WordId.Location, "Location");
            this._dicWord.Add(WordId.Manufacture, "Manufacturer");
            this._dicWord.Add(WordId.Hardware, "Hardware");
            this._dicWord.Add(WordId.DeviceID, "Device ID");
            this._dicWord.Add(WordId.MACAddress, "MAC Address");
            this._dicWord.Add(WordId.ONVIFVersion, "ONVIF Version");
            this._dicWord.Add(WordId.Report, "Report");

            this._dicWord.Add(WordId.ReportInformation, "Report Information");
            this._dicWord.Add(WordId.ReportLabel, "Get detailed device information as a report.");
            this._dicWord.Add(WordId.Button_GetReport, "Get Report");

            this._dicWord.Add(WordId.Log, "Log");
            this._dicWord.Add(WordId.Button_SaveLog, "Save Log");

            this._dicWord.Add(WordId.Form_EditVideoSourceConfiguration, "Edit VideoSourceConfiguration");
            this._dicWord.Add(WordId.Form_EditVideoEncoderConfiguration, "Edit VideoEncoderConfiguration");
            this._dicWord.Add(WordId.Form_EditAudioSourceConfiguration, "Edit AudioSourceConfiguration");
            this._dicWord.Add(WordId.Form_EditAudioEncoderConfiguration, "Edit AudioEncoderConfiguration");
            this._dicWord.Add(WordId.Form_EditAudioOutputConfiguration, "Edit AudioOutputConfiguration");
            this._dicWord.Add(WordId.Form_EditAudioDecoderConfiguration, "Edit AudioDecoderConfiguration");
            this._dicWord.Add(WordId.Form_EditMetadataConfiguration, "Edit MetadataConfiguration");
            this._dicWord.Add(WordId.Form_EditPTZConfiguration, "Edit PTZConfiguration");
            this._dicWord.Add(WordId.Form_CrateProfile, "Create Profile Form");
            this._dicWord.Add(WordId.Form_SaveLog, "Save Log");
            this._dicWord.Add(WordId.Form_CancelReport, "Getting Report");
            this._dicWord.Add(WordId.Form_AddDevice, "Add Device");
            this._dicWord.Add(WordId.Form_Version, "About Lorvolin ONVIF Configuration Tool");

            // Written in the Windows Forms file-dialog filter form, pairs of "label|pattern"
            // joined by "|", so the text must keep an even number of parts.
            this._dicWord.Add(WordId.LogFile_Filter, "Text Files (*.txt)|*.txt|All Files (*.*)|*.*");
            this._dicWord.Add(WordId.ReportFile_Filter, "XML Files (*.xml)|*.xml|All Files (*.*)|*.*");
            this._dicWord.Add(WordId.Status, "Status");

            this._dicWord.Add(WordId.Button_OK, "OK");
            // Button_Update shows "Send", while Button_Update2 below shows "Update"; the two ids
            // carry different texts.
            this._dicWord.Add(WordId.Button_Update, "Send");
            this._dicWord.Add(WordId.Button_Cancel, "Cancel");
            this._dicWord.Add(WordId.Button_Create, "Create");

            this._dicWord.Add(WordId.CheckBox_enabled, "enabled");

            this._dicWord.Add(WordId.NameGUI, "Name");
            this._dicWord.Add(WordId.Save, "Save");
            this._dicWord.Add(WordId.Button_Update2, "Update");

            this._dicWord.Add(WordId.ViewMode, "ViewMode");

            this._dicWord.Add(WordId.Rotate, "Rotate");
            this._dicWord.Add(WordId.Extension, "Extension");
            this._dicWord.Add(WordId.Degree, "Degree");
            this._dicWord.Add(WordId.SceneOrientation, "SceneOrientation");
            this._dicWord.Add(WordId.Orientation, "Orientation");

            this._dicWord.Add(WordId.ConstantBitRate, "ConstantBitRate");

            // Extension2 repeats the text of Extension under its own id, so each place can be
            // given its own text.
            this._dicWord.Add(WordId.Extension2, "Extension");

            this._dicWord.Add(WordId.ProfilesT, "ProfilesT");
            this._dicWord.Add(WordId.ToolTipS, "You can set H.264/JPEG.");
            this._dicWord.Add(WordId.ToolTipT, "You can set H.265/H.264/JPEG.");
            this._dicWord.Add(WordId.Readme, "Read Me First");
        }
        #endregion

        #region ワード取得
        /// <summary>
        /// ワード取得
        /// </summary>
        public string GetWord(WordId id)
        {
            // "Unknown" is returned for any id missing from the table, for example every id before
            // a loader has run, or an id that the file left out.
            string ret = "Unknown";

            // ContainsKey is checked first so that a missing id returns the fallback text instead
            // of throwing KeyNotFoundException.
            if (this._dicWord.ContainsKey(id) == true)
            {
                ret = this._dicWord[id];
            }

            return ret;
        }
        #endregion


    }
}
