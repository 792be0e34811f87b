using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.AcOnvifProtocol;
using Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Media2Service;
using Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema;
using Lorvolin.Bus.AdminConsole.AcOnvifProtocol.DeviceService;
using Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService;

namespace ONVIFConfigurationTool
{
    /// <summary>
    /// Protocol strings
    /// </summary>
    public class ProtocolStrings
    {
        /// <summary>
        /// ONVIF DEVICE SEARVICE 
        /// </summary>
        public const string ONVIF_DEVICESERVICE_NAMESPACE = "http://www.onvif.org/ver10/device/wsdl";
        /// <summary>
        /// ONVIF EVENT SEARVICE
        /// </summary>
        public const string ONVIF_EVENTSERVICE_NAMESPACE = "http://www.onvif.org/ver10/events/wsdl";
        /// <summary>
        /// ONVIF DEVICE IO SEARVICE
        /// </summary>
        public const string ONVIF_DEVICEIOSERVICE_NAMESPACE = "http://www.onvif.org/ver10/deviceIO/wsdl";
        /// <summary>
        /// ONVIF MEDIA SEARVICE
        /// </summary>
        public const string ONVIF_MEDIASERVICE_NAMESPACE = "http://www.onvif.org/ver10/media/wsdl";
        /// <summary>
        /// ONVIF IMAGING SEARVICE
        /// </summary>
        public const string ONVIF_IMAGINGSERVICE_NAMESPACE = "http://www.onvif.org/ver20/imaging/wsdl";
        /// <summary>
        /// ONVIF PTZ SEARVICE
        /// </summary>
        public const string ONVIF_PTZSERVICE_NAMESPACE = "http://www.onvif.org/ver20/ptz/wsdl";
        /// <summary>
        /// ONVIF SEARCH SERVICE
        /// </summary>
        public const string ONVIF_SEARCHSERVICE_NAMESPACE = "http://www.onvif.org/ver10/search/wsdl";
        /// <summary>
        /// ONVIF REPLAY SEARCH SERVICE
        /// </summary>
        public const string ONVIF_REPLAYSERVICE_NAMESPACE = "http://www.onvif.org/ver10/replay/wsdl";
        /// <summary>
        /// ONVIF RECORDING SEARCH SERVICE
        /// </summary>
        public const string ONVIF_RECORDINGSERVICE_NAMESPACE = "http://www.onvif.org/ver10/recording/wsdl";

        /// <summary>
        /// Private constructor, so only the constants are used.
        /// </summary>
        private ProtocolStrings()
        {
        }
    }

    /// <summary>
    /// Text Format Management
    /// </summary>
    public class TextFormatMgr
    {
        /// <summary>
        /// "Resolution Sep"
        /// </summary>
        public const string ResolutionSep = "x";
        /// <summary>
        /// "Sep"
        /// </summary>
        public const string Sep1 = " :";
        /// <summary>
        /// "Sep"
        /// </summary>
        public const string Sep2 = " : ";
        /// <summary>
        /// "Sep"
        /// </summary>
        public const string Sep3 = "(";
        /// <summary>
        /// "Sep"
        /// </summary>
        public const string Sep4 = ")";
        /// <summary>
        /// "Sep"
        /// </summary>
        public const string Sep5 = ", ";
        /// <summary>
        /// "Open Window"
        /// </summary>
        public const string OpenWindow = "...";

        /// <summary>
        /// Constructor
        /// </summary>
        private TextFormatMgr()
        {
        }  

        /// <summary>
        /// Get the format of IntRectangle
        /// </summary>
        /// <param name="rect"></param>
        /// <returns></returns>
        public static string GetIntRectangleWord(IntRectangle rect)
        {
            int x = 0;
            int y = 0;
            int width = 0;
            int height = 0;

            if (rect != null)
            {
                x = rect.x;
                y = rect.y;
                width = rect.width;
                height = rect.height;        
            }

            return Sep3 + x.ToString() + Sep5 + y.ToString() + Sep5 + width.ToString() + Sep5 + height.ToString() + Sep4;
        }      

