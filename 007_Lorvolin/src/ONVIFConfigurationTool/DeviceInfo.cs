/*
 * Holds what the tool learns about one ONVIF device: service endpoints, support flags, identity
 * strings, and the arrays and option objects returned by media, PTZ, audio, metadata and event
 * queries. Almost every member is a plain get/set pair over a private field, so callers fill the
 * object piece by piece and read it back later. The only logic is UpdateCapabilities. It derives
 * the per-service URIs and the PTZ, audio and ABC flags from ServiceList when that is set, or from
 * the Capabilities object otherwise, so one of those two must be assigned before it runs. The
 * device service URI is the one value the constructor supplies.
 */
using Lorvolin.Bus.AdminConsole.AcOnvifProtocol.DeviceIOService;
using ONVIF_Schema = Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema;
using Media2Service = Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Media2Service;

namespace ONVIFConfigurationTool
{
    /// <summary>
    /// Setters store whatever they are given, including null, and getters hand back the same array
    /// instances. A caller that changes an element of a returned array therefore changes what every
    /// other reader of this object sees.
    /// </summary>
    public class DeviceInfo
    {
        /// <summary>
        /// The endpoint fields start as empty strings rather than null, so a service the device
        /// never reports reads back as empty. UpdateCapabilities overwrites each one with the XAddr
        /// the device reports for that service.
        /// </summary>
        string _PTZServiceURI = string.Empty;
        public string PTZServiceURI
        {
            set { _PTZServiceURI = value; }
            get { return _PTZServiceURI; }
        }
        private string _MediaServiceURI = string.Empty;
        public string MediaServiceURI
        {
            set { _MediaServiceURI = value; }
            get { return _MediaServiceURI; }
        }
        /// <summary>
        /// Seeded by the constructor; this is the one endpoint UpdateCapabilities never writes.
        /// </summary>
        private string _DeviceServiceURI = string.Empty;
        public string DeviceServiceURI
        {
            set { _DeviceServiceURI = value; }
            get { return _DeviceServiceURI; }
        }
        private string _EventServiceURI = string.Empty;
        public string EventServiceURI
        {
            set { _EventServiceURI = value; }
            get { return _EventServiceURI; }
        }
        private string _ImagingServiceURI = string.Empty;
        public string ImagingServiceURI
        {
            set { _ImagingServiceURI = value; }
            get { return _ImagingServiceURI; }
        }
        private string _RecordingServiceURI = string.Empty;
        public string RecordingServiceURI
        {
            set { _RecordingServiceURI = value; }
            get { return _RecordingServiceURI; }
        }
        private string _SearchServiceURI = string.Empty;
        public string SearchServiceURI
        {
            set { _SearchServiceURI = value; }
            get { return _SearchServiceURI; }
        }
        private string _ReplayServiceURI = string.Empty;
        public string ReplayServiceURI
        {
            set { _ReplayServiceURI = value; }
            get { return _ReplayServiceURI; }
        }
        /// <summary>
        /// Nothing in this class assigns it, so it stays null until a caller sets it.
        /// </summary>
        private DeviceListItem _selectedItem;
        public DeviceListItem SelectedItem
        {
            set { _selectedItem = value; }
            get { return _selectedItem; }
        }
        /// <summary>
        /// The support flags start false, and UpdateCapabilities only ever sets them to true. Once
        /// raised, a flag stays raised for the life of the object, even if a later call sees no
        /// support.
        /// </summary>
        private bool _isSupportPTZ;
        public bool IsSupportPTZ
        {
            set { _isSupportPTZ = value; }
            get { return _isSupportPTZ; }
        }
        private bool _isSupportAudio;
        public bool IsSupportAudio
        {
            set { _isSupportAudio = value; }
            get { return _isSupportAudio; }
        }
        /// <summary>
        /// Raised when the device reports at least one audio output, through either branch of
        /// UpdateCapabilities.
        /// </summary>
        private bool _isSupportABC;
        
        public bool IsSupportABC
        {
            set { _isSupportABC = value; }
            get { return _isSupportABC; }
        }
        
        /// <summary>
        /// UpdateCapabilities does not derive this value; it holds whatever the caller assigns and
        /// defaults to false.
        /// </summary>
        private bool _isHTTPS;
        public bool IsHTTPS
        {
            set { _isHTTPS = value; }
            get { return _isHTTPS; }
        }

