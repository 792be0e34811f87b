namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.VideoAnalyticsService {
    using System.Diagnostics;
    using System.ComponentModel;
    using System;
    using System.Xml.Serialization;

    using Schema = Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "VideoAnalyticsService.RuleEnginePort")]
	public interface RuleEnginePort {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/analytics/wsdl/GetSupportedRules", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.SupportedRules GetSupportedRules(string ConfigurationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/analytics/wsdl/CreateRules", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.InvalidArgValFault), Action="http://www.onvif.org/ver20/analytics/wsdl/CreateRules/Fault/Invali" +
            "dArgVal", Name="InvalidArgValFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.InvalidArgValFault), Action="http://www.onvif.org/ver20/analytics/wsdl/CreateRules/Fault/Rul" +
            "eAlreadyExistFault", Name="RuleAlreadyExistFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.NoConfigFault), Action="http://www.onvif.org/ver20/analytics/wsdl/CreateRules/Fault/NoConfig", Name="NoConfig")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateRulesResponse CreateRules(CreateRulesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/analytics/wsdl/DeleteRules", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.InvalidArgValFault), Action="http://www.onvif.org/ver20/analytics/wsdl/DeleteRules/Fault/Invalid" +
            "ArgVal", Name="InvalidArgValFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.InvalidArgValFault), Action="http://www.onvif.org/ver20/analytics/wsdl/DeleteRules/Fault/RuleN" +
            "otExistFault", Name="RuleNotExistFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.NoConfigFault), Action="http://www.onvif.org/ver20/analytics/wsdl/DeleteRules/Fault/NoConfig", Name="NoConfig")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteRulesResponse DeleteRules(DeleteRulesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/analytics/wsdl/GetRules", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.InvalidArgValFault), Action="http://www.onvif.org/ver20/analytics/wsdl/GetRules/Fault/NoConfig", Name="NoConfig")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRulesResponse GetRules(GetRulesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/analytics/wsdl/ModifyRules", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.InvalidArgValFault), Action="http://www.onvif.org/ver20/analytics/wsdl/ModifyRules/Fault/Invali" +
            "dArgVal", Name="InvalidArgValFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.InvalidArgValFault), Action="http://www.onvif.org/ver20/analytics/wsdl/ModifyRules/Fault/Rule" +
            "NotExistFault", Name="RuleNotExistFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.NoConfigFault), Action="http://www.onvif.org/ver20/analytics/wsdl/ModifyRules/Fault/NoConfig", Name="NoConfig")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ModifyRulesResponse ModifyRules(ModifyRulesRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateRules", WrapperNamespace="http://www.onvif.org/ver20/analytics/wsdl", IsWrapped=true)]
    public partial class CreateRulesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver20/analytics/wsdl", Order=0)]
        public string ConfigurationToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver20/analytics/wsdl", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("Rule")]
        public Schema.Config[] Rule;
        
        public CreateRulesRequest() {
        }
        
        public CreateRulesRequest(string ConfigurationToken, Schema.Config[] Rule) {
            this.ConfigurationToken = ConfigurationToken;
            this.Rule = Rule;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateRulesResponse", WrapperNamespace="http://www.onvif.org/ver20/analytics/wsdl", IsWrapped=true)]
    public partial class CreateRulesResponse {
        
        public CreateRulesResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteAnalyticsModules", WrapperNamespace="http://www.onvif.org/ver20/analytics/wsdl", IsWrapped=true)]
    public partial class DeleteAnalyticsModulesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver20/analytics/wsdl", Order=0)]
        public string ConfigurationToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver20/analytics/wsdl", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("AnalyticsModuleName")]
        public string[] AnalyticsModuleName;
        
        public DeleteAnalyticsModulesRequest() {
        }
        
        public DeleteAnalyticsModulesRequest(string ConfigurationToken, string[] AnalyticsModuleName) {
            this.ConfigurationToken = ConfigurationToken;
            this.AnalyticsModuleName = AnalyticsModuleName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteAnalyticsModulesResponse", WrapperNamespace="http://www.onvif.org/ver20/analytics/wsdl", IsWrapped=true)]
    public partial class DeleteAnalyticsModulesResponse {
        
        public DeleteAnalyticsModulesResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRules", WrapperNamespace="http://www.onvif.org/ver20/analytics/wsdl", IsWrapped=true)]
    public partial class DeleteRulesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver20/analytics/wsdl", Order=0)]
        public string ConfigurationToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver20/analytics/wsdl", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("RuleName")]
        public string[] RuleName;
        
        public DeleteRulesRequest() {
        }
        
        public DeleteRulesRequest(string ConfigurationToken, string[] RuleName) {
            this.ConfigurationToken = ConfigurationToken;
            this.RuleName = RuleName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRulesResponse", WrapperNamespace="http://www.onvif.org/ver20/analytics/wsdl", IsWrapped=true)]
    public partial class DeleteRulesResponse {
        
        public DeleteRulesResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAnalyticsModules", WrapperNamespace="http://www.onvif.org/ver20/analytics/wsdl", IsWrapped=true)]
    public partial class GetAnalyticsModulesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver20/analytics/wsdl", Order=0)]
        public string ConfigurationToken;
        
        public GetAnalyticsModulesRequest() {
        }
        
        public GetAnalyticsModulesRequest(string ConfigurationToken) {
            this.ConfigurationToken = ConfigurationToken;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAnalyticsModulesResponse", WrapperNamespace="http://www.onvif.org/ver20/analytics/wsdl", IsWrapped=true)]
    public partial class GetAnalyticsModulesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver20/analytics/wsdl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AnalyticsModule")]
        public Schema.Config[] AnalyticsModule;
        
        public GetAnalyticsModulesResponse() {
        }
        
        public GetAnalyticsModulesResponse(Schema.Config[] AnalyticsModule) {
            this.AnalyticsModule = AnalyticsModule;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRules", WrapperNamespace="http://www.onvif.org/ver20/analytics/wsdl", IsWrapped=true)]
    public partial class GetRulesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver20/analytics/wsdl", Order=0)]
        public string ConfigurationToken;
        
        public GetRulesRequest() {
        }
        
        public GetRulesRequest(string ConfigurationToken) {
            this.ConfigurationToken = ConfigurationToken;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRulesResponse", WrapperNamespace="http://www.onvif.org/ver20/analytics/wsdl", IsWrapped=true)]
    public partial class GetRulesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver20/analytics/wsdl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Rule")]
        public Schema.Config[] Rule;
        
        public GetRulesResponse() {
        }
        
        public GetRulesResponse(Schema.Config[] Rule) {
            this.Rule = Rule;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ModifyAnalyticsModules", WrapperNamespace="http://www.onvif.org/ver20/analytics/wsdl", IsWrapped=true)]
    public partial class ModifyAnalyticsModulesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver20/analytics/wsdl", Order=0)]
        public string ConfigurationToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver20/analytics/wsdl", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("AnalyticsModule")]
        public Schema.Config[] AnalyticsModule;
        
        public ModifyAnalyticsModulesRequest() {
        }
        
        public ModifyAnalyticsModulesRequest(string ConfigurationToken, Schema.Config[] AnalyticsModule) {
            this.ConfigurationToken = ConfigurationToken;
            this.AnalyticsModule = AnalyticsModule;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ModifyAnalyticsModulesResponse", WrapperNamespace="http://www.onvif.org/ver20/analytics/wsdl", IsWrapped=true)]
    public partial class ModifyAnalyticsModulesResponse {
        
        public ModifyAnalyticsModulesResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ModifyRules", WrapperNamespace="http://www.onvif.org/ver20/analytics/wsdl", IsWrapped=true)]
    public partial class ModifyRulesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver20/analytics/wsdl", Order=0)]
        public string ConfigurationToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver20/analytics/wsdl", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("Rule")]
        public Schema.Config[] Rule;
        
        public ModifyRulesRequest() {
        }
        
        public ModifyRulesRequest(string ConfigurationToken, Schema.Config[] Rule) {
            this.ConfigurationToken = ConfigurationToken;
            this.Rule = Rule;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ModifyRulesResponse", WrapperNamespace="http://www.onvif.org/ver20/analytics/wsdl", IsWrapped=true)]
    public partial class ModifyRulesResponse {
        
        public ModifyRulesResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class RuleEnginePortClient : System.ServiceModel.ClientBase<RuleEnginePort>, RuleEnginePort {
        
        public RuleEnginePortClient() {
        }
        
        public RuleEnginePortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RuleEnginePortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RuleEnginePortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RuleEnginePortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Schema.SupportedRules GetSupportedRules(string ConfigurationToken) {
            return base.Channel.GetSupportedRules(ConfigurationToken);
        }

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		CreateRulesResponse RuleEnginePort.CreateRules(CreateRulesRequest request) {
            return base.Channel.CreateRules(request);
        }
        
        public void CreateRules(string ConfigurationToken, Schema.Config[] Rule) {
            CreateRulesRequest inValue = new CreateRulesRequest();
            inValue.ConfigurationToken = ConfigurationToken;
            inValue.Rule = Rule;
            ((RuleEnginePort)(this)).CreateRules(inValue);
        }

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		DeleteRulesResponse RuleEnginePort.DeleteRules(DeleteRulesRequest request) {
            return base.Channel.DeleteRules(request);
        }
        
        public void DeleteRules(string ConfigurationToken, string[] RuleName) {
            DeleteRulesRequest inValue = new DeleteRulesRequest();
            inValue.ConfigurationToken = ConfigurationToken;
            inValue.RuleName = RuleName;
            ((RuleEnginePort)(this)).DeleteRules(inValue);
        }

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		GetRulesResponse RuleEnginePort.GetRules(GetRulesRequest request) {
            return base.Channel.GetRules(request);
        }
        
        public Schema.Config[] GetRules(string ConfigurationToken) {
            GetRulesRequest inValue = new GetRulesRequest();
            inValue.ConfigurationToken = ConfigurationToken;
            GetRulesResponse retVal = ((RuleEnginePort)(this)).GetRules(inValue);
            return retVal.Rule;
        }

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		ModifyRulesResponse RuleEnginePort.ModifyRules(ModifyRulesRequest request) {
            return base.Channel.ModifyRules(request);
        }
        
        public void ModifyRules(string ConfigurationToken, Schema.Config[] Rule) {
            ModifyRulesRequest inValue = new ModifyRulesRequest();
            inValue.ConfigurationToken = ConfigurationToken;
            inValue.Rule = Rule;
            ((RuleEnginePort)(this)).ModifyRules(inValue);
        }
    }
}
