namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.DisplayService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.onvif.org/ver10/display/wsdl")]
    public class Capabilities : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool fixedLayoutField;
        
        private bool fixedLayoutFieldSpecified;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FixedLayout {
            get {
                return this.fixedLayoutField;
            }
            set {
                this.fixedLayoutField = value;
                this.RaisePropertyChanged("FixedLayout");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixedLayoutSpecified {
            get {
                return this.fixedLayoutFieldSpecified;
            }
            set {
                this.fixedLayoutFieldSpecified = value;
                this.RaisePropertyChanged("FixedLayoutSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
                this.RaisePropertyChanged("AnyAttr");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreatePaneConfiguration", WrapperNamespace="http://www.onvif.org/ver10/display/wsdl", IsWrapped=true)]
    public class CreatePaneConfigurationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver10/display/wsdl", Order=0)]
        public string VideoOutput;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver10/display/wsdl", Order=1)]
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.PaneConfiguration PaneConfiguration;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        public CreatePaneConfigurationRequest() {
        }
        
        public CreatePaneConfigurationRequest(string VideoOutput, Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.PaneConfiguration PaneConfiguration, System.Xml.XmlElement[] Any) {
            this.VideoOutput = VideoOutput;
            this.PaneConfiguration = PaneConfiguration;
            this.Any = Any;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreatePaneConfigurationResponse", WrapperNamespace="http://www.onvif.org/ver10/display/wsdl", IsWrapped=true)]
    public class CreatePaneConfigurationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver10/display/wsdl", Order=0)]
        public string PaneToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        public CreatePaneConfigurationResponse() {
        }
        
        public CreatePaneConfigurationResponse(string PaneToken, System.Xml.XmlElement[] Any) {
            this.PaneToken = PaneToken;
            this.Any = Any;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePaneConfiguration", WrapperNamespace="http://www.onvif.org/ver10/display/wsdl", IsWrapped=true)]
    public class DeletePaneConfigurationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver10/display/wsdl", Order=0)]
        public string VideoOutput;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver10/display/wsdl", Order=1)]
        public string PaneToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        public DeletePaneConfigurationRequest() {
        }
        
        public DeletePaneConfigurationRequest(string VideoOutput, string PaneToken, System.Xml.XmlElement[] Any) {
            this.VideoOutput = VideoOutput;
            this.PaneToken = PaneToken;
            this.Any = Any;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePaneConfigurationResponse", WrapperNamespace="http://www.onvif.org/ver10/display/wsdl", IsWrapped=true)]
    public class DeletePaneConfigurationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        public DeletePaneConfigurationResponse() {
        }
        
        public DeletePaneConfigurationResponse(System.Xml.XmlElement[] Any) {
            this.Any = Any;
        }
    }
}