        /// <summary>
        /// Takes precedence over Capabilities. When it is non-null, UpdateCapabilities reads only
        /// this array, even if the array is empty, and the Capabilities fallback is skipped
        /// entirely.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcOnvifProtocol.DeviceService.Service[] _ServiceList;
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.DeviceService.Service[] ServiceList
        {
            set { _ServiceList = value; }
            get { return _ServiceList; }
        }
        /// <summary>
        /// Consulted by UpdateCapabilities only when ServiceList is null. It reaches the same
        /// endpoints through named sub-objects instead of namespace strings.
        /// </summary>
        private ONVIF_Schema.Capabilities _Capabilities;
        public ONVIF_Schema.Capabilities Capabilities
        {
            set { _Capabilities = value; }
            get { return _Capabilities; }
        }
        /// <summary>
        /// The identity strings read back as empty, not null, until a caller assigns them.
        /// </summary>
        private string _Manufacturer = string.Empty;
        public string Manufacturer
        {
            set { _Manufacturer = value; }
            get { return _Manufacturer; }
        }
        private string _Model = string.Empty;
        public string Model
        {
            set { _Model = value; }
            get { return _Model; }
        }
        private string _FirmwareVersion = string.Empty;
        public string FirmwareVersion
        {
            set { _FirmwareVersion = value; }
            get { return _FirmwareVersion; }
        }
        private string _SerialNumber = string.Empty;
        public string SerialNumber
        {
            set { _SerialNumber = value; }
            get { return _SerialNumber; }
        }
        private string _HardwareId = string.Empty;
        public string HardwareId
        {
            set { _HardwareId = value; }
            get { return _HardwareId; }
        }
        /// <summary>
        /// The array members from here on hold query results exactly as assigned. They are null
        /// until a caller sets them, and nothing in this class fills, clears or cross-checks them.
        /// </summary>
        private ONVIF_Schema.NetworkInterface[] _NetworkInterfaceList;
        public ONVIF_Schema.NetworkInterface[] NetworkInterfaceList
        {
            set { _NetworkInterfaceList = value; }
            get { return _NetworkInterfaceList; }
        }
        private ONVIF_Schema.Profile[] _ProfileList;
        public ONVIF_Schema.Profile[] ProfileList
        {
            set { _ProfileList = value; }
            get { return _ProfileList; }
        }
        /// <summary>
        /// Holds Media2Service profile objects, which are a different type from the ONVIF_Schema
        /// profiles in ProfileList, so the two lists are not interchangeable.
        /// </summary>
        private Media2Service.MediaProfile[] _MediaProfileList;
        public Media2Service.MediaProfile[] MediaProfileList
        {
            set { _MediaProfileList = value; }
            get { return _MediaProfileList; }
        }
        private ONVIF_Schema.VideoSourceConfiguration[] _VideoSourceConfigurationList;
        public ONVIF_Schema.VideoSourceConfiguration[] VideoSourceConfigurationList
        {
            set { _VideoSourceConfigurationList = value; }
            get { return _VideoSourceConfigurationList; }
        }