        /// <summary>
        /// Get the format of VideoResolution
        /// </summary>
        /// <param name="resolution"></param>
        /// <returns></returns>
        public static string GetResolutionWord(VideoResolution resolution)
        {
            int Width = 0;
            int Height = 0;

            if (resolution != null)
            {
                Width = resolution.Width;
                Height = resolution.Height;
            }

            return Width.ToString() + ResolutionSep + Height.ToString();
        }

        /// <summary>
        /// Get the format of VideoResolution2
        /// </summary>
        /// <param name="resolution"></param>
        /// <returns></returns>
        public static string GetResolutionWord(VideoResolution2 resolution)
        {
            int Width = 0;
            int Height = 0;

            if (resolution != null)
            {
                Width = resolution.Width;
                Height = resolution.Height;
            }

            return Width.ToString() + ResolutionSep + Height.ToString();
        }

        /// <summary>
        /// Get words
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetWord(WordId id)
        {
            return GlobalSettings.WordCtrl.GetWord(id);
        }

        /// <summary>
        /// Get words
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetOpenWindowWord(WordId id)
        {
            // The appended "..." marks labels that open another window.
            return GlobalSettings.WordCtrl.GetWord(id) + OpenWindow;
        }

        /// <summary>
        /// Get words
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetLabelWord(WordId id)
        {
            // " :" is appended, so GetLabelWord produces text such as "Name :".
            return GlobalSettings.WordCtrl.GetWord(id) + Sep1;
        }

        /// <summary>
        /// Get words
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetSepWord(WordId id, string value)
        {
            string ret = string.Empty;

            if (string.IsNullOrEmpty(value))
            {
                ret = GlobalSettings.WordCtrl.GetWord(id) + Sep2 + GlobalSettings.WordCtrl.GetWord(WordId.None);
            }
            else
            {
                ret = GlobalSettings.WordCtrl.GetWord(id) + Sep2 + value;
            }

            return ret;
        }
    }

    /// <summary>
    /// Report information
    /// </summary>
    public class ReportInfo
    {
        /// <summary>
        /// ONVIF Controller version
        /// </summary>
        public string ReportVersion;
        /// <summary>
        /// Target URI
        /// </summary>
        public string WsdlUrl;
        /// <summary>
        /// ServiceList
        /// </summary>
        public Service[] ServiceList = null;

        /// <summary>
        /// Capabilities
        /// </summary>
        public Capabilities Capabilities = null;
        /// <summary>
        /// Hostname Information
        /// </summary>
        public HostnameInformation HostnameInformation = null;
        /// <summary>
        /// DNS Information
        /// </summary>
        public DNSInformation DNSInformation = null;
        /// <summary>
        /// NTP Information
        /// </summary>
        public NTPInformation NTPInformation = null;
        /// <summary>
        /// DynamicDNSInformation
        /// </summary>
        public DynamicDNSInformation DynamicDNSInformation = null;
        /// <summary>
        /// NetworkInterface List
        /// </summary>
        public NetworkInterface[] NetworkInterfaceList = null;
        /// <summary>
        /// NetworkProtocol List
        /// </summary>
        public NetworkProtocol[] NetworkProtocolList = null;
        /// <summary>
        /// NetworkGateway
        /// </summary>
        public NetworkGateway NetworkGateway = null;
        /// <summary>
        /// NetworkZeroConfiguration
        /// </summary>
        public NetworkZeroConfiguration NetworkZeroConfiguration = null;
        /// <summary>
        /// Dot11Capabilities
        /// </summary>
        public Dot11Capabilities Dot11Capabilities = null;

        /// <summary>
        /// Device Manufacturer Information
        /// </summary>
        public string Manufacturer;
        /// <summary>
        /// Device Model Information
        /// </summary>
        public string Model;
        /// <summary>
        /// Device FirmwareVersion Information
        /// </summary>
        public string FirmwareVersion;
        /// <summary>
        /// Device SerialNumber Information
        /// </summary>
        public string SerialNumber;
        /// <summary>
        /// Device HardwareId Information
        /// </summary>
        public string HardwareId;
        /// <summary>
        /// SystemDateTime
        /// </summary>
        public SystemDateTime SystemDateTime = null;
        /// <summary>
        /// ScopeList
        /// </summary>
        public Scope[] ScopeList = null;
        /// <summary>
        /// DiscoveryMode
        /// </summary>
        public DiscoveryMode DiscoveryMode;
        /// <summary>
        /// CertificateList
        /// </summary>
        public Certificate[] CertificateList = null;
        /// <summary>
        /// CertificateStatusList
        /// </summary>
        public CertificateStatus[] CertificateStatusList = null;

