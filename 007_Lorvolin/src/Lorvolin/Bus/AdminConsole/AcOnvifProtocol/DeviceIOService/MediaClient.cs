namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.DeviceIOService {
    using Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService;
    using Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class MediaClient : System.ServiceModel.ClientBase<Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media>, Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media {
        
        public MediaClient() {
        }
        
        public MediaClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MediaClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MediaClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MediaClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Profile CreateProfile(string Name, string Token) {
            return base.Channel.CreateProfile(Name, Token);
        }
        
        public Profile GetProfile(string ProfileToken) {
            return base.Channel.GetProfile(ProfileToken);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetProfilesResponse Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media.GetProfiles(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetProfilesRequest request) {
            return base.Channel.GetProfiles(request);
        }
        
        public Profile[] GetProfiles() {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetProfilesRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetProfilesRequest();
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media)(this)).GetProfiles(inValue).Profiles;
        }
        
        public void AddVideoEncoderConfiguration(string ProfileToken, string ConfigurationToken) {
            base.Channel.AddVideoEncoderConfiguration(ProfileToken, ConfigurationToken);
        }
        
        public void RemoveVideoEncoderConfiguration(string ProfileToken) {
            base.Channel.RemoveVideoEncoderConfiguration(ProfileToken);
        }
        
        public void AddVideoSourceConfiguration(string ProfileToken, string ConfigurationToken) {
            base.Channel.AddVideoSourceConfiguration(ProfileToken, ConfigurationToken);
        }
        
        public void RemoveVideoSourceConfiguration(string ProfileToken) {
            base.Channel.RemoveVideoSourceConfiguration(ProfileToken);
        }
        
        public void AddAudioEncoderConfiguration(string ProfileToken, string ConfigurationToken) {
            base.Channel.AddAudioEncoderConfiguration(ProfileToken, ConfigurationToken);
        }
        
        public void RemoveAudioEncoderConfiguration(string ProfileToken) {
            base.Channel.RemoveAudioEncoderConfiguration(ProfileToken);
        }
        
        public void AddAudioSourceConfiguration(string ProfileToken, string ConfigurationToken) {
            base.Channel.AddAudioSourceConfiguration(ProfileToken, ConfigurationToken);
        }
        
        public void RemoveAudioSourceConfiguration(string ProfileToken) {
            base.Channel.RemoveAudioSourceConfiguration(ProfileToken);
        }
        
        public void AddPTZConfiguration(string ProfileToken, string ConfigurationToken) {
            base.Channel.AddPTZConfiguration(ProfileToken, ConfigurationToken);
        }
        
        public void RemovePTZConfiguration(string ProfileToken) {
            base.Channel.RemovePTZConfiguration(ProfileToken);
        }
        
        public void AddVideoAnalyticsConfiguration(string ProfileToken, string ConfigurationToken) {
            base.Channel.AddVideoAnalyticsConfiguration(ProfileToken, ConfigurationToken);
        }
        
        public void RemoveVideoAnalyticsConfiguration(string ProfileToken) {
            base.Channel.RemoveVideoAnalyticsConfiguration(ProfileToken);
        }
        
        public void AddMetadataConfiguration(string ProfileToken, string ConfigurationToken) {
            base.Channel.AddMetadataConfiguration(ProfileToken, ConfigurationToken);
        }
        
        public void RemoveMetadataConfiguration(string ProfileToken) {
            base.Channel.RemoveMetadataConfiguration(ProfileToken);
        }
        
        public void AddAudioOutputConfiguration(string ProfileToken, string ConfigurationToken) {
            base.Channel.AddAudioOutputConfiguration(ProfileToken, ConfigurationToken);
        }
        
        public void RemoveAudioOutputConfiguration(string ProfileToken) {
            base.Channel.RemoveAudioOutputConfiguration(ProfileToken);
        }
        
        public void AddAudioDecoderConfiguration(string ProfileToken, string ConfigurationToken) {
            base.Channel.AddAudioDecoderConfiguration(ProfileToken, ConfigurationToken);
        }
        
        public void RemoveAudioDecoderConfiguration(string ProfileToken) {
            base.Channel.RemoveAudioDecoderConfiguration(ProfileToken);
        }
        
        public void DeleteProfile(string ProfileToken) {
            base.Channel.DeleteProfile(ProfileToken);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetVideoSourceConfigurationsResponse Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media.GetVideoSourceConfigurations(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetVideoSourceConfigurationsRequest request) {
            return base.Channel.GetVideoSourceConfigurations(request);
        }
        
        public VideoSourceConfiguration[] GetVideoSourceConfigurations() {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetVideoSourceConfigurationsRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetVideoSourceConfigurationsRequest();
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media)(this)).GetVideoSourceConfigurations(inValue).Configurations;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetVideoEncoderConfigurationsResponse Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media.GetVideoEncoderConfigurations(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetVideoEncoderConfigurationsRequest request) {
            return base.Channel.GetVideoEncoderConfigurations(request);
        }
        
        public VideoEncoderConfiguration[] GetVideoEncoderConfigurations() {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetVideoEncoderConfigurationsRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetVideoEncoderConfigurationsRequest();
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media)(this)).GetVideoEncoderConfigurations(inValue).Configurations;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetAudioSourceConfigurationsResponse Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media.GetAudioSourceConfigurations(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetAudioSourceConfigurationsRequest request) {
            return base.Channel.GetAudioSourceConfigurations(request);
        }
        
        public AudioSourceConfiguration[] GetAudioSourceConfigurations() {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetAudioSourceConfigurationsRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetAudioSourceConfigurationsRequest();
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media)(this)).GetAudioSourceConfigurations(inValue).Configurations;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetAudioEncoderConfigurationsResponse Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media.GetAudioEncoderConfigurations(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetAudioEncoderConfigurationsRequest request) {
            return base.Channel.GetAudioEncoderConfigurations(request);
        }
        
        public AudioEncoderConfiguration[] GetAudioEncoderConfigurations() {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetAudioEncoderConfigurationsRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetAudioEncoderConfigurationsRequest();
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media)(this)).GetAudioEncoderConfigurations(inValue).Configurations;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetVideoAnalyticsConfigurationsResponse Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media.GetVideoAnalyticsConfigurations(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetVideoAnalyticsConfigurationsRequest request) {
            return base.Channel.GetVideoAnalyticsConfigurations(request);
        }
        
        public VideoAnalyticsConfiguration[] GetVideoAnalyticsConfigurations() {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetVideoAnalyticsConfigurationsRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetVideoAnalyticsConfigurationsRequest();
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media)(this)).GetVideoAnalyticsConfigurations(inValue).Configurations;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetMetadataConfigurationsResponse Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media.GetMetadataConfigurations(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetMetadataConfigurationsRequest request) {
            return base.Channel.GetMetadataConfigurations(request);
        }
        
        public MetadataConfiguration[] GetMetadataConfigurations() {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetMetadataConfigurationsRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetMetadataConfigurationsRequest();
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media)(this)).GetMetadataConfigurations(inValue).Configurations;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetAudioOutputConfigurationsResponse Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media.GetAudioOutputConfigurations(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetAudioOutputConfigurationsRequest request) {
            return base.Channel.GetAudioOutputConfigurations(request);
        }
        
        public AudioOutputConfiguration[] GetAudioOutputConfigurations() {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetAudioOutputConfigurationsRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetAudioOutputConfigurationsRequest();
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media)(this)).GetAudioOutputConfigurations(inValue).Configurations;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetAudioDecoderConfigurationsResponse Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media.GetAudioDecoderConfigurations(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetAudioDecoderConfigurationsRequest request) {
            return base.Channel.GetAudioDecoderConfigurations(request);
        }
        
        public AudioDecoderConfiguration[] GetAudioDecoderConfigurations() {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetAudioDecoderConfigurationsRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetAudioDecoderConfigurationsRequest();
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media)(this)).GetAudioDecoderConfigurations(inValue).Configurations;
        }
        
        public VideoSourceConfiguration GetVideoSourceConfiguration(string ConfigurationToken) {
            return base.Channel.GetVideoSourceConfiguration(ConfigurationToken);
        }
        
        public VideoEncoderConfiguration GetVideoEncoderConfiguration(string ConfigurationToken) {
            return base.Channel.GetVideoEncoderConfiguration(ConfigurationToken);
        }
        
        public AudioSourceConfiguration GetAudioSourceConfiguration(string ConfigurationToken) {
            return base.Channel.GetAudioSourceConfiguration(ConfigurationToken);
        }
        
        public AudioEncoderConfiguration GetAudioEncoderConfiguration(string ConfigurationToken) {
            return base.Channel.GetAudioEncoderConfiguration(ConfigurationToken);
        }
        
        public VideoAnalyticsConfiguration GetVideoAnalyticsConfiguration(string ConfigurationToken) {
            return base.Channel.GetVideoAnalyticsConfiguration(ConfigurationToken);
        }
        
        public MetadataConfiguration GetMetadataConfiguration(string ConfigurationToken) {
            return base.Channel.GetMetadataConfiguration(ConfigurationToken);
        }
        
        public AudioOutputConfiguration GetAudioOutputConfiguration(string ConfigurationToken) {
            return base.Channel.GetAudioOutputConfiguration(ConfigurationToken);
        }
        
        public AudioDecoderConfiguration GetAudioDecoderConfiguration(string ConfigurationToken) {
            return base.Channel.GetAudioDecoderConfiguration(ConfigurationToken);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleVideoEncoderConfigurationsResponse Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media.GetCompatibleVideoEncoderConfigurations(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleVideoEncoderConfigurationsRequest request) {
            return base.Channel.GetCompatibleVideoEncoderConfigurations(request);
        }
        
        public VideoEncoderConfiguration[] GetCompatibleVideoEncoderConfigurations(string ProfileToken) {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleVideoEncoderConfigurationsRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleVideoEncoderConfigurationsRequest();
            inValue.ProfileToken = ProfileToken;
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media)(this)).GetCompatibleVideoEncoderConfigurations(inValue).Configurations;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleVideoSourceConfigurationsResponse Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media.GetCompatibleVideoSourceConfigurations(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleVideoSourceConfigurationsRequest request) {
            return base.Channel.GetCompatibleVideoSourceConfigurations(request);
        }
        
        public VideoSourceConfiguration[] GetCompatibleVideoSourceConfigurations(string ProfileToken) {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleVideoSourceConfigurationsRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleVideoSourceConfigurationsRequest();
            inValue.ProfileToken = ProfileToken;
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media)(this)).GetCompatibleVideoSourceConfigurations(inValue).Configurations;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleAudioEncoderConfigurationsResponse Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media.GetCompatibleAudioEncoderConfigurations(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleAudioEncoderConfigurationsRequest request) {
            return base.Channel.GetCompatibleAudioEncoderConfigurations(request);
        }
        
        public AudioEncoderConfiguration[] GetCompatibleAudioEncoderConfigurations(string ProfileToken) {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleAudioEncoderConfigurationsRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleAudioEncoderConfigurationsRequest();
            inValue.ProfileToken = ProfileToken;
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media)(this)).GetCompatibleAudioEncoderConfigurations(inValue).Configurations;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleAudioSourceConfigurationsResponse Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media.GetCompatibleAudioSourceConfigurations(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleAudioSourceConfigurationsRequest request) {
            return base.Channel.GetCompatibleAudioSourceConfigurations(request);
        }
        
        public AudioSourceConfiguration[] GetCompatibleAudioSourceConfigurations(string ProfileToken) {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleAudioSourceConfigurationsRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleAudioSourceConfigurationsRequest();
            inValue.ProfileToken = ProfileToken;
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media)(this)).GetCompatibleAudioSourceConfigurations(inValue).Configurations;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleVideoAnalyticsConfigurationsResponse Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media.GetCompatibleVideoAnalyticsConfigurations(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleVideoAnalyticsConfigurationsRequest request) {
            return base.Channel.GetCompatibleVideoAnalyticsConfigurations(request);
        }
        
        public VideoAnalyticsConfiguration[] GetCompatibleVideoAnalyticsConfigurations(string ProfileToken) {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleVideoAnalyticsConfigurationsRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleVideoAnalyticsConfigurationsRequest();
            inValue.ProfileToken = ProfileToken;
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media)(this)).GetCompatibleVideoAnalyticsConfigurations(inValue).Configurations;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleMetadataConfigurationsResponse Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media.GetCompatibleMetadataConfigurations(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleMetadataConfigurationsRequest request) {
            return base.Channel.GetCompatibleMetadataConfigurations(request);
        }
        
        public MetadataConfiguration[] GetCompatibleMetadataConfigurations(string ProfileToken) {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleMetadataConfigurationsRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleMetadataConfigurationsRequest();
            inValue.ProfileToken = ProfileToken;
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media)(this)).GetCompatibleMetadataConfigurations(inValue).Configurations;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleAudioOutputConfigurationsResponse Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media.GetCompatibleAudioOutputConfigurations(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleAudioOutputConfigurationsRequest request) {
            return base.Channel.GetCompatibleAudioOutputConfigurations(request);
        }
        
        public AudioOutputConfiguration[] GetCompatibleAudioOutputConfigurations(string ProfileToken) {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleAudioOutputConfigurationsRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleAudioOutputConfigurationsRequest();
            inValue.ProfileToken = ProfileToken;
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media)(this)).GetCompatibleAudioOutputConfigurations(inValue).Configurations;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleAudioDecoderConfigurationsResponse Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media.GetCompatibleAudioDecoderConfigurations(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleAudioDecoderConfigurationsRequest request) {
            return base.Channel.GetCompatibleAudioDecoderConfigurations(request);
        }
        
        public AudioDecoderConfiguration[] GetCompatibleAudioDecoderConfigurations(string ProfileToken) {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleAudioDecoderConfigurationsRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetCompatibleAudioDecoderConfigurationsRequest();
            inValue.ProfileToken = ProfileToken;
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.Media)(this)).GetCompatibleAudioDecoderConfigurations(inValue).Configurations;
        }
        
        public void SetVideoSourceConfiguration(VideoSourceConfiguration Configuration, bool ForcePersistence) {
            base.Channel.SetVideoSourceConfiguration(Configuration, ForcePersistence);
        }
        
        public void SetVideoEncoderConfiguration(VideoEncoderConfiguration Configuration, bool ForcePersistence) {
            base.Channel.SetVideoEncoderConfiguration(Configuration, ForcePersistence);
        }
        
        public void SetAudioSourceConfiguration(AudioSourceConfiguration Configuration, bool ForcePersistence) {
            base.Channel.SetAudioSourceConfiguration(Configuration, ForcePersistence);
        }
        
        public void SetAudioEncoderConfiguration(AudioEncoderConfiguration Configuration, bool ForcePersistence) {
            base.Channel.SetAudioEncoderConfiguration(Configuration, ForcePersistence);
        }
        
        public void SetVideoAnalyticsConfiguration(VideoAnalyticsConfiguration Configuration, bool ForcePersistence) {
            base.Channel.SetVideoAnalyticsConfiguration(Configuration, ForcePersistence);
        }
        
        public void SetMetadataConfiguration(MetadataConfiguration Configuration, bool ForcePersistence) {
            base.Channel.SetMetadataConfiguration(Configuration, ForcePersistence);
        }
        
        public void SetAudioOutputConfiguration(AudioOutputConfiguration Configuration, bool ForcePersistence) {
            base.Channel.SetAudioOutputConfiguration(Configuration, ForcePersistence);
        }
        
        public void SetAudioDecoderConfiguration(AudioDecoderConfiguration Configuration, bool ForcePersistence) {
            base.Channel.SetAudioDecoderConfiguration(Configuration, ForcePersistence);
        }
        
        public VideoSourceConfigurationOptions GetVideoSourceConfigurationOptions(string ConfigurationToken, string ProfileToken) {
            return base.Channel.GetVideoSourceConfigurationOptions(ConfigurationToken, ProfileToken);
        }
        
        public VideoEncoderConfigurationOptions GetVideoEncoderConfigurationOptions(string ConfigurationToken, string ProfileToken) {
            return base.Channel.GetVideoEncoderConfigurationOptions(ConfigurationToken, ProfileToken);
        }
        
        public AudioSourceConfigurationOptions GetAudioSourceConfigurationOptions(string ConfigurationToken, string ProfileToken) {
            return base.Channel.GetAudioSourceConfigurationOptions(ConfigurationToken, ProfileToken);
        }
        
        public AudioEncoderConfigurationOptions GetAudioEncoderConfigurationOptions(string ConfigurationToken, string ProfileToken) {
            return base.Channel.GetAudioEncoderConfigurationOptions(ConfigurationToken, ProfileToken);
        }
        
        public MetadataConfigurationOptions GetMetadataConfigurationOptions(string ConfigurationToken, string ProfileToken) {
            return base.Channel.GetMetadataConfigurationOptions(ConfigurationToken, ProfileToken);
        }
        
        public AudioOutputConfigurationOptions GetAudioOutputConfigurationOptions(string ConfigurationToken, string ProfileToken) {
            return base.Channel.GetAudioOutputConfigurationOptions(ConfigurationToken, ProfileToken);
        }
        
        public AudioDecoderConfigurationOptions GetAudioDecoderConfigurationOptions(string ConfigurationToken, string ProfileToken) {
            return base.Channel.GetAudioDecoderConfigurationOptions(ConfigurationToken, ProfileToken);
        }
        
        public int GetGuaranteedNumberOfVideoEncoderInstances(out int JPEG, out int H264, out int MPEG4, string ConfigurationToken) {
            return base.Channel.GetGuaranteedNumberOfVideoEncoderInstances(out JPEG, out H264, out MPEG4, ConfigurationToken);
        }
        
        public MediaUri GetStreamUri(StreamSetup StreamSetup, string ProfileToken) {
            return base.Channel.GetStreamUri(StreamSetup, ProfileToken);
        }
        
        public void StartMulticastStreaming(string ProfileToken) {
            base.Channel.StartMulticastStreaming(ProfileToken);
        }
        
        public void StopMulticastStreaming(string ProfileToken) {
            base.Channel.StopMulticastStreaming(ProfileToken);
        }
        
        public void SetSynchronizationPoint(string ProfileToken) {
            base.Channel.SetSynchronizationPoint(ProfileToken);
        }
        
        public MediaUri GetSnapshotUri(string ProfileToken) {
            return base.Channel.GetSnapshotUri(ProfileToken);
        }
        
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetServiceCapabilitiesResponse1 GetServiceCapabilities(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetServiceCapabilitiesRequest request) {
            return base.Channel.GetServiceCapabilities(request);
        }
        
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetVideoSourcesResponse GetVideoSources(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetVideoSourcesRequest request) {
            return base.Channel.GetVideoSources(request);
        }
        
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetAudioSourcesResponse GetAudioSources(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetAudioSourcesRequest request) {
            return base.Channel.GetAudioSources(request);
        }
        
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetAudioOutputsResponse GetAudioOutputs(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.MediaService.GetAudioOutputsRequest request) {
            return base.Channel.GetAudioOutputs(request);
        }
    }
}
