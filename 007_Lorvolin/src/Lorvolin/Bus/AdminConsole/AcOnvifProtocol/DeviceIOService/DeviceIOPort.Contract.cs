namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.DeviceIOService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.onvif.org/ver10/deviceIO/wsdl", ConfigurationName="DeviceIOService.DeviceIOPort")]
    public interface DeviceIOPort {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/deviceio/wsdl/GetServiceCapabilities", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.DeviceEntity))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="Capabilities")]
        Capabilities1 GetServiceCapabilities();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/deviceio/wsdl/GetAudioSources", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.DeviceEntity))]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetAudioSourcesResponse GetAudioSources(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetAudioSourcesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/deviceio/wsdl/GetAudioOutputs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.DeviceEntity))]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetAudioOutputsResponse GetAudioOutputs(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetAudioOutputsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/deviceio/wsdl/GetVideoSources", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.DeviceEntity))]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetVideoSourcesResponse GetVideoSources(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetVideoSourcesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/deviceio/wsdl/GetVideoOutputs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.DeviceEntity))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="VideoOutputs")]
        GetVideoOutputsResponse GetVideoOutputs(GetVideoOutputsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/deviceio/wsdl/GetVideoSourceConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.DeviceEntity))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="VideoSourceConfiguration")]
        GetVideoSourceConfigurationResponse GetVideoSourceConfiguration(GetVideoSourceConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/deviceio/wsdl/GetVideoOutputConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.DeviceEntity))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="VideoOutputConfiguration")]
        GetVideoOutputConfigurationResponse GetVideoOutputConfiguration(GetVideoOutputConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/deviceio/wsdl/GetAudioSourceConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.DeviceEntity))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AudioSourceConfiguration")]
        GetAudioSourceConfigurationResponse GetAudioSourceConfiguration(GetAudioSourceConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/deviceio/wsdl/GetAudioOutputConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.DeviceEntity))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AudioOutputConfiguration")]
        GetAudioOutputConfigurationResponse GetAudioOutputConfiguration(GetAudioOutputConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/deviceio/wsdl/SetVideoSourceConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.DeviceEntity))]
        SetVideoSourceConfigurationResponse SetVideoSourceConfiguration(SetVideoSourceConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/deviceio/wsdl/SetVideoOutputConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.DeviceEntity))]
        SetVideoOutputConfigurationResponse SetVideoOutputConfiguration(SetVideoOutputConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/deviceio/wsdl/SetAudioSourceConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.DeviceEntity))]
        SetAudioSourceConfigurationResponse SetAudioSourceConfiguration(SetAudioSourceConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/deviceio/wsdl/SetAudioOutputConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.DeviceEntity))]
        SetAudioOutputConfigurationResponse SetAudioOutputConfiguration(SetAudioOutputConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/deviceio/wsdl/GetVideoSourceConfigurationOptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.DeviceEntity))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="VideoSourceConfigurationOptions")]
        GetVideoSourceConfigurationOptionsResponse GetVideoSourceConfigurationOptions(GetVideoSourceConfigurationOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/deviceio/wsdl/GetVideoOutputConfigurationOptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.DeviceEntity))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="VideoOutputConfigurationOptions")]
        GetVideoOutputConfigurationOptionsResponse GetVideoOutputConfigurationOptions(GetVideoOutputConfigurationOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/deviceio/wsdl/GetAudioSourceConfigurationOptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.DeviceEntity))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AudioSourceOptions")]
        GetAudioSourceConfigurationOptionsResponse GetAudioSourceConfigurationOptions(GetAudioSourceConfigurationOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/deviceio/wsdl/GetAudioOutputConfigurationOptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.DeviceEntity))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AudioOutputOptions")]
        GetAudioOutputConfigurationOptionsResponse GetAudioOutputConfigurationOptions(GetAudioOutputConfigurationOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/deviceio/wsdl/GetRelayOutputs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.DeviceEntity))]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.DeviceService.GetRelayOutputsResponse1 GetRelayOutputs(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.DeviceService.GetRelayOutputsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/deviceio/wsdl/SetRelayOutputSettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.DeviceEntity))]
        void SetRelayOutputSettings(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.RelayOutput RelayOutput);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/deviceio/wsdl/SetRelayOutputState", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.DeviceEntity))]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.DeviceService.SetRelayOutputStateResponse SetRelayOutputState(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.DeviceService.SetRelayOutputStateRequest request);
    }
}
