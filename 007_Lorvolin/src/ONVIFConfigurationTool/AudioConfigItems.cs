/*
 * Wraps ONVIF audio configuration objects and audio encoding values so each has a display text
 * through ToString and, for configurations, a token read that returns an empty string instead of
 * failing when nothing is wrapped. The five configuration wrappers (source, encoder, encoder2,
 * output, decoder) share one pattern: the constructor or setter stores the schema object, token
 * forwards its token, and ToString returns its Name. When no configuration is wrapped, ToString
 * returns the text GlobalSettings.WordCtrl holds for WordId.None. The two encoding items hold an
 * enum value or a plain string and display it as is.
 */
using System;
using System.Text;

using Lorvolin.Bus.AdminConsole.AcOnvifProtocol;


namespace ONVIFConfigurationTool
{
    #region AudioSourceConfigurationItem
    /// <summary>
    /// Holds one AudioSourceConfiguration, which may be null; a null instance stands for "no
    /// configuration" and displays the WordCtrl text for WordId.None.
    /// </summary>
    public class AudioSourceConfigurationItem
    {
        private Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioSourceConfiguration _conf;

        /// <summary>
        /// The setter can replace or clear the wrapped object after construction; setting null
        /// switches ToString to the None text and token to an empty string.
        /// </summary>
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioSourceConfiguration AudioSourceConfiguration
        {
            get { return _conf; }
            set { _conf = value; }
        }

        /// <summary>
        /// Returns an empty string when no configuration is wrapped; otherwise it returns the
        /// configuration's token unchanged, which may itself be null.
        /// </summary>
        public string token
        {
            get
            {
                string ret = string.Empty;
                if (_conf != null)
                {
                    ret = _conf.token;
                }
                return ret;
            }
        }

        #region コンストラクタ
        public AudioSourceConfigurationItem(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioSourceConfiguration conf)
        {
            this._conf = conf;
        }
        #endregion

        /// <summary>
        /// Null and unnamed cases differ: a null configuration yields the WordId.None text (for
        /// example "(None)" from the static word table), while a non-null configuration whose Name
        /// is null or empty yields an empty string.
        /// </summary>
        public override string ToString()
        {
            string strONVIF_Stream = String.Empty;

            if (_conf != null)
            {
                if (!string.IsNullOrEmpty(_conf.Name))
                {
                    strONVIF_Stream = _conf.Name;
                }
            }
            else
            {
                strONVIF_Stream = GlobalSettings.WordCtrl.GetWord(WordId.None);
            }
            return strONVIF_Stream;
        }
    }
    #endregion

    #region AudioEncoderConfigurationItem
    /// <summary>
    /// Same wrapper pattern as AudioSourceConfigurationItem, applied to AudioEncoderConfiguration.
    /// </summary>
    public class AudioEncoderConfigurationItem
    {
        private Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioEncoderConfiguration _conf;

        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioEncoderConfiguration AudioEncoderConfiguration
        {
            get { return _conf; }
            set { _conf = value; }
        }

        public string token
        {
            get
            {
                string ret = string.Empty;
                if (_conf != null)
                {
                    ret = _conf.token;
                }
                return ret;
            }
        }

        #region コンストラクタ
        public AudioEncoderConfigurationItem(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioEncoderConfiguration conf)
        {
            this._conf = conf;
        }
        #endregion

        /// <summary>
        /// A null configuration shows the WordId.None text; an existing configuration with an empty
        /// Name shows an empty string.
        /// </summary>
        public override string ToString()
        {
            string strONVIF_Stream = String.Empty;

            if (_conf != null)
            {
                if (!string.IsNullOrEmpty(_conf.Name))
                {
                    strONVIF_Stream = _conf.Name;
                }
            }
            else
            {
                strONVIF_Stream = GlobalSettings.WordCtrl.GetWord(WordId.None);
            }
            return strONVIF_Stream;
        }
    }
    #endregion

    #region AudioEncoder2ConfigurationItem
    /// <summary>
    /// Same wrapper pattern, applied to the AudioEncoder2Configuration schema type, which is
    /// separate from AudioEncoderConfiguration.
    /// </summary>
    public class AudioEncoder2ConfigurationItem
    {
        private Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioEncoder2Configuration _conf;

        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioEncoder2Configuration AudioEncoder2Configuration
        {
            get { return _conf; }
            set { _conf = value; }
        }

        public string token
        {
            get
            {
                string ret = string.Empty;
                if (_conf != null)
                {
                    ret = _conf.token;
                }
                return ret;
            }
        }

