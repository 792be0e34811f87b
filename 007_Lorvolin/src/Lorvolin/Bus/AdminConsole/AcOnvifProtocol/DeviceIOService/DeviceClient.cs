namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.DeviceIOService
{
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DeviceClient : System.ServiceModel.ClientBase<DeviceService.Device>, DeviceService.Device
    {
        public DeviceClient()
        {
        }

        public DeviceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        public DeviceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public DeviceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public DeviceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.GetServicesResponse DeviceService.Device.GetServices(DeviceService.GetServicesRequest request)
        {
            return base.Channel.GetServices(request);
        }

        public DeviceService.Service[] GetServices(bool IncludeCapability)
        {
            DeviceService.GetServicesRequest inValue = new DeviceService.GetServicesRequest();
            inValue.IncludeCapability = IncludeCapability;
            DeviceService.GetServicesResponse retVal = ((DeviceService.Device)(this)).GetServices(inValue);
            return retVal.Service;
        }

        public DeviceService.DeviceServiceCapabilities GetServiceCapabilities()
        {
            return base.Channel.GetServiceCapabilities();
        }

        public string GetDeviceInformation(out string Model, out string FirmwareVersion, out string SerialNumber, out string HardwareId)
        {
            return base.Channel.GetDeviceInformation(out Model, out FirmwareVersion, out SerialNumber, out HardwareId);
        }

        public void SetSystemDateAndTime(ONVIF_Schema.SetDateTimeType DateTimeType, bool DaylightSavings, ONVIF_Schema.TimeZone TimeZone, ONVIF_Schema.DateTime UTCDateTime)
        {
            base.Channel.SetSystemDateAndTime(DateTimeType, DaylightSavings, TimeZone, UTCDateTime);
        }

        public ONVIF_Schema.SystemDateTime GetSystemDateAndTime()
        {
            return base.Channel.GetSystemDateAndTime();
        }

        public void SetSystemFactoryDefault(ONVIF_Schema.FactoryDefaultType FactoryDefault)
        {
            base.Channel.SetSystemFactoryDefault(FactoryDefault);
        }

        public string UpgradeSystemFirmware(byte[] Firmware)
        {
            return base.Channel.UpgradeSystemFirmware(Firmware);
        }

        public string SystemReboot()
        {
            return base.Channel.SystemReboot();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.RestoreSystemResponse DeviceService.Device.RestoreSystem(DeviceService.RestoreSystemRequest request)
        {
            return base.Channel.RestoreSystem(request);
        }

        public void RestoreSystem(ONVIF_Schema.BackupFile[] BackupFiles)
        {
            DeviceService.RestoreSystemRequest inValue = new DeviceService.RestoreSystemRequest();
            inValue.BackupFiles = BackupFiles;
            ((DeviceService.Device)(this)).RestoreSystem(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.GetSystemBackupResponse DeviceService.Device.GetSystemBackup(DeviceService.GetSystemBackupRequest request)
        {
            return base.Channel.GetSystemBackup(request);
        }

        public ONVIF_Schema.BackupFile[] GetSystemBackup()
        {
            DeviceService.GetSystemBackupRequest inValue = new DeviceService.GetSystemBackupRequest();
            DeviceService.GetSystemBackupResponse retVal = ((DeviceService.Device)(this)).GetSystemBackup(inValue);
            return retVal.BackupFiles;
        }

        public ONVIF_Schema.SystemLog GetSystemLog(ONVIF_Schema.SystemLogType LogType)
        {
            return base.Channel.GetSystemLog(LogType);
        }

        public ONVIF_Schema.SupportInformation GetSystemSupportInformation()
        {
            return base.Channel.GetSystemSupportInformation();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.GetScopesResponse DeviceService.Device.GetScopes(DeviceService.GetScopesRequest request)
        {
            return base.Channel.GetScopes(request);
        }

        public ONVIF_Schema.Scope[] GetScopes()
        {
            DeviceService.GetScopesRequest inValue = new DeviceService.GetScopesRequest();
            DeviceService.GetScopesResponse retVal = ((DeviceService.Device)(this)).GetScopes(inValue);
            return retVal.Scopes;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.SetScopesResponse DeviceService.Device.SetScopes(DeviceService.SetScopesRequest request)
        {
            return base.Channel.SetScopes(request);
        }

        public void SetScopes(string[] Scopes)
        {
            DeviceService.SetScopesRequest inValue = new DeviceService.SetScopesRequest();
            inValue.Scopes = Scopes;
            ((DeviceService.Device)(this)).SetScopes(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.AddScopesResponse DeviceService.Device.AddScopes(DeviceService.AddScopesRequest request)
        {
            return base.Channel.AddScopes(request);
        }

        public void AddScopes(string[] ScopeItem)
        {
            DeviceService.AddScopesRequest inValue = new DeviceService.AddScopesRequest();
            inValue.ScopeItem = ScopeItem;
            ((DeviceService.Device)(this)).AddScopes(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.RemoveScopesResponse DeviceService.Device.RemoveScopes(DeviceService.RemoveScopesRequest request)
        {
            return base.Channel.RemoveScopes(request);
        }

        public void RemoveScopes(ref string[] ScopeItem)
        {
            DeviceService.RemoveScopesRequest inValue = new DeviceService.RemoveScopesRequest();
            inValue.ScopeItem = ScopeItem;
            DeviceService.RemoveScopesResponse retVal = ((DeviceService.Device)(this)).RemoveScopes(inValue);
            ScopeItem = retVal.ScopeItem;
        }

        public ONVIF_Schema.DiscoveryMode GetDiscoveryMode()
        {
            return base.Channel.GetDiscoveryMode();
        }

        public void SetDiscoveryMode(ONVIF_Schema.DiscoveryMode DiscoveryMode)
        {
            base.Channel.SetDiscoveryMode(DiscoveryMode);
        }

        public ONVIF_Schema.DiscoveryMode GetRemoteDiscoveryMode()
        {
            return base.Channel.GetRemoteDiscoveryMode();
        }

        public void SetRemoteDiscoveryMode(ONVIF_Schema.DiscoveryMode RemoteDiscoveryMode)
        {
            base.Channel.SetRemoteDiscoveryMode(RemoteDiscoveryMode);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.GetDPAddressesResponse DeviceService.Device.GetDPAddresses(DeviceService.GetDPAddressesRequest request)
        {
            return base.Channel.GetDPAddresses(request);
        }

        public ONVIF_Schema.NetworkHost[] GetDPAddresses()
        {
            DeviceService.GetDPAddressesRequest inValue = new DeviceService.GetDPAddressesRequest();
            DeviceService.GetDPAddressesResponse retVal = ((DeviceService.Device)(this)).GetDPAddresses(inValue);
            return retVal.DPAddress;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.SetDPAddressesResponse DeviceService.Device.SetDPAddresses(DeviceService.SetDPAddressesRequest request)
        {
            return base.Channel.SetDPAddresses(request);
        }

        public void SetDPAddresses(ONVIF_Schema.NetworkHost[] DPAddress)
        {
            DeviceService.SetDPAddressesRequest inValue = new DeviceService.SetDPAddressesRequest();
            inValue.DPAddress = DPAddress;
            ((DeviceService.Device)(this)).SetDPAddresses(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.GetEndpointReferenceResponse DeviceService.Device.GetEndpointReference(DeviceService.GetEndpointReferenceRequest request)
        {
            return base.Channel.GetEndpointReference(request);
        }

        public string GetEndpointReference(out System.Xml.XmlElement[] Any)
        {
            DeviceService.GetEndpointReferenceRequest inValue = new DeviceService.GetEndpointReferenceRequest();
            DeviceService.GetEndpointReferenceResponse retVal = ((DeviceService.Device)(this)).GetEndpointReference(inValue);
            Any = retVal.Any;
            return retVal.GUID;
        }

        public ONVIF_Schema.RemoteUser GetRemoteUser()
        {
            return base.Channel.GetRemoteUser();
        }

        public void SetRemoteUser(ONVIF_Schema.RemoteUser RemoteUser)
        {
            base.Channel.SetRemoteUser(RemoteUser);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.GetUsersResponse DeviceService.Device.GetUsers(DeviceService.GetUsersRequest request)
        {
            return base.Channel.GetUsers(request);
        }

        public ONVIF_Schema.User[] GetUsers()
        {
            DeviceService.GetUsersRequest inValue = new DeviceService.GetUsersRequest();
            DeviceService.GetUsersResponse retVal = ((DeviceService.Device)(this)).GetUsers(inValue);
            return retVal.User;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.CreateUsersResponse DeviceService.Device.CreateUsers(DeviceService.CreateUsersRequest request)
        {
            return base.Channel.CreateUsers(request);
        }

        public void CreateUsers(ONVIF_Schema.User[] User)
        {
            DeviceService.CreateUsersRequest inValue = new DeviceService.CreateUsersRequest();
            inValue.User = User;
            ((DeviceService.Device)(this)).CreateUsers(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.DeleteUsersResponse DeviceService.Device.DeleteUsers(DeviceService.DeleteUsersRequest request)
        {
            return base.Channel.DeleteUsers(request);
        }

        public void DeleteUsers(string[] Username)
        {
            DeviceService.DeleteUsersRequest inValue = new DeviceService.DeleteUsersRequest();
            inValue.Username = Username;
            ((DeviceService.Device)(this)).DeleteUsers(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.SetUserResponse DeviceService.Device.SetUser(DeviceService.SetUserRequest request)
        {
            return base.Channel.SetUser(request);
        }

        public void SetUser(ONVIF_Schema.User[] User)
        {
            DeviceService.SetUserRequest inValue = new DeviceService.SetUserRequest();
            inValue.User = User;
            ((DeviceService.Device)(this)).SetUser(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.GetWsdlUrlResponse DeviceService.Device.GetWsdlUrl(DeviceService.GetWsdlUrlRequest request)
        {
            return base.Channel.GetWsdlUrl(request);
        }

        public string GetWsdlUrl()
        {
            DeviceService.GetWsdlUrlRequest inValue = new DeviceService.GetWsdlUrlRequest();
            DeviceService.GetWsdlUrlResponse retVal = ((DeviceService.Device)(this)).GetWsdlUrl(inValue);
            return retVal.WsdlUrl;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.GetCapabilitiesResponse DeviceService.Device.GetCapabilities(DeviceService.GetCapabilitiesRequest request)
        {
            return base.Channel.GetCapabilities(request);
        }

        public ONVIF_Schema.Capabilities GetCapabilities(ONVIF_Schema.CapabilityCategory[] Category)
        {
            DeviceService.GetCapabilitiesRequest inValue = new DeviceService.GetCapabilitiesRequest();
            inValue.Category = Category;
            DeviceService.GetCapabilitiesResponse retVal = ((DeviceService.Device)(this)).GetCapabilities(inValue);
            return retVal.Capabilities;
        }

        public ONVIF_Schema.HostnameInformation GetHostname()
        {
            return base.Channel.GetHostname();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.SetHostnameResponse DeviceService.Device.SetHostname(DeviceService.SetHostnameRequest request)
        {
            return base.Channel.SetHostname(request);
        }

        public void SetHostname(string Name)
        {
            DeviceService.SetHostnameRequest inValue = new DeviceService.SetHostnameRequest();
            inValue.Name = Name;
            ((DeviceService.Device)(this)).SetHostname(inValue);
        }

        public bool SetHostnameFromDHCP(bool FromDHCP)
        {
            return base.Channel.SetHostnameFromDHCP(FromDHCP);
        }

        public ONVIF_Schema.DNSInformation GetDNS()
        {
            return base.Channel.GetDNS();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.SetDNSResponse DeviceService.Device.SetDNS(DeviceService.SetDNSRequest request)
        {
            return base.Channel.SetDNS(request);
        }

        public void SetDNS(bool FromDHCP, string[] SearchDomain, ONVIF_Schema.IPAddress[] DNSManual)
        {
            DeviceService.SetDNSRequest inValue = new DeviceService.SetDNSRequest();
            inValue.FromDHCP = FromDHCP;
            inValue.SearchDomain = SearchDomain;
            inValue.DNSManual = DNSManual;
            ((DeviceService.Device)(this)).SetDNS(inValue);
        }

        public ONVIF_Schema.NTPInformation GetNTP()
        {
            return base.Channel.GetNTP();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.SetNTPResponse DeviceService.Device.SetNTP(DeviceService.SetNTPRequest request)
        {
            return base.Channel.SetNTP(request);
        }

        public void SetNTP(bool FromDHCP, ONVIF_Schema.NetworkHost[] NTPManual)
        {
            DeviceService.SetNTPRequest inValue = new DeviceService.SetNTPRequest();
            inValue.FromDHCP = FromDHCP;
            inValue.NTPManual = NTPManual;
            ((DeviceService.Device)(this)).SetNTP(inValue);
        }

        public ONVIF_Schema.DynamicDNSInformation GetDynamicDNS()
        {
            return base.Channel.GetDynamicDNS();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.SetDynamicDNSResponse DeviceService.Device.SetDynamicDNS(DeviceService.SetDynamicDNSRequest request)
        {
            return base.Channel.SetDynamicDNS(request);
        }

        public void SetDynamicDNS(ONVIF_Schema.DynamicDNSType Type, string Name, string TTL)
        {
            DeviceService.SetDynamicDNSRequest inValue = new DeviceService.SetDynamicDNSRequest();
            inValue.Type = Type;
            inValue.Name = Name;
            inValue.TTL = TTL;
            ((DeviceService.Device)(this)).SetDynamicDNS(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.GetNetworkInterfacesResponse DeviceService.Device.GetNetworkInterfaces(DeviceService.GetNetworkInterfacesRequest request)
        {
            return base.Channel.GetNetworkInterfaces(request);
        }

        public ONVIF_Schema.NetworkInterface[] GetNetworkInterfaces()
        {
            DeviceService.GetNetworkInterfacesRequest inValue = new DeviceService.GetNetworkInterfacesRequest();
            DeviceService.GetNetworkInterfacesResponse retVal = ((DeviceService.Device)(this)).GetNetworkInterfaces(inValue);
            return retVal.NetworkInterfaces;
        }

        public bool SetNetworkInterfaces(string InterfaceToken, ONVIF_Schema.NetworkInterfaceSetConfiguration NetworkInterface)
        {
            return base.Channel.SetNetworkInterfaces(InterfaceToken, NetworkInterface);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.GetNetworkProtocolsResponse DeviceService.Device.GetNetworkProtocols(DeviceService.GetNetworkProtocolsRequest request)
        {
            return base.Channel.GetNetworkProtocols(request);
        }

        public ONVIF_Schema.NetworkProtocol[] GetNetworkProtocols()
        {
            DeviceService.GetNetworkProtocolsRequest inValue = new DeviceService.GetNetworkProtocolsRequest();
            DeviceService.GetNetworkProtocolsResponse retVal = ((DeviceService.Device)(this)).GetNetworkProtocols(inValue);
            return retVal.NetworkProtocols;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.SetNetworkProtocolsResponse DeviceService.Device.SetNetworkProtocols(DeviceService.SetNetworkProtocolsRequest request)
        {
            return base.Channel.SetNetworkProtocols(request);
        }

        public void SetNetworkProtocols(ONVIF_Schema.NetworkProtocol[] NetworkProtocols)
        {
            DeviceService.SetNetworkProtocolsRequest inValue = new DeviceService.SetNetworkProtocolsRequest();
            inValue.NetworkProtocols = NetworkProtocols;
            ((DeviceService.Device)(this)).SetNetworkProtocols(inValue);
        }

        public ONVIF_Schema.NetworkGateway GetNetworkDefaultGateway()
        {
            return base.Channel.GetNetworkDefaultGateway();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.SetNetworkDefaultGatewayResponse DeviceService.Device.SetNetworkDefaultGateway(DeviceService.SetNetworkDefaultGatewayRequest request)
        {
            return base.Channel.SetNetworkDefaultGateway(request);
        }

        public void SetNetworkDefaultGateway(string[] IPv4Address, string[] IPv6Address)
        {
            DeviceService.SetNetworkDefaultGatewayRequest inValue = new DeviceService.SetNetworkDefaultGatewayRequest();
            inValue.IPv4Address = IPv4Address;
            inValue.IPv6Address = IPv6Address;
            ((DeviceService.Device)(this)).SetNetworkDefaultGateway(inValue);
        }

        public ONVIF_Schema.NetworkZeroConfiguration GetZeroConfiguration()
        {
            return base.Channel.GetZeroConfiguration();
        }

        public void SetZeroConfiguration(string InterfaceToken, bool Enabled)
        {
            base.Channel.SetZeroConfiguration(InterfaceToken, Enabled);
        }

        public ONVIF_Schema.IPAddressFilter GetIPAddressFilter()
        {
            return base.Channel.GetIPAddressFilter();
        }

        public void SetIPAddressFilter(ONVIF_Schema.IPAddressFilter IPAddressFilter)
        {
            base.Channel.SetIPAddressFilter(IPAddressFilter);
        }

        public void AddIPAddressFilter(ONVIF_Schema.IPAddressFilter IPAddressFilter)
        {
            base.Channel.AddIPAddressFilter(IPAddressFilter);
        }

        public void RemoveIPAddressFilter(ONVIF_Schema.IPAddressFilter IPAddressFilter)
        {
            base.Channel.RemoveIPAddressFilter(IPAddressFilter);
        }

        public ONVIF_Schema.BinaryData GetAccessPolicy()
        {
            return base.Channel.GetAccessPolicy();
        }

        public void SetAccessPolicy(ONVIF_Schema.BinaryData PolicyFile)
        {
            base.Channel.SetAccessPolicy(PolicyFile);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.CreateCertificateResponse DeviceService.Device.CreateCertificate(DeviceService.CreateCertificateRequest request)
        {
            return base.Channel.CreateCertificate(request);
        }

        public ONVIF_Schema.Certificate CreateCertificate(string CertificateID, string Subject, System.DateTime ValidNotBefore, bool ValidNotBeforeSpecified, System.DateTime ValidNotAfter, bool ValidNotAfterSpecified)
        {
            DeviceService.CreateCertificateRequest inValue = new DeviceService.CreateCertificateRequest();
            inValue.CreateCertificate = new DeviceService.CreateCertificate();
            inValue.CreateCertificate.CertificateID = CertificateID;
            inValue.CreateCertificate.Subject = Subject;
            inValue.CreateCertificate.ValidNotBefore = ValidNotBefore;
            inValue.CreateCertificate.ValidNotBeforeSpecified = ValidNotBeforeSpecified;
            inValue.CreateCertificate.ValidNotAfter = ValidNotAfter;
            inValue.CreateCertificate.ValidNotAfterSpecified = ValidNotAfterSpecified;
            DeviceService.CreateCertificateResponse retVal = ((DeviceService.Device)(this)).CreateCertificate(inValue);
            return retVal.NvtCertificate;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.GetCertificatesResponse DeviceService.Device.GetCertificates(DeviceService.GetCertificatesRequest request)
        {
            return base.Channel.GetCertificates(request);
        }

        public ONVIF_Schema.Certificate[] GetCertificates()
        {
            DeviceService.GetCertificatesRequest inValue = new DeviceService.GetCertificatesRequest();
            DeviceService.GetCertificatesResponse retVal = ((DeviceService.Device)(this)).GetCertificates(inValue);
            return retVal.NvtCertificate;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.GetCertificatesStatusResponse DeviceService.Device.GetCertificatesStatus(DeviceService.GetCertificatesStatusRequest request)
        {
            return base.Channel.GetCertificatesStatus(request);
        }

        public ONVIF_Schema.CertificateStatus[] GetCertificatesStatus()
        {
            DeviceService.GetCertificatesStatusRequest inValue = new DeviceService.GetCertificatesStatusRequest();
            DeviceService.GetCertificatesStatusResponse retVal = ((DeviceService.Device)(this)).GetCertificatesStatus(inValue);
            return retVal.CertificateStatus;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.SetCertificatesStatusResponse DeviceService.Device.SetCertificatesStatus(DeviceService.SetCertificatesStatusRequest request)
        {
            return base.Channel.SetCertificatesStatus(request);
        }

        public void SetCertificatesStatus(ONVIF_Schema.CertificateStatus[] CertificateStatus)
        {
            DeviceService.SetCertificatesStatusRequest inValue = new DeviceService.SetCertificatesStatusRequest();
            inValue.CertificateStatus = CertificateStatus;
            ((DeviceService.Device)(this)).SetCertificatesStatus(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.DeleteCertificatesResponse DeviceService.Device.DeleteCertificates(DeviceService.DeleteCertificatesRequest request)
        {
            return base.Channel.DeleteCertificates(request);
        }

        public void DeleteCertificates(string[] CertificateID)
        {
            DeviceService.DeleteCertificatesRequest inValue = new DeviceService.DeleteCertificatesRequest();
            inValue.CertificateID = CertificateID;
            ((DeviceService.Device)(this)).DeleteCertificates(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.GetPkcs10RequestResponse DeviceService.Device.GetPkcs10Request(DeviceService.GetPkcs10RequestRequest request)
        {
            return base.Channel.GetPkcs10Request(request);
        }

        public ONVIF_Schema.BinaryData GetPkcs10Request(string CertificateID, string Subject, ONVIF_Schema.BinaryData Attributes)
        {
            DeviceService.GetPkcs10RequestRequest inValue = new DeviceService.GetPkcs10RequestRequest();
            inValue.CertificateID = CertificateID;
            inValue.Subject = Subject;
            inValue.Attributes = Attributes;
            DeviceService.GetPkcs10RequestResponse retVal = ((DeviceService.Device)(this)).GetPkcs10Request(inValue);
            return retVal.Pkcs10Request;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.LoadCertificatesResponse DeviceService.Device.LoadCertificates(DeviceService.LoadCertificatesRequest request)
        {
            return base.Channel.LoadCertificates(request);
        }

        public void LoadCertificates(ONVIF_Schema.Certificate[] NVTCertificate)
        {
            DeviceService.LoadCertificatesRequest inValue = new DeviceService.LoadCertificatesRequest();
            inValue.NVTCertificate = NVTCertificate;
            ((DeviceService.Device)(this)).LoadCertificates(inValue);
        }

        public bool GetClientCertificateMode()
        {
            return base.Channel.GetClientCertificateMode();
        }

        public void SetClientCertificateMode(bool Enabled)
        {
            base.Channel.SetClientCertificateMode(Enabled);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.GetRelayOutputsResponse DeviceService.Device.GetRelayOutputs(DeviceService.GetRelayOutputsRequest request)
        {
            return base.Channel.GetRelayOutputs(request);
        }

        public ONVIF_Schema.RelayOutput[] GetRelayOutputs()
        {
            DeviceService.GetRelayOutputsRequest inValue = new DeviceService.GetRelayOutputsRequest();
            DeviceService.GetRelayOutputsResponse retVal = ((DeviceService.Device)(this)).GetRelayOutputs(inValue);
            return retVal.RelayOutputs;
        }

        public void SetRelayOutputSettings(string RelayOutputToken, ONVIF_Schema.RelayOutputSettings Properties)
        {
            base.Channel.SetRelayOutputSettings(RelayOutputToken, Properties);
        }

        public void SetRelayOutputState(string RelayOutputToken, ONVIF_Schema.RelayLogicalState LogicalState)
        {
            base.Channel.SetRelayOutputState(RelayOutputToken, LogicalState);
        }

        public string SendAuxiliaryCommand(string AuxiliaryCommand)
        {
            return base.Channel.SendAuxiliaryCommand(AuxiliaryCommand);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.GetCACertificatesResponse DeviceService.Device.GetCACertificates(DeviceService.GetCACertificatesRequest request)
        {
            return base.Channel.GetCACertificates(request);
        }

        public ONVIF_Schema.Certificate[] GetCACertificates()
        {
            DeviceService.GetCACertificatesRequest inValue = new DeviceService.GetCACertificatesRequest();
            DeviceService.GetCACertificatesResponse retVal = ((DeviceService.Device)(this)).GetCACertificates(inValue);
            return retVal.CACertificate;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.LoadCertificateWithPrivateKeyResponse DeviceService.Device.LoadCertificateWithPrivateKey(DeviceService.LoadCertificateWithPrivateKeyRequest request)
        {
            return base.Channel.LoadCertificateWithPrivateKey(request);
        }

        public void LoadCertificateWithPrivateKey(ONVIF_Schema.CertificateWithPrivateKey[] CertificateWithPrivateKey)
        {
            DeviceService.LoadCertificateWithPrivateKeyRequest inValue = new DeviceService.LoadCertificateWithPrivateKeyRequest();
            inValue.CertificateWithPrivateKey = CertificateWithPrivateKey;
            ((DeviceService.Device)(this)).LoadCertificateWithPrivateKey(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.GetCertificateInformationResponse DeviceService.Device.GetCertificateInformation(DeviceService.GetCertificateInformationRequest request)
        {
            return base.Channel.GetCertificateInformation(request);
        }

        public ONVIF_Schema.CertificateInformation GetCertificateInformation(string CertificateID)
        {
            DeviceService.GetCertificateInformationRequest inValue = new DeviceService.GetCertificateInformationRequest();
            inValue.CertificateID = CertificateID;
            DeviceService.GetCertificateInformationResponse retVal = ((DeviceService.Device)(this)).GetCertificateInformation(inValue);
            return retVal.CertificateInformation;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.LoadCACertificatesResponse DeviceService.Device.LoadCACertificates(DeviceService.LoadCACertificatesRequest request)
        {
            return base.Channel.LoadCACertificates(request);
        }

        public void LoadCACertificates(ONVIF_Schema.Certificate[] CACertificate)
        {
            DeviceService.LoadCACertificatesRequest inValue = new DeviceService.LoadCACertificatesRequest();
            inValue.CACertificate = CACertificate;
            ((DeviceService.Device)(this)).LoadCACertificates(inValue);
        }

        public void CreateDot1XConfiguration(ONVIF_Schema.Dot1XConfiguration Dot1XConfiguration)
        {
            base.Channel.CreateDot1XConfiguration(Dot1XConfiguration);
        }

        public void SetDot1XConfiguration(ONVIF_Schema.Dot1XConfiguration Dot1XConfiguration)
        {
            base.Channel.SetDot1XConfiguration(Dot1XConfiguration);
        }

        public ONVIF_Schema.Dot1XConfiguration GetDot1XConfiguration(string Dot1XConfigurationToken)
        {
            return base.Channel.GetDot1XConfiguration(Dot1XConfigurationToken);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.GetDot1XConfigurationsResponse DeviceService.Device.GetDot1XConfigurations(DeviceService.GetDot1XConfigurationsRequest request)
        {
            return base.Channel.GetDot1XConfigurations(request);
        }

        public ONVIF_Schema.Dot1XConfiguration[] GetDot1XConfigurations()
        {
            DeviceService.GetDot1XConfigurationsRequest inValue = new DeviceService.GetDot1XConfigurationsRequest();
            DeviceService.GetDot1XConfigurationsResponse retVal = ((DeviceService.Device)(this)).GetDot1XConfigurations(inValue);
            return retVal.Dot1XConfiguration;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.DeleteDot1XConfigurationResponse DeviceService.Device.DeleteDot1XConfiguration(DeviceService.DeleteDot1XConfigurationRequest request)
        {
            return base.Channel.DeleteDot1XConfiguration(request);
        }

        public void DeleteDot1XConfiguration(string[] Dot1XConfigurationToken)
        {
            DeviceService.DeleteDot1XConfigurationRequest inValue = new DeviceService.DeleteDot1XConfigurationRequest();
            inValue.Dot1XConfigurationToken = Dot1XConfigurationToken;
            ((DeviceService.Device)(this)).DeleteDot1XConfiguration(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.GetDot11CapabilitiesResponse DeviceService.Device.GetDot11Capabilities(DeviceService.GetDot11CapabilitiesRequest request)
        {
            return base.Channel.GetDot11Capabilities(request);
        }

        public ONVIF_Schema.Dot11Capabilities GetDot11Capabilities(System.Xml.XmlElement[] Any)
        {
            DeviceService.GetDot11CapabilitiesRequest inValue = new DeviceService.GetDot11CapabilitiesRequest();
            inValue.Any = Any;
            DeviceService.GetDot11CapabilitiesResponse retVal = ((DeviceService.Device)(this)).GetDot11Capabilities(inValue);
            return retVal.Capabilities;
        }

        public ONVIF_Schema.Dot11Status GetDot11Status(string InterfaceToken)
        {
            return base.Channel.GetDot11Status(InterfaceToken);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.ScanAvailableDot11NetworksResponse DeviceService.Device.ScanAvailableDot11Networks(DeviceService.ScanAvailableDot11NetworksRequest request)
        {
            return base.Channel.ScanAvailableDot11Networks(request);
        }

        public ONVIF_Schema.Dot11AvailableNetworks[] ScanAvailableDot11Networks(string InterfaceToken)
        {
            DeviceService.ScanAvailableDot11NetworksRequest inValue = new DeviceService.ScanAvailableDot11NetworksRequest();
            inValue.InterfaceToken = InterfaceToken;
            DeviceService.ScanAvailableDot11NetworksResponse retVal = ((DeviceService.Device)(this)).ScanAvailableDot11Networks(inValue);
            return retVal.Networks;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.GetSystemUrisResponse DeviceService.Device.GetSystemUris(DeviceService.GetSystemUrisRequest request)
        {
            return base.Channel.GetSystemUris(request);
        }

        public ONVIF_Schema.SystemLogUri[] GetSystemUris(out string SupportInfoUri, out string SystemBackupUri, out DeviceService.GetSystemUrisResponseExtension Extension)
        {
            DeviceService.GetSystemUrisRequest inValue = new DeviceService.GetSystemUrisRequest();
            DeviceService.GetSystemUrisResponse retVal = ((DeviceService.Device)(this)).GetSystemUris(inValue);
            SupportInfoUri = retVal.SupportInfoUri;
            SystemBackupUri = retVal.SystemBackupUri;
            Extension = retVal.Extension;
            return retVal.SystemLogUris;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.StartFirmwareUpgradeResponse DeviceService.Device.StartFirmwareUpgrade(DeviceService.StartFirmwareUpgradeRequest request)
        {
            return base.Channel.StartFirmwareUpgrade(request);
        }

        public string StartFirmwareUpgrade(out string UploadDelay, out string ExpectedDownTime)
        {
            DeviceService.StartFirmwareUpgradeRequest inValue = new DeviceService.StartFirmwareUpgradeRequest();
            DeviceService.StartFirmwareUpgradeResponse retVal = ((DeviceService.Device)(this)).StartFirmwareUpgrade(inValue);
            UploadDelay = retVal.UploadDelay;
            ExpectedDownTime = retVal.ExpectedDownTime;
            return retVal.UploadUri;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeviceService.StartSystemRestoreResponse DeviceService.Device.StartSystemRestore(DeviceService.StartSystemRestoreRequest request)
        {
            return base.Channel.StartSystemRestore(request);
        }

        public string StartSystemRestore(out string ExpectedDownTime)
        {
            DeviceService.StartSystemRestoreRequest inValue = new DeviceService.StartSystemRestoreRequest();
            DeviceService.StartSystemRestoreResponse retVal = ((DeviceService.Device)(this)).StartSystemRestore(inValue);
            ExpectedDownTime = retVal.ExpectedDownTime;
            return retVal.UploadUri;
        }
    }
}