        /// <summary>
        /// Members with a trailing T are separate fields from their unsuffixed counterparts. Some
        /// share an element type, as VideoSourceConfiguration does here, and some differ, as
        /// VideoEncoder2Configuration does below. Assigning one never updates the other.
        /// </summary>
        private ONVIF_Schema.VideoSourceConfiguration[] _VideoSourceConfigurationListT;
        public ONVIF_Schema.VideoSourceConfiguration[] VideoSourceConfigurationListT
        {
            set { _VideoSourceConfigurationListT = value; }
            get { return _VideoSourceConfigurationListT; }
        }
        private ONVIF_Schema.VideoSource[] _VideoSourceList;
        public ONVIF_Schema.VideoSource[] VideoSourceList
        {
            set { _VideoSourceList = value; }
            get { return _VideoSourceList; }
        }
        private ONVIF_Schema.VideoEncoderConfiguration[] _VideoEncoderConfigurationList;
        public ONVIF_Schema.VideoEncoderConfiguration[] VideoEncoderConfigurationList
        {
            set { _VideoEncoderConfigurationList = value; }
            get { return _VideoEncoderConfigurationList; }
        }
        /// <summary>
        /// This array of encoder options is independent of the single
        /// VideoEncoderConfigurationOptions object further down; both can be set at the same time.
        /// </summary>
        private ONVIF_Schema.VideoEncoderConfigurationOptions[] _VideoEncoderConfigurationOptionsList;
        public ONVIF_Schema.VideoEncoderConfigurationOptions[] VideoEncoderConfigurationOptionsList
        {
            set { _VideoEncoderConfigurationOptionsList = value; }
            get { return _VideoEncoderConfigurationOptionsList; }
        }
        private ONVIF_Schema.VideoEncoder2Configuration[] _VideoEncoderConfigurationListT;
        public ONVIF_Schema.VideoEncoder2Configuration[] VideoEncoderConfigurationListT
        {
            set { _VideoEncoderConfigurationListT = value; }
            get { return _VideoEncoderConfigurationListT; }
        }
        private ONVIF_Schema.AudioSourceConfiguration[] _AudioSourceConfigurationList;
        public ONVIF_Schema.AudioSourceConfiguration[] AudioSourceConfigurationList
        {
            set { _AudioSourceConfigurationList = value; }
            get { return _AudioSourceConfigurationList; }
        }
        private ONVIF_Schema.AudioSourceConfiguration[] _AudioSourceConfigurationListT;
        public ONVIF_Schema.AudioSourceConfiguration[] AudioSourceConfigurationListT
        {
            set { _AudioSourceConfigurationListT = value; }
            get { return _AudioSourceConfigurationListT; }
        }
        private ONVIF_Schema.AudioSource[] _AudioSourceList;
        public ONVIF_Schema.AudioSource[] AudioSourceList
        {
            set { _AudioSourceList = value; }
            get { return _AudioSourceList; }
        }
        private ONVIF_Schema.AudioEncoderConfiguration[] _AudioEncoderConfigurationList;
        public ONVIF_Schema.AudioEncoderConfiguration[] AudioEncoderConfigurationList
        {
            set { _AudioEncoderConfigurationList = value; }
            get { return _AudioEncoderConfigurationList; }
        }
        private ONVIF_Schema.AudioEncoder2Configuration[] _AudioEncoderConfigurationListT;
        public ONVIF_Schema.AudioEncoder2Configuration[] AudioEncoderConfigurationListT
        {
            set { _AudioEncoderConfigurationListT = value; }
            get { return _AudioEncoderConfigurationListT; }
        }
        private ONVIF_Schema.AudioOutputConfiguration[] _AudioOutputConfigurationList;
        public ONVIF_Schema.AudioOutputConfiguration[] AudioOutputConfigurationList
        {
            set { _AudioOutputConfigurationList = value; }
            get { return _AudioOutputConfigurationList; }
        }
        private ONVIF_Schema.AudioOutputConfiguration[] _AudioOutputConfigurationListT;
        public ONVIF_Schema.AudioOutputConfiguration[] AudioOutputConfigurationListT
        {
            set { _AudioOutputConfigurationListT = value; }
            get { return _AudioOutputConfigurationListT; }
        }
        private ONVIF_Schema.AudioOutput[] _AudioOutputList;
        public ONVIF_Schema.AudioOutput[] AudioOutputList
        {
            set { _AudioOutputList = value; }
            get { return _AudioOutputList; }
        }
        private ONVIF_Schema.AudioDecoderConfiguration[] _AudioDecoderConfigurationList;
        public ONVIF_Schema.AudioDecoderConfiguration[] AudioDecoderConfigurationList
        {
            set { _AudioDecoderConfigurationList = value; }
            get { return _AudioDecoderConfigurationList; }
        }

