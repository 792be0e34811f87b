/*
 * Wraps ONVIF objects so each can sit in a list or combo box: the wrapper keeps the object for
 * later use, and its ToString override supplies the display text. ProfileItem can be built from an
 * ONVIF_Schema Profile, a Media2 MediaProfile or a bare name, and the constructor used decides
 * what token and ToString return. The PTZ and metadata configuration wrappers show the localized
 * None word from GlobalSettings.WordCtrl when they wrap null, so a "no configuration" entry can
 * share a list with real ones. The enum wrappers display the enum member name.
 */
using Lorvolin.Bus.AdminConsole.AcOnvifProtocol.DeviceService;
using Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService;
using Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Media2Service;
using Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema;
using System;
using AcOnvifProtocol = Lorvolin.Bus.AdminConsole.AcOnvifProtocol;

namespace ONVIFConfigurationTool
{
    /// <summary>
    /// Item of Profile
    /// </summary>
    public class ProfileItem
    {
        /// <summary>
        /// ONVIF Profile
        /// </summary>
        private AcOnvifProtocol.ONVIF_Schema.Profile _profile = null;
        /// <summary>
        /// ONVIF Profile
        /// </summary>
        public AcOnvifProtocol.ONVIF_Schema.Profile Profile
        {
            get { return _profile; }
            set { _profile = value; }
        }
        /// <summary>
        /// ONVIF Profile
        /// </summary>
        private AcOnvifProtocol.Media2Service.MediaProfile _mediaprofile = null;
        /// <summary>
        /// ONVIF Profile
        /// </summary>
        public AcOnvifProtocol.Media2Service.MediaProfile MediaProfile
        {
            get { return _mediaprofile; }
            set { _mediaprofile = value; }
        }
        /// <summary>
        /// ONVIF Profile name
        /// </summary>
        private string _mediaprofileName = null;
        /// <summary>
        /// ONVIF Profile name
        /// </summary>
        public string MediaProfileName
        {
            get
            {
                return _mediaprofileName;
            }
            set
            {
                _mediaprofileName = value;
            }
        }

