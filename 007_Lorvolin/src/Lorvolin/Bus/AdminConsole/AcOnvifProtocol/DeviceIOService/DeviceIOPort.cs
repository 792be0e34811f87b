namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.DeviceIOService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.ComponentModel;
    using Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService;
    using Lorvolin.Bus.AdminConsole.AcOnvifProtocol.DeviceService;
    using Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema;
    using System.Xml;
    
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class DeviceIOPortClient : ClientBase<DeviceIOPort>, DeviceIOPort {
        
        public DeviceIOPortClient() {
        }
        
        public DeviceIOPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DeviceIOPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DeviceIOPortClient(string endpointConfigurationName, EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DeviceIOPortClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public Capabilities1 GetServiceCapabilities() {
            return base.Channel.GetServiceCapabilities();
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        MediaService.GetAudioSourcesResponse DeviceIOPort.GetAudioSources(MediaService.GetAudioSourcesRequest request) {
            return base.Channel.GetAudioSources(request);
        }
        
        public ONVIF_Schema.AudioSource[] GetAudioSources() {
            MediaService.GetAudioSourcesRequest inValue = new MediaService.GetAudioSourcesRequest();
            MediaService.GetAudioSourcesResponse retVal = ((DeviceIOPort)(this)).GetAudioSources(inValue);
            return retVal.AudioSources;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        MediaService.GetAudioOutputsResponse DeviceIOPort.GetAudioOutputs(MediaService.GetAudioOutputsRequest request) {
            return base.Channel.GetAudioOutputs(request);
        }
        
        public ONVIF_Schema.AudioOutput[] GetAudioOutputs() {
            MediaService.GetAudioOutputsRequest inValue = new MediaService.GetAudioOutputsRequest();
            MediaService.GetAudioOutputsResponse retVal = ((DeviceIOPort)(this)).GetAudioOutputs(inValue);
            return retVal.AudioOutputs;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        MediaService.GetVideoSourcesResponse DeviceIOPort.GetVideoSources(MediaService.GetVideoSourcesRequest request) {
            return base.Channel.GetVideoSources(request);
        }
        
        public ONVIF_Schema.VideoSource[] GetVideoSources() {
            MediaService.GetVideoSourcesRequest inValue = new MediaService.GetVideoSourcesRequest();
            MediaService.GetVideoSourcesResponse retVal = ((DeviceIOPort)(this)).GetVideoSources(inValue);
            return retVal.VideoSources;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetVideoOutputsResponse DeviceIOPort.GetVideoOutputs(GetVideoOutputsRequest request) {
            return base.Channel.GetVideoOutputs(request);
        }
        
        public ONVIF_Schema.VideoOutput[] GetVideoOutputs() {
            GetVideoOutputsRequest inValue = new GetVideoOutputsRequest();
            GetVideoOutputsResponse retVal = ((DeviceIOPort)(this)).GetVideoOutputs(inValue);
            return retVal.VideoOutputs;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetVideoSourceConfigurationResponse DeviceIOPort.GetVideoSourceConfiguration(GetVideoSourceConfigurationRequest request) {
            return base.Channel.GetVideoSourceConfiguration(request);
        }
        
        public ONVIF_Schema.VideoSourceConfiguration GetVideoSourceConfiguration(string VideoSourceToken, ref System.Xml.XmlElement[] Any) {
            GetVideoSourceConfigurationRequest inValue = new GetVideoSourceConfigurationRequest();
            inValue.VideoSourceToken = VideoSourceToken;
            inValue.Any = Any;
            GetVideoSourceConfigurationResponse retVal = ((DeviceIOPort)(this)).GetVideoSourceConfiguration(inValue);
            Any = retVal.Any;
            return retVal.VideoSourceConfiguration;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetVideoOutputConfigurationResponse DeviceIOPort.GetVideoOutputConfiguration(GetVideoOutputConfigurationRequest request) {
            return base.Channel.GetVideoOutputConfiguration(request);
        }
        
        public ONVIF_Schema.VideoOutputConfiguration GetVideoOutputConfiguration(string VideoOutputToken, ref System.Xml.XmlElement[] Any) {
            GetVideoOutputConfigurationRequest inValue = new GetVideoOutputConfigurationRequest();
            inValue.VideoOutputToken = VideoOutputToken;
            inValue.Any = Any;
            GetVideoOutputConfigurationResponse retVal = ((DeviceIOPort)(this)).GetVideoOutputConfiguration(inValue);
            Any = retVal.Any;
            return retVal.VideoOutputConfiguration;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetAudioSourceConfigurationResponse DeviceIOPort.GetAudioSourceConfiguration(GetAudioSourceConfigurationRequest request) {
            return base.Channel.GetAudioSourceConfiguration(request);
        }
        
        public ONVIF_Schema.AudioSourceConfiguration GetAudioSourceConfiguration(string AudioSourceToken, ref System.Xml.XmlElement[] Any) {
            GetAudioSourceConfigurationRequest inValue = new GetAudioSourceConfigurationRequest();
            inValue.AudioSourceToken = AudioSourceToken;
            inValue.Any = Any;
            GetAudioSourceConfigurationResponse retVal = ((DeviceIOPort)(this)).GetAudioSourceConfiguration(inValue);
            Any = retVal.Any;
            return retVal.AudioSourceConfiguration;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetAudioOutputConfigurationResponse DeviceIOPort.GetAudioOutputConfiguration(GetAudioOutputConfigurationRequest request) {
            return base.Channel.GetAudioOutputConfiguration(request);
        }
        
        public ONVIF_Schema.AudioOutputConfiguration GetAudioOutputConfiguration(string AudioOutputToken, ref System.Xml.XmlElement[] Any) {
            GetAudioOutputConfigurationRequest inValue = new GetAudioOutputConfigurationRequest();
            inValue.AudioOutputToken = AudioOutputToken;
            inValue.Any = Any;
            GetAudioOutputConfigurationResponse retVal = ((DeviceIOPort)(this)).GetAudioOutputConfiguration(inValue);
            Any = retVal.Any;
            return retVal.AudioOutputConfiguration;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SetVideoSourceConfigurationResponse DeviceIOPort.SetVideoSourceConfiguration(SetVideoSourceConfigurationRequest request) {
            return base.Channel.SetVideoSourceConfiguration(request);
        }
        
        public void SetVideoSourceConfiguration(ONVIF_Schema.VideoSourceConfiguration Configuration, bool ForcePersistence, ref System.Xml.XmlElement[] Any) {
            SetVideoSourceConfigurationRequest inValue = new SetVideoSourceConfigurationRequest();
            inValue.Configuration = Configuration;
            inValue.ForcePersistence = ForcePersistence;
            inValue.Any = Any;
            SetVideoSourceConfigurationResponse retVal = ((DeviceIOPort)(this)).SetVideoSourceConfiguration(inValue);
            Any = retVal.Any;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SetVideoOutputConfigurationResponse DeviceIOPort.SetVideoOutputConfiguration(SetVideoOutputConfigurationRequest request) {
            return base.Channel.SetVideoOutputConfiguration(request);
        }
        
        public void SetVideoOutputConfiguration(ONVIF_Schema.VideoOutputConfiguration Configuration, bool ForcePersistence, ref System.Xml.XmlElement[] Any) {
            SetVideoOutputConfigurationRequest inValue = new SetVideoOutputConfigurationRequest();
            inValue.Configuration = Configuration;
            inValue.ForcePersistence = ForcePersistence;
            inValue.Any = Any;
            SetVideoOutputConfigurationResponse retVal = ((DeviceIOPort)(this)).SetVideoOutputConfiguration(inValue);
            Any = retVal.Any;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SetAudioSourceConfigurationResponse DeviceIOPort.SetAudioSourceConfiguration(SetAudioSourceConfigurationRequest request) {
            return base.Channel.SetAudioSourceConfiguration(request);
        }
        
        public void SetAudioSourceConfiguration(ONVIF_Schema.AudioSourceConfiguration Configuration, bool ForcePersistence, ref System.Xml.XmlElement[] Any) {
            SetAudioSourceConfigurationRequest inValue = new SetAudioSourceConfigurationRequest();
            inValue.Configuration = Configuration;
            inValue.ForcePersistence = ForcePersistence;
            inValue.Any = Any;
            SetAudioSourceConfigurationResponse retVal = ((DeviceIOPort)(this)).SetAudioSourceConfiguration(inValue);
            Any = retVal.Any;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SetAudioOutputConfigurationResponse DeviceIOPort.SetAudioOutputConfiguration(SetAudioOutputConfigurationRequest request) {
            return base.Channel.SetAudioOutputConfiguration(request);
        }
        
        public void SetAudioOutputConfiguration(ONVIF_Schema.AudioOutputConfiguration Configuration, bool ForcePersistence, ref System.Xml.XmlElement[] Any) {
            SetAudioOutputConfigurationRequest inValue = new SetAudioOutputConfigurationRequest();
            inValue.Configuration = Configuration;
            inValue.ForcePersistence = ForcePersistence;
            inValue.Any = Any;
            SetAudioOutputConfigurationResponse retVal = ((DeviceIOPort)(this)).SetAudioOutputConfiguration(inValue);
            Any = retVal.Any;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetVideoSourceConfigurationOptionsResponse DeviceIOPort.GetVideoSourceConfigurationOptions(GetVideoSourceConfigurationOptionsRequest request) {
            return base.Channel.GetVideoSourceConfigurationOptions(request);
        }
        
        public ONVIF_Schema.VideoSourceConfigurationOptions GetVideoSourceConfigurationOptions(string VideoSourceToken, ref System.Xml.XmlElement[] Any) {
            GetVideoSourceConfigurationOptionsRequest inValue = new GetVideoSourceConfigurationOptionsRequest();
            inValue.VideoSourceToken = VideoSourceToken;
            inValue.Any = Any;
            GetVideoSourceConfigurationOptionsResponse retVal = ((DeviceIOPort)(this)).GetVideoSourceConfigurationOptions(inValue);
            Any = retVal.Any;
            return retVal.VideoSourceConfigurationOptions;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetVideoOutputConfigurationOptionsResponse DeviceIOPort.GetVideoOutputConfigurationOptions(GetVideoOutputConfigurationOptionsRequest request) {
            return base.Channel.GetVideoOutputConfigurationOptions(request);
        }
        
        public ONVIF_Schema.VideoOutputConfigurationOptions GetVideoOutputConfigurationOptions(string VideoOutputToken, ref System.Xml.XmlElement[] Any) {
            GetVideoOutputConfigurationOptionsRequest inValue = new GetVideoOutputConfigurationOptionsRequest();
            inValue.VideoOutputToken = VideoOutputToken;
            inValue.Any = Any;
            GetVideoOutputConfigurationOptionsResponse retVal = ((DeviceIOPort)(this)).GetVideoOutputConfigurationOptions(inValue);
            Any = retVal.Any;
            return retVal.VideoOutputConfigurationOptions;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetAudioSourceConfigurationOptionsResponse DeviceIOPort.GetAudioSourceConfigurationOptions(GetAudioSourceConfigurationOptionsRequest request) {
            return base.Channel.GetAudioSourceConfigurationOptions(request);
        }
        
        public ONVIF_Schema.AudioSourceConfigurationOptions GetAudioSourceConfigurationOptions(string AudioSourceToken, ref System.Xml.XmlElement[] Any) {
            GetAudioSourceConfigurationOptionsRequest inValue = new GetAudioSourceConfigurationOptionsRequest();
            inValue.AudioSourceToken = AudioSourceToken;
            inValue.Any = Any;
            GetAudioSourceConfigurationOptionsResponse retVal = ((DeviceIOPort)(this)).GetAudioSourceConfigurationOptions(inValue);
            Any = retVal.Any;
            return retVal.AudioSourceOptions;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetAudioOutputConfigurationOptionsResponse DeviceIOPort.GetAudioOutputConfigurationOptions(GetAudioOutputConfigurationOptionsRequest request) {
            return base.Channel.GetAudioOutputConfigurationOptions(request);
        }
        
        public ONVIF_Schema.AudioOutputConfigurationOptions GetAudioOutputConfigurationOptions(string AudioOutputToken, ref System.Xml.XmlElement[] Any) {
            GetAudioOutputConfigurationOptionsRequest inValue = new GetAudioOutputConfigurationOptionsRequest();
            inValue.AudioOutputToken = AudioOutputToken;
            inValue.Any = Any;
            GetAudioOutputConfigurationOptionsResponse retVal = ((DeviceIOPort)(this)).GetAudioOutputConfigurationOptions(inValue);
            Any = retVal.Any;
            return retVal.AudioOutputOptions;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DeviceService.GetRelayOutputsResponse1 DeviceIOPort.GetRelayOutputs(DeviceService.GetRelayOutputsRequest1 request) {
            return base.Channel.GetRelayOutputs(request);
        }
        
        public ONVIF_Schema.RelayOutput[] GetRelayOutputs() {
            DeviceService.GetRelayOutputsRequest1 inValue = new DeviceService.GetRelayOutputsRequest1();
            DeviceService.GetRelayOutputsResponse1 retVal = ((DeviceIOPort)(this)).GetRelayOutputs(inValue);
            return retVal.RelayOutputs;
        }
        
        public void SetRelayOutputSettings(ONVIF_Schema.RelayOutput RelayOutput) {
            base.Channel.SetRelayOutputSettings(RelayOutput);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DeviceService.SetRelayOutputStateResponse DeviceIOPort.SetRelayOutputState(DeviceService.SetRelayOutputStateRequest request) {
            return base.Channel.SetRelayOutputState(request);
        }
        
        public void SetRelayOutputState(string RelayOutputToken, ONVIF_Schema.RelayLogicalState LogicalState) {
            DeviceService.SetRelayOutputStateRequest inValue = new DeviceService.SetRelayOutputStateRequest();
            inValue.RelayOutputToken = RelayOutputToken;
            inValue.LogicalState = LogicalState;
            ((DeviceIOPort)(this)).SetRelayOutputState(inValue);
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetServiceCapabilitiesRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver10/media/wsdl", Order=0)]
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetServiceCapabilities GetServiceCapabilities;
        
        public GetServiceCapabilitiesRequest() {
        }
        
        public GetServiceCapabilitiesRequest(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetServiceCapabilities GetServiceCapabilities) {
            this.GetServiceCapabilities = GetServiceCapabilities;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetServiceCapabilitiesResponse1 {
        [MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver10/media/wsdl", Order=0)]
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetServiceCapabilitiesResponse GetServiceCapabilitiesResponse;        
        public GetServiceCapabilitiesResponse1() {
        }
        
        public GetServiceCapabilitiesResponse1(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetServiceCapabilitiesResponse GetServiceCapabilitiesResponse) {
            this.GetServiceCapabilitiesResponse = GetServiceCapabilitiesResponse;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetAudioOutputConfigurationOptions", WrapperNamespace="http://www.onvif.org/ver10/deviceIO/wsdl", IsWrapped=true)]
    public class GetAudioOutputConfigurationOptionsRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver10/deviceIO/wsdl", Order=0)]
        public string AudioOutputToken;
        
        [MessageBodyMemberAttribute(Namespace="", Order=1)]
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        public GetAudioOutputConfigurationOptionsRequest() {
        }
        
        public GetAudioOutputConfigurationOptionsRequest(string AudioOutputToken, System.Xml.XmlElement[] Any) {
            this.AudioOutputToken = AudioOutputToken;
            this.Any = Any;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetAudioOutputConfigurationOptionsResponse", WrapperNamespace="http://www.onvif.org/ver10/deviceIO/wsdl", IsWrapped=true)]
    public class GetAudioOutputConfigurationOptionsResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver10/deviceIO/wsdl", Order=0)]
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioOutputConfigurationOptions AudioOutputOptions;
        
        [MessageBodyMemberAttribute(Namespace="", Order=1)]
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        public GetAudioOutputConfigurationOptionsResponse() {
        }
        
        public GetAudioOutputConfigurationOptionsResponse(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioOutputConfigurationOptions AudioOutputOptions, System.Xml.XmlElement[] Any) {
            this.AudioOutputOptions = AudioOutputOptions;
            this.Any = Any;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetAudioOutputConfiguration", WrapperNamespace="http://www.onvif.org/ver10/deviceIO/wsdl", IsWrapped=true)]
    public class GetAudioOutputConfigurationRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver10/deviceIO/wsdl", Order=0)]
        public string AudioOutputToken;
        
        [MessageBodyMemberAttribute(Namespace="", Order=1)]
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        public GetAudioOutputConfigurationRequest() {
        }
        
        public GetAudioOutputConfigurationRequest(string AudioOutputToken, System.Xml.XmlElement[] Any) {
            this.AudioOutputToken = AudioOutputToken;
            this.Any = Any;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetAudioOutputConfigurationResponse", WrapperNamespace="http://www.onvif.org/ver10/deviceIO/wsdl", IsWrapped=true)]
    public class GetAudioOutputConfigurationResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver10/deviceIO/wsdl", Order=0)]
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioOutputConfiguration AudioOutputConfiguration;
        
        [MessageBodyMemberAttribute(Namespace="", Order=1)]
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        public GetAudioOutputConfigurationResponse() {
        }
        
        public GetAudioOutputConfigurationResponse(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioOutputConfiguration AudioOutputConfiguration, System.Xml.XmlElement[] Any) {
            this.AudioOutputConfiguration = AudioOutputConfiguration;
            this.Any = Any;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetAudioSourceConfigurationOptions", WrapperNamespace="http://www.onvif.org/ver10/deviceIO/wsdl", IsWrapped=true)]
    public class GetAudioSourceConfigurationOptionsRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver10/deviceIO/wsdl", Order=0)]
        public string AudioSourceToken;
        
        [MessageBodyMemberAttribute(Namespace="", Order=1)]
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        public GetAudioSourceConfigurationOptionsRequest() {
        }
        
        public GetAudioSourceConfigurationOptionsRequest(string AudioSourceToken, System.Xml.XmlElement[] Any) {
            this.AudioSourceToken = AudioSourceToken;
            this.Any = Any;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetAudioSourceConfigurationOptionsResponse", WrapperNamespace="http://www.onvif.org/ver10/deviceIO/wsdl", IsWrapped=true)]
    public class GetAudioSourceConfigurationOptionsResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver10/deviceIO/wsdl", Order=0)]
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioSourceConfigurationOptions AudioSourceOptions;
        
        [MessageBodyMemberAttribute(Namespace="", Order=1)]
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        public GetAudioSourceConfigurationOptionsResponse() {
        }
        
        public GetAudioSourceConfigurationOptionsResponse(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioSourceConfigurationOptions AudioSourceOptions, System.Xml.XmlElement[] Any) {
            this.AudioSourceOptions = AudioSourceOptions;
            this.Any = Any;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetAudioSourceConfiguration", WrapperNamespace="http://www.onvif.org/ver10/deviceIO/wsdl", IsWrapped=true)]
    public class GetAudioSourceConfigurationRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver10/deviceIO/wsdl", Order=0)]
        public string AudioSourceToken;
        
        [MessageBodyMemberAttribute(Namespace="", Order=1)]
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        public GetAudioSourceConfigurationRequest() {
        }
        
        public GetAudioSourceConfigurationRequest(string AudioSourceToken, System.Xml.XmlElement[] Any) {
            this.AudioSourceToken = AudioSourceToken;
            this.Any = Any;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetAudioSourceConfigurationResponse", WrapperNamespace="http://www.onvif.org/ver10/deviceIO/wsdl", IsWrapped=true)]
    public class GetAudioSourceConfigurationResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver10/deviceIO/wsdl", Order=0)]
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioSourceConfiguration AudioSourceConfiguration;
        
        [MessageBodyMemberAttribute(Namespace="", Order=1)]
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        public GetAudioSourceConfigurationResponse() {
        }
        
        public GetAudioSourceConfigurationResponse(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioSourceConfiguration AudioSourceConfiguration, System.Xml.XmlElement[] Any) {
            this.AudioSourceConfiguration = AudioSourceConfiguration;
            this.Any = Any;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetVideoOutputConfigurationOptions", WrapperNamespace="http://www.onvif.org/ver10/deviceIO/wsdl", IsWrapped=true)]
    public class GetVideoOutputConfigurationOptionsRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver10/deviceIO/wsdl", Order=0)]
        public string VideoOutputToken;
        
        [MessageBodyMemberAttribute(Namespace="", Order=1)]
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        public GetVideoOutputConfigurationOptionsRequest() {
        }
        
        public GetVideoOutputConfigurationOptionsRequest(string VideoOutputToken, System.Xml.XmlElement[] Any) {
            this.VideoOutputToken = VideoOutputToken;
            this.Any = Any;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetVideoOutputConfigurationOptionsResponse", WrapperNamespace="http://www.onvif.org/ver10/deviceIO/wsdl", IsWrapped=true)]
    public class GetVideoOutputConfigurationOptionsResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver10/deviceIO/wsdl", Order=0)]
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.VideoOutputConfigurationOptions VideoOutputConfigurationOptions;
        
        [MessageBodyMemberAttribute(Namespace="", Order=1)]
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        public GetVideoOutputConfigurationOptionsResponse() {
        }
        
        public GetVideoOutputConfigurationOptionsResponse(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.VideoOutputConfigurationOptions VideoOutputConfigurationOptions, System.Xml.XmlElement[] Any) {
            this.VideoOutputConfigurationOptions = VideoOutputConfigurationOptions;
            this.Any = Any;
        }
    }
}