        /// <summary>
        /// EndpointReference
        /// </summary>
        public string EndpointReference;

        /// <summary>
        /// RelayOutput list
        /// </summary>
        public RelayOutput[] RelayOutputList = null;

        /// <summary>
        /// Video source
        /// </summary>
        public VideoSource[] VideoSourceList = null;

        /// <summary>
        /// Audio output
        /// </summary>
        public AudioOutput[] AudioOutputList = null;
        /// <summary>
        /// Audio source
        /// </summary>
        public AudioSource[] AudioSourceList = null;

        /// <summary>
        /// Profile list
        /// </summary>
        public Profile[] ProfileList = null;
        /// <summary>
        /// Profile list
        /// </summary>
        public MediaProfile[] ProfileList2 = null;

        /// <summary>
        /// VideoSource configuration list
        /// </summary>
        public VideoSourceConfiguration[] VideoSourceConfigurationList = null;
        /// <summary>
        /// VideoEncoder configuration list
        /// </summary>
        public VideoEncoderConfiguration[] VideoEncoderConfigurationList = null;
        /// <summary>
        /// AudioSource configuration list
        /// </summary>
        public AudioSourceConfiguration[] AudioSourceConfigurationList = null;
        /// <summary>
        /// AudioEncoder configuration list
        /// </summary>
        public AudioEncoderConfiguration[] AudioEncoderConfigurationList = null;
        /// <summary>
        /// AudioOutput configuration list
        /// </summary>
        public AudioOutputConfiguration[] AudioOutputConfigurationList = null;
        /// <summary>
        /// AudioDecoder configuration list
        /// </summary>
        public AudioDecoderConfiguration[] AudioDecoderConfigurationList = null;
        /// <summary>
        /// Metadata configuration list
        /// </summary>
        public MetadataConfiguration[] MetadataConfigurationList = null;

        /// <summary>
        /// VideoSource configuration list
        /// </summary>
        public VideoSourceConfiguration[] VideoSourceConfigurationList2 = null;
        /// <summary>
        /// VideoEncoder configuration list
        /// </summary>
        public VideoEncoder2Configuration[] VideoEncoderConfigurationList2 = null;
        /// <summary>
        /// AudioSource configuration list
        /// </summary>
        public AudioSourceConfiguration[] AudioSourceConfigurationList2 = null;
        /// <summary>
        /// AudioEncoder configuration list
        /// </summary>
        public AudioEncoder2Configuration[] AudioEncoderConfigurationList2 = null;
        /// <summary>
        /// AudioOutput configuration list
        /// </summary>
        public AudioOutputConfiguration[] AudioOutputConfigurationList2 = null;
        /// <summary>
        /// AudioDecoder configuration list
        /// </summary>
        public AudioDecoderConfiguration[] AudioDecoderConfigurationList2 = null;
        /// <summary>
        /// Metadata configuration list
        /// </summary>
        public MetadataConfiguration[] MetadataConfigurationList2 = null;        

        /// <summary>
        /// PTZ node list
        /// </summary>
        public PTZNode[] PTZNodeList = null;
        /// <summary>
        /// PTZ configuration list
        /// </summary>
        public PTZConfiguration[] PTZConfigurationList = null;
        /// <summary>
        /// PTZ preset list
        /// </summary>
        public PTZPreset[] PTZPresetList = null;

        /// <summary>
        /// GetRecordings list
        /// </summary>
        public GetRecordingsResponseItem[] GetRecordingsResponseItemList = null;
        /// <summary>
        /// GetRecordingJobs list
        /// </summary>
        public GetRecordingJobsResponseItem[] GetRecordingJobsResponseItemList = null;
        /// <summary>
        /// RecordingSummary
        /// </summary>
        public RecordingSummary RecordingSummary = null;
        /// <summary>
        /// ReplayConfiguration
        /// </summary>
        public ReplayConfiguration ReplayConfiguration = null;

        /// <summary>
        /// EventProperties
        /// </summary>
        public GetEventPropertiesResponse EventProperties = null;
    }
}