        private ONVIF_Schema.AudioDecoderConfiguration[] _AudioDecoderConfigurationListT;
        public ONVIF_Schema.AudioDecoderConfiguration[] AudioDecoderConfigurationListT
        {
            set { _AudioDecoderConfigurationListT = value; }
            get { return _AudioDecoderConfigurationListT; }
        }
        private ONVIF_Schema.MetadataConfiguration[] _MetadataConfigurationList;
        public ONVIF_Schema.MetadataConfiguration[] MetadataConfigurationList
        {
            set { _MetadataConfigurationList = value; }
            get { return _MetadataConfigurationList; }
        }
        private ONVIF_Schema.MetadataConfiguration[] _MetadataConfigurationListT;
        public ONVIF_Schema.MetadataConfiguration[] MetadataConfigurationListT
        {
            set { _MetadataConfigurationListT = value; }
            get { return _MetadataConfigurationListT; }
        }
        /// <summary>
        /// The PTZ configuration and node arrays are stored regardless of IsSupportPTZ; the class
        /// does not link them to the flag.
        /// </summary>
        private ONVIF_Schema.PTZConfiguration[] _PTZConfigurationList;
        public ONVIF_Schema.PTZConfiguration[] PTZConfigurationList
        {
            set { _PTZConfigurationList = value; }
            get { return _PTZConfigurationList; }
        }

        private ONVIF_Schema.PTZConfiguration[] _PTZConfigurationListT;
        public ONVIF_Schema.PTZConfiguration[] PTZConfigurationListT
        {
            set { _PTZConfigurationListT = value; }
            get { return _PTZConfigurationListT; }
        }
        private ONVIF_Schema.PTZNode[] _PTZNodeList;
        public ONVIF_Schema.PTZNode[] PTZNodeList
        {
            set { _PTZNodeList = value; }
            get { return _PTZNodeList; }
        }
        /// <summary>
        /// Unlike the endpoint URIs, this field has no initializer, so it reads null rather than
        /// empty until assigned.
        /// </summary>
        private string _StreamUriM2;
        public string StreamUriM2
        {
            set { _StreamUriM2 = value; }
            get { return _StreamUriM2; }
        }
        private ONVIF_Schema.VideoSourceConfigurationOptions _VideoSourceConfigurationOptions;
        public ONVIF_Schema.VideoSourceConfigurationOptions VideoSourceConfigurationOptions
        {
            set { _VideoSourceConfigurationOptions = value; }
            get { return _VideoSourceConfigurationOptions; }
        }
        private ONVIF_Schema.VideoEncoderConfigurationOptions _VideoEncoderConfigurationOptions;
        public ONVIF_Schema.VideoEncoderConfigurationOptions VideoEncoderConfigurationOptions
        {
            set { _VideoEncoderConfigurationOptions = value; }
            get { return _VideoEncoderConfigurationOptions; }
        }
        private ONVIF_Schema.VideoEncoder2ConfigurationOptions _VideoEncoder2ConfigurationOptions;
        public ONVIF_Schema.VideoEncoder2ConfigurationOptions VideoEncoder2ConfigurationOptions
        {
            set { _VideoEncoder2ConfigurationOptions = value; }
            get { return _VideoEncoder2ConfigurationOptions; }
        }
        /// <summary>
        /// An array of options, while the similarly typed AudioDecoderConfigurationOptions2 below
        /// holds a single object.
        /// </summary>
        private ONVIF_Schema.AudioEncoder2ConfigurationOptions[] _AudioEncoder2ConfigurationOptions;
        public ONVIF_Schema.AudioEncoder2ConfigurationOptions[] AudioEncoder2ConfigurationOptions
        {
            set { _AudioEncoder2ConfigurationOptions = value; }
            get { return _AudioEncoder2ConfigurationOptions; }
        }
        private ONVIF_Schema.AudioSourceConfigurationOptions _AudioSourceConfigurationOptions;
        public ONVIF_Schema.AudioSourceConfigurationOptions AudioSourceConfigurationOptions
        {
            set { _AudioSourceConfigurationOptions = value; }
            get { return _AudioSourceConfigurationOptions; }
        }
        private ONVIF_Schema.AudioEncoderConfigurationOptions _AudioEncoderConfigurationOptions;
        public ONVIF_Schema.AudioEncoderConfigurationOptions AudioEncoderConfigurationOptions
        {
            set { _AudioEncoderConfigurationOptions = value; }
            get { return _AudioEncoderConfigurationOptions; }
        }
        private ONVIF_Schema.AudioOutputConfigurationOptions _AudioOutputConfigurationOptions;
        public ONVIF_Schema.AudioOutputConfigurationOptions AudioOutputConfigurationOptions
        {
            set { _AudioOutputConfigurationOptions = value; }
            get { return _AudioOutputConfigurationOptions; }
        }
        private ONVIF_Schema.AudioDecoderConfigurationOptions _AudioDecoderConfigurationOptions;
        public ONVIF_Schema.AudioDecoderConfigurationOptions AudioDecoderConfigurationOptions
        {
            set { _AudioDecoderConfigurationOptions = value; }
            get { return _AudioDecoderConfigurationOptions; }
        }