        /// <summary>
        /// Get token
        /// </summary>
        public string token
        {
            get
            {
                string ret = string.Empty;
                // Only the ONVIF_Schema profile supplies a token. An item built from a
                // MediaProfile or from a name always returns an empty token.
                if (_profile != null)
                {
                    ret = _profile.token;
                }
                return ret;
            }
        }
        /// <summary>
        /// DeviceInfo
        /// </summary>
        private DeviceInfo _deviceinfo;
        /// <summary>
        /// DeviceInfo
        /// </summary>
        public DeviceInfo DeviceInfo
        {
            get { return _deviceinfo; }
            set { _deviceinfo = value; }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="profile"></param>
        public ProfileItem(AcOnvifProtocol.ONVIF_Schema.Profile profile)
        {
            // Each constructor fills exactly one of the three profile fields and leaves the others
            // null.
            _profile = profile;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="profile"></param>
        public ProfileItem(AcOnvifProtocol.Media2Service.MediaProfile profile)
        {
            _mediaprofile = profile;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="profile"></param>
        public ProfileItem(string profile)
        {
            // Only the name is stored, and ToString does not read it, so an item built this way
            // displays as empty text.
            _mediaprofileName = profile;
        }
        /// <summary>
        /// ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            string str = string.Empty;
            // If both profiles are set, the MediaProfile name wins because it is checked second.
            // An unnamed profile displays as empty text.
            if (_profile != null && !string.IsNullOrEmpty(_profile.Name))
            {
                str = _profile.Name;
            }
            if (_mediaprofile != null && !string.IsNullOrEmpty(_mediaprofile.Name))
            {
                str = _mediaprofile.Name;
            }
            return str;
        }
    }

    /// <summary>
    /// Video H264 profile item
    /// </summary>
    public class H264ProfileItem
    {
        /// <summary>
        /// Video H264 profile
        /// </summary>
        private H264Profile _h264profile = H264Profile.High;
        /// <summary>
        /// Video H264 profile
        /// </summary>
        public H264Profile H264profile
        {
            get { return _h264profile; }
            set { _h264profile = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="h264profile"></param>
        public H264ProfileItem(H264Profile h264profile)
        {
            // The constructor always replaces the High value set by the field initializer.
            _h264profile = h264profile;
        }

        #region IComboBoxItem member

        public override string ToString()
        {
            // Shows the enum member name, such as High.
            return _h264profile.ToString();    
        }
        #endregion
    }

    /// <summary>
    /// Video Mp4 profile item
    /// </summary>
    public class Mpeg4ProfileItem
    {
        /// <summary>
        /// Video Mp4 profile
        /// </summary>
        private Mpeg4Profile _mpeg4profile;
        /// <summary>
        /// Video Mp4 profile
        /// </summary>
        public Mpeg4Profile Mpeg4profile
        {
            get { return _mpeg4profile; }
            set { _mpeg4profile = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="mpeg4profile"></param>
        public Mpeg4ProfileItem(Mpeg4Profile mpeg4profile)
        {
            // The wrapped value is shown as its enum member name by ToString below.
            _mpeg4profile = mpeg4profile;
        }

        #region IComboBoxItem member

        public override string ToString()
        {
            return _mpeg4profile.ToString();
        }
        #endregion
    }

    /// <summary>
    /// IP Type item
    /// </summary>
    public class IPTypeItem
    {
        /// <summary>
        /// IP Type
        /// </summary>
        private AcOnvifProtocol.ONVIF_Schema.IPType _iptype;
        /// <summary>
        /// IP Type
        /// </summary>
        public AcOnvifProtocol.ONVIF_Schema.IPType IPType
        {
            get { return _iptype; }
            set { _iptype = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="iptype"></param>
        public IPTypeItem(AcOnvifProtocol.ONVIF_Schema.IPType iptype)
        {
            _iptype = iptype;
        }

        #region IComboBoxItem member

        public override string ToString()
        {
            // Shows the IPType enum member name.
            return _iptype.ToString();
        }
        #endregion
    }

    /// <summary>
    /// PTZ configuration item
    /// </summary>
    public class PTZConfigurationItem
    {
        /// <summary>
        /// PTZ configuration
        /// </summary>
        private PTZConfiguration _conf = null;
        /// <summary>
        /// PTZ configuration
        /// </summary>
        public PTZConfiguration PTZConfiguration
        {
            get { return _conf; }
            set { _conf = value; }
        }

        public string token
        {
            get
            {
                string ret = string.Empty;
                // An item wrapping null yields an empty token rather than throwing.
                if (_conf != null)
                {
                    ret = _conf.token;
                }
                return ret;
            }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="conf"></param>
        public PTZConfigurationItem(PTZConfiguration conf)
        {
            _conf = conf;
        }

        #region IComboBoxItem member

        public override string ToString()
        {
            string ret = string.Empty;

            // A null configuration shows the localized None word, while a configuration with an
            // empty Name shows empty text.
            if (_conf != null)
            {
                if (!string.IsNullOrEmpty(_conf.Name))
                {
                    ret = _conf.Name;
                }
            }
            else
            {
                // The None word comes from the shared word table, so its text depends on how
                // GlobalSettings.WordCtrl is set up.
                ret = GlobalSettings.WordCtrl.GetWord(WordId.None);
            }
            return ret;
        }
        #endregion
    }

    /// <summary>
    /// MetadataConfiguration
    /// </summary>
    public class MetadataConfigurationItem
    {
        /// <summary>
        /// MetadataConfiguration
        /// </summary>
        private MetadataConfiguration _conf = null;
        /// <summary>
        /// MetadataConfiguration
        /// </summary>
        public MetadataConfiguration MetadataConfiguration
        {
            get { return _conf; }
            set { _conf = value; }
        }

        public string token
        {
            get
            {
                string ret = string.Empty;
                // An item wrapping null yields an empty token.
                if (_conf != null)
                {
                    ret = _conf.token;
                }
                return ret;
            }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="conf"></param>
        public MetadataConfigurationItem(MetadataConfiguration conf)
        {
            _conf = conf;
        }

        #region IComboBoxItem member

        public override string ToString()
        {
            string ret = string.Empty;

            // Uses the same display rules as PTZConfigurationItem: None for a null configuration,
            // empty text for an unnamed one.
            if (_conf != null)
            {
                if (!string.IsNullOrEmpty(_conf.Name))
                {
                    ret = _conf.Name;
                }
            }
            else
            {
                ret = GlobalSettings.WordCtrl.GetWord(WordId.None);
            }
            return ret;
        }
        #endregion
    }
}