        #region コンストラクタ
        public AudioEncoder2ConfigurationItem(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioEncoder2Configuration conf)
        {
            this._conf = conf;
        }
        #endregion

        public override string ToString()
        {
            string strONVIF_Stream = String.Empty;

            if (_conf != null)
            {
                if (!string.IsNullOrEmpty(_conf.Name))
                {
                    strONVIF_Stream = _conf.Name;
                }
            }
            else
            {
                strONVIF_Stream = GlobalSettings.WordCtrl.GetWord(WordId.None);
            }
            return strONVIF_Stream;
        }
    }
    #endregion

    #region AudioEncoding
    /// <summary>
    /// Wraps one AudioEncoding enum value so it can be displayed by its member name.
    /// </summary>
    public class AudioEncodingItem
    {
        private Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioEncoding _encoding = Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioEncoding.G726;

        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioEncoding Encoding
        {
            get { return _encoding; }
            set { _encoding = value; }
        }

        #region コンストラクタ
        public AudioEncodingItem(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioEncoding encoding)
        {
            this._encoding = encoding;
        }
        #endregion

        public override string ToString()
        {
            string str = string.Empty;

            // Enum.ToString gives the member name, e.g. AudioEncoding.G726 becomes "G726"; a
            // numeric value with no named member prints as its digits.
            return _encoding.ToString();
        }
    }
    #endregion

    #region Audio2EncodingItem
    /// <summary>
    /// Holds the encoding as a string, so names that are not AudioEncoding members can be stored
    /// and shown unchanged.
    /// </summary>
    public class Audio2EncodingItem
    {
        /// <summary>
        /// Enum.GetName yields the member name "G726" as the initial value; the constructor
        /// replaces it with the given string.
        /// </summary>
        private string _encoding = System.Enum.GetName(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioEncoding), Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioEncoding.G726);

        public string Encoding
        {
            get { return _encoding; }
            set { _encoding = value; }
        }

        #region コンストラクタ
        public Audio2EncodingItem(string encoding)
        {
            this._encoding = encoding;
        }
        #endregion

        public override string ToString()
        {
            string str = string.Empty;

            // Returns the stored encoding string itself, with no mapping or validation.
            return _encoding.ToString();
        }
    }
    #endregion

    #region AudioOutputConfigurationItem
    /// <summary>
    /// Same wrapper pattern, applied to AudioOutputConfiguration.
    /// </summary>
    public class AudioOutputConfigurationItem
    {
        private Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioOutputConfiguration _conf;

        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioOutputConfiguration AudioOutputConfiguration
        {
            get { return _conf; }
            set { _conf = value; }
        }
        public string token
        {
            get
            {
                string ret = string.Empty;
                if (_conf != null)
                {
                    ret = _conf.token;
                }
                return ret;
            }
        }

        #region コンストラクタ
        public AudioOutputConfigurationItem(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioOutputConfiguration conf)
        {
            this._conf = conf;
        }
        #endregion

        public override string ToString()
        {
            string strONVIF_Stream = String.Empty;

            if (_conf != null)
            {
                if (!string.IsNullOrEmpty(_conf.Name))
                {
                    strONVIF_Stream = _conf.Name;
                }
            }
            else
            {
                strONVIF_Stream = GlobalSettings.WordCtrl.GetWord(WordId.None);
            }
            return strONVIF_Stream;
        }
    }
    #endregion

    #region AudioDecoderConfigurationItem
    /// <summary>
    /// Same wrapper pattern, applied to AudioDecoderConfiguration.
    /// </summary>
    public class AudioDecoderConfigurationItem
    {
        private Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioDecoderConfiguration _conf;

        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioDecoderConfiguration AudioDecoderConfiguration
        {
            get { return _conf; }
            set { _conf = value; }
        }
        
        public string token
        {
            get
            {
                string ret = string.Empty;
                if (_conf != null)
                {
                    ret = _conf.token;
                }
                return ret;
            }
        }

        #region コンストラクタ
        public AudioDecoderConfigurationItem(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioDecoderConfiguration conf)
        {
            this._conf = conf;
        }
        #endregion

        public override string ToString()
        {
            string strONVIF_Stream = String.Empty;

            if (_conf != null)
            {
                if (!string.IsNullOrEmpty(_conf.Name))
                {
                    strONVIF_Stream = _conf.Name;
                }
            }
            else
            {
                strONVIF_Stream = GlobalSettings.WordCtrl.GetWord(WordId.None);
            }
            return strONVIF_Stream;
        }
    }
    #endregion
}