        /// <summary>
        /// Typed as AudioEncoder2ConfigurationOptions, the same element type as the array above,
        /// not as AudioDecoderConfigurationOptions. Code reading it gets encoder-style option
        /// members.
        /// </summary>
        private ONVIF_Schema.AudioEncoder2ConfigurationOptions _AudioDecoderConfigurationOptions2;
        public ONVIF_Schema.AudioEncoder2ConfigurationOptions AudioDecoderConfigurationOptions2
        {
            set { _AudioDecoderConfigurationOptions2 = value; }
            get { return _AudioDecoderConfigurationOptions2; }
        }
        private ONVIF_Schema.MetadataConfigurationOptions _MetadataConfigurationOptions;
        public ONVIF_Schema.MetadataConfigurationOptions MetadataConfigurationOptions
        {
            set { _MetadataConfigurationOptions = value; }
            get { return _MetadataConfigurationOptions; }
        }
        private ONVIF_Schema.PTZConfigurationOptions _PTZConfigurationOptions;
        public ONVIF_Schema.PTZConfigurationOptions PTZConfigurationOptions
        {
            set { _PTZConfigurationOptions = value; }
            get { return _PTZConfigurationOptions; }
        }
        /// <summary>
        /// Keeps the whole MediaUri object, whereas SnapshotUriT below holds only a string, which
        /// is null until assigned.
        /// </summary>
        private ONVIF_Schema.MediaUri _SnapshotUri;
        public ONVIF_Schema.MediaUri SnapshotUri
        {
            set { _SnapshotUri = value; }
            get { return _SnapshotUri; }
        }
        private string _SnapshotUriT;
        public string SnapshotUriT
        {
            set { _SnapshotUriT = value; }
            get { return _SnapshotUriT; }
        }
        /// <summary>
        /// Keeps the entire GetEventProperties response object rather than any extracted part of
        /// it.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.GetEventPropertiesResponse _EventProperties;
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.GetEventPropertiesResponse EventProperties
        {
            set { _EventProperties = value; }
            get { return _EventProperties; }
        }

        private Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.NetworkProtocol[] _NetworkProtocolList;
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.NetworkProtocol[] NetworkProtocolList
        {
            set { _NetworkProtocolList = value; }
            get { return _NetworkProtocolList; }
        }
        /// <summary>
        /// Sets only the device service endpoint. Every other string keeps its empty or null
        /// default, and every flag stays false, until callers assign values or call
        /// UpdateCapabilities.
        /// </summary>
        public DeviceInfo(string DeviceServiceURI)
        {
            _DeviceServiceURI = DeviceServiceURI;
        }

        /// <summary>
        /// With both ServiceList and Capabilities null, this method changes nothing. It writes a
        /// field only when its source entry is present, so endpoints missing from a later response
        /// keep their earlier values instead of being cleared. Example: call it once with a
        /// ServiceList that lists PTZ, then again with one that does not. IsSupportPTZ stays true
        /// and PTZServiceURI keeps the first address.
        /// </summary>
        public void UpdateCapabilities()
        {
            if (ServiceList != null)
            {
                // Each entry is matched on its exact namespace string, and entries with any other
                // namespace are skipped. If two entries share a namespace, the later entry's XAddr
                // overwrites the earlier one.
                foreach (Lorvolin.Bus.AdminConsole.AcOnvifProtocol.DeviceService.Service oService in ServiceList)
                {
                    // This string.Compare overload is case-sensitive, so a namespace that differs
                    // only in letter case matches no branch.
                    if (string.Compare("http://www.onvif.org/ver20/ptz/wsdl", oService.Namespace) == 0)
                    {
                        // A listed PTZ service both records the endpoint and raises IsSupportPTZ.
                        // The flag depends only on the namespace being present, not on any
                        // capability detail.
                        _PTZServiceURI = oService.XAddr;
                        _isSupportPTZ = true;
                    }
                    else if (string.Compare("http://www.onvif.org/ver10/media/wsdl", oService.Namespace) == 0)
                    {
                        // Only this one media namespace is recognized, so MediaServiceURI is set
                        // from no other media service entry.
                        _MediaServiceURI = oService.XAddr;
                    }
                    else if (string.Compare("http://www.onvif.org/ver10/deviceIO/wsdl", oService.Namespace) == 0)
                    {
                        // For the device IO service, only the audio counts are used; its XAddr is
                        // not stored in any field.
                        if(oService.Capabilities != null && oService.Capabilities.Capabilities != null)
                        {
                            // The nested capabilities object is cast with as. If it is not a
                            // Capabilities1, the cast yields null and neither audio flag changes.
                            Capabilities1 capability = oService.Capabilities.Capabilities as Capabilities1;
                            if (capability != null)
                            {
                                // Counts are tested with > 0. For example, AudioSources of 2 with
                                // AudioOutputs of 0 raises IsSupportAudio and leaves IsSupportABC
                                // as it was.
                                if (capability.AudioSources > 0)
                                {
                                    _isSupportAudio = true;
                                }
                                if (capability.AudioOutputs > 0)
                                {
                                    _isSupportABC = true;
                                }
                            }
                        }
                    }
                    else if (string.Compare("http://www.onvif.org/ver10/events/wsdl", oService.Namespace) == 0)
                    {
                        _EventServiceURI = oService.XAddr;
                    }
                    else if (string.Compare("http://www.onvif.org/ver20/imaging/wsdl", oService.Namespace) == 0)
                    {
                        _ImagingServiceURI = oService.XAddr;
                    }
                    else if (string.Compare("http://www.onvif.org/ver10/recording/wsdl", oService.Namespace) == 0)
                    {
                        _RecordingServiceURI = oService.XAddr;
                    }
                    else if (string.Compare("http://www.onvif.org/ver10/search/wsdl", oService.Namespace) == 0)
                    {
                        _SearchServiceURI = oService.XAddr;
                    }
                    else if (string.Compare("http://www.onvif.org/ver10/replay/wsdl", oService.Namespace) == 0)
                    {
                        _ReplayServiceURI = oService.XAddr;
                    }
                }
            }
            else if (Capabilities != null)
            {
                // In this fallback branch, each sub-object is null-checked on its own. A device
                // that reports only Media and Events fills those two URIs and leaves PTZ support
                // false.
                if (Capabilities.PTZ != null)
                {
                    _PTZServiceURI = Capabilities.PTZ.XAddr;
                    _isSupportPTZ = true;
                }
                if (Capabilities.Media != null)
                {
                    _MediaServiceURI = Capabilities.Media.XAddr;
                }
                // DeviceIO sits under Extension, so Extension is checked first. The same > 0 tests
                // as in the ServiceList branch then decide the two audio flags.
                if(Capabilities.Extension != null && Capabilities.Extension.DeviceIO != null)
                {
                    if (Capabilities.Extension.DeviceIO.AudioSources > 0)
                    {
                        _isSupportAudio = true;
                    }
                    if (Capabilities.Extension.DeviceIO.AudioOutputs > 0)
                    {
                        _isSupportABC = true;
                    }
                }
                if (Capabilities.Events != null)
                {
                    _EventServiceURI = Capabilities.Events.XAddr;
                }
                if (Capabilities.Imaging != null)
                {
                    _ImagingServiceURI = Capabilities.Imaging.XAddr;
                }
                // The recording, search and replay endpoints also live under Extension and are
                // read only when Extension is present.
                if (Capabilities.Extension != null)
                {
                    if (Capabilities.Extension.Recording != null)
                    {
                        _RecordingServiceURI = Capabilities.Extension.Recording.XAddr;
                    }
                    if (Capabilities.Extension.Search != null)
                    {
                        _SearchServiceURI = Capabilities.Extension.Search.XAddr;
                    }
                    if (Capabilities.Extension.Replay != null)
                    {
                        _ReplayServiceURI = Capabilities.Extension.Replay.XAddr;
                    }
                }
            }
        }
    }
}
