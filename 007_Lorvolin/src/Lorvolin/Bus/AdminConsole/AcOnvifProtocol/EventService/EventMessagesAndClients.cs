/*
 * Defines the XML shapes of ONVIF event-service requests and replies and the WCF client proxies
 * that send them. Body types such as PullMessages hold the data, are written by XmlSerializer in
 * their declared Order, and raise PropertyChanged on every set. Unwrapped message contracts place
 * one such body directly as the SOAP body element. Each client derives from ClientBase, takes its
 * binding and endpoint from the caller, and for every operation passes a call line to
 * WSLIB_Log.InfoLog, wraps the argument in a request contract, sends it through an explicit
 * interface member over base.Channel and returns the body held in the response contract.
 */
namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService
{
    /// <summary>
    /// Reply body for GetEventProperties. AnonymousType means it is written as the content of its
    /// element rather than as a named schema type, and members that set no Namespace of their own
    /// take the events WSDL namespace from this attribute.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.onvif.org/ver10/events/wsdl")]
    public class GetEventPropertiesResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing field for TopicNamespaceLocation; it starts null, and XmlSerializer writes no
        /// elements for a null array, so an unset list produces no TopicNamespaceLocation elements
        /// at all.
        /// </summary>
        private string[] topicNamespaceLocationField;
        
        /// <summary>
        /// Backing field for FixedTopicSet; its starting value of true is set in the constructor
        /// below.
        /// </summary>
        private bool fixedTopicSetField;
        
        /// <summary>
        /// WS-Notification topic tree for this reply; it stays null unless a caller or the
        /// deserializer assigns it.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.TopicSetType topicSetField;
        
        /// <summary>
        /// Each of these string arrays holds URI text, one entry per repeated element; none of them
        /// is checked or normalised by this class.
        /// </summary>
        private string[] topicExpressionDialectField;
        
        private string[] messageContentFilterDialectField;
        
        private string[] producerPropertiesFilterDialectField;
        
        private string[] messageContentSchemaLocationField;
        
        /// <summary>
        /// Holds extra elements found after the named ones, so extensions a device adds are kept on
        /// reading and written back out on serializing.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// XmlSerializer creates instances through this parameterless constructor before reading
        /// any element, so a reply with no FixedTopicSet element deserializes with FixedTopicSet
        /// still true, not false.
        /// </summary>
        public GetEventPropertiesResponse() {
            this.fixedTopicSetField = true;
        }
        
        /// <summary>
        /// Each array entry becomes its own TopicNamespaceLocation element with no wrapper element
        /// around the group, typed as xs:anyURI; Order=0 puts them first. Once any member of a
        /// class carries Order, XmlSerializer requires every serialized member of that class to
        /// carry it, so a new property here needs an Order value as well.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TopicNamespaceLocation", DataType="anyURI", Order=0)]
        public string[] TopicNamespaceLocation {
            get {
                return this.topicNamespaceLocationField;
            }
            set {
                this.topicNamespaceLocationField = value;
                // The setter stores the value and then raises PropertyChanged with a literal name
                // string, even when the new value equals the old one. Renaming a property means
                // updating this string too, or listeners keep seeing the old name; the same
                // pattern repeats in every property of these body types.
                this.RaisePropertyChanged("TopicNamespaceLocation");
            }
        }
        
        /// <summary>
        /// Written in the WS-Notification base namespace instead of the events namespace. As a bool
        /// with no Specified companion it is always serialized, as either true or false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://docs.oasis-open.org/wsn/b-2", Order=1)]
        public bool FixedTopicSet {
            get {
                return this.fixedTopicSetField;
            }
            set {
                this.fixedTopicSetField = value;
                this.RaisePropertyChanged("FixedTopicSet");
            }
        }
        
        /// <summary>
        /// Uses the topics namespace, unlike its neighbours; a null TopicSet is simply left out of
        /// the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://docs.oasis-open.org/wsn/t-1", Order=2)]
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.TopicSetType TopicSet {
            get {
                return this.topicSetField;
            }
            set {
                this.topicSetField = value;
                this.RaisePropertyChanged("TopicSet");
            }
        }
        
        /// <summary>
        /// Also in the WS-Notification base namespace, so moving this property to the default
        /// namespace would change the element a peer expects.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TopicExpressionDialect", Namespace="http://docs.oasis-open.org/wsn/b-2", DataType="anyURI", Order=3)]
        public string[] TopicExpressionDialect {
            get {
                return this.topicExpressionDialectField;
            }
            set {
                this.topicExpressionDialectField = value;
                this.RaisePropertyChanged("TopicExpressionDialect");
            }
        }
        
        /// <summary>
        /// Back in the events namespace inherited from the type, as are the two lists that follow.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MessageContentFilterDialect", DataType="anyURI", Order=4)]
        public string[] MessageContentFilterDialect {
            get {
                return this.messageContentFilterDialectField;
            }
            set {
                this.messageContentFilterDialectField = value;
                this.RaisePropertyChanged("MessageContentFilterDialect");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ProducerPropertiesFilterDialect", DataType="anyURI", Order=5)]
        public string[] ProducerPropertiesFilterDialect {
            get {
                return this.producerPropertiesFilterDialectField;
            }
            set {
                this.producerPropertiesFilterDialectField = value;
                this.RaisePropertyChanged("ProducerPropertiesFilterDialect");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MessageContentSchemaLocation", DataType="anyURI", Order=6)]
        public string[] MessageContentSchemaLocation {
            get {
                return this.messageContentSchemaLocationField;
            }
            set {
                this.messageContentSchemaLocationField = value;
                this.RaisePropertyChanged("MessageContentSchemaLocation");
            }
        }
        
        /// <summary>
        /// Order=7 keeps extension elements after every named element; when reading, any element
        /// that matches no named member ends up here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=7)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copies the delegate into a local before the null test, so a handler removed on another
        /// thread between the test and the call cannot cause a null invocation. With no subscribers
        /// the method does nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Unwrapped message contract: its single body member is written directly as the SOAP body
    /// element, with no extra wrapper element around it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetEventPropertiesRequest {
        
        /// <summary>
        /// The element name comes from the member name, GetEventProperties, in the events
        /// namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver10/events/wsdl", Order=0)]
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.GetEventProperties GetEventProperties;

        /// <summary>
        /// Leaves the body member null until it is assigned, which lets the serializer build the
        /// contract first and fill it afterwards.
        /// </summary>
        public GetEventPropertiesRequest() {
        }
        
        public GetEventPropertiesRequest(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.GetEventProperties GetEventProperties) {
            this.GetEventProperties = GetEventProperties;
        }
    }

    /// <summary>
    /// Reply contract distinct from the GetEventPropertiesResponse class, which is the body type
    /// carried in its one unwrapped member.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetEventPropertiesResponse1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver10/events/wsdl", Order=0)]
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.GetEventPropertiesResponse GetEventPropertiesResponse;

        public GetEventPropertiesResponse1() {
        }
        
        public GetEventPropertiesResponse1(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.GetEventPropertiesResponse GetEventPropertiesResponse) {
            this.GetEventPropertiesResponse = GetEventPropertiesResponse;
        }
    }

    /// <summary>
    /// Request body for a pull: a wait time, a cap on the number of messages, and optional
    /// extension elements, all in the events namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.onvif.org/ver10/events/wsdl")]
    public class PullMessages : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing field for Timeout; held as text, not as a TimeSpan.
        /// </summary>
        private string timeoutField;
        
        /// <summary>
        /// Int value type, so it is always written; an instance whose MessageLimit was never set
        /// sends 0.
        /// </summary>
        private int messageLimitField;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Mapped to xs:duration, so the string must already be in XML Schema duration form, for
        /// example "PT10S" for ten seconds or "PT1M" for one minute; the setter stores whatever it
        /// is given without checking it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration", Order=0)]
        public string Timeout {
            get {
                return this.timeoutField;
            }
            set {
                this.timeoutField = value;
                this.RaisePropertyChanged("Timeout");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int MessageLimit {
            get {
                return this.messageLimitField;
            }
            set {
                this.messageLimitField = value;
                this.RaisePropertyChanged("MessageLimit");
            }
        }
        
        /// <summary>
        /// Optional extension elements, written after Timeout and MessageLimit because of Order=2.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=2)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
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

    /// <summary>
    /// Reply body for PullMessages: two timestamps followed by the batch of notification messages.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.onvif.org/ver10/events/wsdl")]
    public class PullMessagesResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Both DateTime fields are value types with no Specified flag, so they are always present
        /// when serialized and an unset one goes out as DateTime.MinValue. XmlSerializer writes the
        /// offset from DateTime.Kind, so a Utc value ends in Z while a Local value carries the
        /// machine's offset.
        /// </summary>
        private System.DateTime currentTimeField;
        
        private System.DateTime terminationTimeField;
        
        /// <summary>
        /// Each entry maps to one repeated NotificationMessage element in the WS-Notification base
        /// namespace.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.NotificationMessageHolderType[] notificationMessageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime CurrentTime {
            get {
                return this.currentTimeField;
            }
            set {
                this.currentTimeField = value;
                this.RaisePropertyChanged("CurrentTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime TerminationTime {
            get {
                return this.terminationTimeField;
            }
            set {
                this.terminationTimeField = value;
                this.RaisePropertyChanged("TerminationTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NotificationMessage", Namespace="http://docs.oasis-open.org/wsn/b-2", Order=2)]
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.NotificationMessageHolderType[] NotificationMessage {
            get {
                return this.notificationMessageField;
            }
            set {
                this.notificationMessageField = value;
                this.RaisePropertyChanged("NotificationMessage");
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

    /// <summary>
    /// Unwrapped contract carrying one PullMessages body; PullPointSubscriptionClient.PullMessages
    /// creates it and sets this field before sending.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PullMessagesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver10/events/wsdl", Order=0)]
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.PullMessages PullMessages;
        
        public PullMessagesRequest() {
        }
        
        public PullMessagesRequest(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.PullMessages PullMessages) {
            this.PullMessages = PullMessages;
        }
    }

    /// <summary>
    /// Reply contract whose PullMessagesResponse member is what
    /// PullPointSubscriptionClient.PullMessages hands back to its caller.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PullMessagesResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver10/events/wsdl", Order=0)]
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.PullMessagesResponse PullMessagesResponse;
        
        public PullMessagesResponse1() {
        }
        
        public PullMessagesResponse1(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.PullMessagesResponse PullMessagesResponse) {
            this.PullMessagesResponse = PullMessagesResponse;
        }
    }

    /// <summary>
    /// Request body with no data members, so it serializes as an empty SetSynchronizationPoint
    /// element in the events namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.onvif.org/ver10/events/wsdl")]
    public class SetSynchronizationPoint : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Declared to satisfy INotifyPropertyChanged, though this type has no property that raises
        /// it.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Reply body with no data members either; receiving an instance only shows that the call
    /// returned.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.onvif.org/ver10/events/wsdl")]
    public class SetSynchronizationPointResponse : object, System.ComponentModel.INotifyPropertyChanged {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wraps the empty SetSynchronizationPoint body; the client method below assigns the caller's
    /// instance to this field.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SetSynchronizationPointRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver10/events/wsdl", Order=0)]
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.SetSynchronizationPoint SetSynchronizationPoint;
        
        public SetSynchronizationPointRequest() {
        }
        
        public SetSynchronizationPointRequest(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.SetSynchronizationPoint SetSynchronizationPoint) {
            this.SetSynchronizationPoint = SetSynchronizationPoint;
        }
    }

    /// <summary>
    /// Its SetSynchronizationPointResponse member is unwrapped and returned by
    /// PullPointSubscriptionClient.SetSynchronizationPoint.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SetSynchronizationPointResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver10/events/wsdl", Order=0)]
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.SetSynchronizationPointResponse SetSynchronizationPointResponse;
        
        public SetSynchronizationPointResponse1() {
        }
        
        public SetSynchronizationPointResponse1(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.SetSynchronizationPointResponse SetSynchronizationPointResponse) {
            this.SetSynchronizationPointResponse = SetSynchronizationPointResponse;
        }
    }

    /// <summary>
    /// Proxy for sending notifications to a consumer endpoint. The binding and address come from
    /// the constructor arguments, so the proxy does not look up an endpoint in the application
    /// configuration.
    /// </summary>
    public class NotificationConsumerClient : System.ServiceModel.ClientBase<Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.INotificationConsumer>, Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.INotificationConsumer {
        
        /// <summary>
        /// Passes binding and address straight to ClientBase, which builds the channel that every
        /// operation of this instance uses.
        /// </summary>
        public NotificationConsumerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Explicit interface member that takes the Notify1 wrapper and forwards it over the
        /// channel. EditorBrowsable Advanced hides it from default IntelliSense lists, so callers
        /// see the simpler public Notify overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.INotificationConsumer.Notify(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.Notify1 request) {
            // The catch rethrows with a bare throw, so any exception from the channel reaches the
            // caller unchanged, with its original stack trace.
            try {
                // Returns void, so there is no response contract to unwrap afterwards.
                base.Channel.Notify(request);
            }
            catch {
                throw;
            }
        }
        
        /// <summary>
        /// Public entry point: takes the WS-Notification Notify body rather than the wrapper, so
        /// callers never handle the contract type.
        /// </summary>
        public void Notify(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.Notify Notify1) {
            // The call line goes to WSLIB_Log.InfoLog before the request is built, so it is
            // emitted even if sending later throws.
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.WSLIB_Log.InfoLog("Call [Notify]");
            // Wraps the body in a Notify1 contract. The cast to INotificationConsumer on the next
            // line is needed because the forwarding method is an explicit implementation,
            // reachable only through the interface type.
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.Notify1 inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.Notify1();
            inValue.Notify = Notify1;
            ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.INotificationConsumer)(this)).Notify(inValue);
        }
    }
    
    /// <summary>
    /// Proxy for the producer side of WS-Notification: creating subscriptions and fetching the
    /// current message.
    /// </summary>
    public class NotificationProducerClient : System.ServiceModel.ClientBase<Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.INotificationProducer>, Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.INotificationProducer {
        
        public NotificationProducerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Forwards the SubscribeRequest contract to the channel as it is and returns the
        /// SubscribeResponse1 contract as received.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.SubscribeResponse1 Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.INotificationProducer.Subscribe(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.SubscribeRequest request) {
            return base.Channel.Subscribe(request);
        }
        
        /// <summary>
        /// Same wrap, call and unwrap sequence as Notify, but here the reply matters and only its
        /// body is returned.
        /// </summary>
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.SubscribeResponse Subscribe(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.Subscribe Subscribe1) {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.WSLIB_Log.InfoLog("Call [Subscribe]");
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.SubscribeRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.SubscribeRequest();
            inValue.Subscribe = Subscribe1;
            // Traced path: Subscribe(s) sets inValue.Subscribe to s, the explicit member sends
            // inValue over the channel, and the SubscribeResponse field of the returned
            // SubscribeResponse1 becomes the return value.
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.INotificationProducer)(this)).Subscribe(inValue).SubscribeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.GetCurrentMessageResponse1 Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.INotificationProducer.GetCurrentMessage(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.GetCurrentMessageRequest request) {
            // Explicit member for GetCurrentMessage; it only forwards, with no logging of its own.
            return base.Channel.GetCurrentMessage(request);
        }
        
        /// <summary>
        /// Follows the same pattern as Subscribe with its own request and response contracts.
        /// </summary>
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.GetCurrentMessageResponse GetCurrentMessage(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.GetCurrentMessage GetCurrentMessage1) {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.WSLIB_Log.InfoLog("Call [GetCurrentMessage]");
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.GetCurrentMessageRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.GetCurrentMessageRequest();
            inValue.GetCurrentMessage = GetCurrentMessage1;
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.INotificationProducer)(this)).GetCurrentMessage(inValue).GetCurrentMessageResponse;
        }
    }
    
    /// <summary>
    /// Proxy for a subscription manager that can also pause and resume. Renew and Unsubscribe
    /// mirror SubscriptionManagerClient below and use the same contract types, but each client
    /// holds its own channel.
    /// </summary>
    public class PausableSubscriptionManagerClient : System.ServiceModel.ClientBase<Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.IPausableSubscriptionManager>, Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.IPausableSubscriptionManager {
        
        public PausableSubscriptionManagerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.RenewResponse1 Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.IPausableSubscriptionManager.Renew(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.RenewRequest request) {
            // Forwarding member: the RenewRequest contract goes over the channel and the
            // RenewResponse1 contract comes back unchanged.
            return base.Channel.Renew(request);
        }
        
        /// <summary>
        /// Wraps the WS-Notification Renew body in a RenewRequest, sends it through the explicit
        /// member and returns the RenewResponse body.
        /// </summary>
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.RenewResponse Renew(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.Renew Renew1) {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.WSLIB_Log.InfoLog("Call [Renew]");
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.RenewRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.RenewRequest();
            inValue.Renew = Renew1;
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.IPausableSubscriptionManager)(this)).Renew(inValue).RenewResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.UnsubscribeResponse1 Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.IPausableSubscriptionManager.Unsubscribe(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.UnsubscribeRequest request) {
            return base.Channel.Unsubscribe(request);
        }
        
        /// <summary>
        /// Same sequence for Unsubscribe; the body of the UnsubscribeResponse1 contract is what the
        /// caller receives.
        /// </summary>
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.UnsubscribeResponse Unsubscribe(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.Unsubscribe Unsubscribe1) {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.WSLIB_Log.InfoLog("Call [Unsubscribe]");
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.UnsubscribeRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.UnsubscribeRequest();
            inValue.Unsubscribe = Unsubscribe1;
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.IPausableSubscriptionManager)(this)).Unsubscribe(inValue).UnsubscribeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.PauseSubscriptionResponse1 Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.IPausableSubscriptionManager.PauseSubscription(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.PauseSubscriptionRequest request) {
            // Pause is forwarded like the other operations; this client applies no local state
            // change when a subscription is paused.
            return base.Channel.PauseSubscription(request);
        }
        
        /// <summary>
        /// Wraps the PauseSubscription body, sends it, and returns the PauseSubscriptionResponse
        /// body.
        /// </summary>
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.PauseSubscriptionResponse PauseSubscription(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.PauseSubscription PauseSubscription1) {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.WSLIB_Log.InfoLog("Call [PauseSubscription]");
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.PauseSubscriptionRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.PauseSubscriptionRequest();
            inValue.PauseSubscription = PauseSubscription1;
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.IPausableSubscriptionManager)(this)).PauseSubscription(inValue).PauseSubscriptionResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.ResumeSubscriptionResponse1 Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.IPausableSubscriptionManager.ResumeSubscription(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.ResumeSubscriptionRequest request) {
            return base.Channel.ResumeSubscription(request);
        }
        
        /// <summary>
        /// Counterpart of PauseSubscription with its own request and response contracts and the
        /// same logging step first.
        /// </summary>
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.ResumeSubscriptionResponse ResumeSubscription(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.ResumeSubscription ResumeSubscription1) {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.WSLIB_Log.InfoLog("Call [ResumeSubscription]");
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.ResumeSubscriptionRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.ResumeSubscriptionRequest();
            inValue.ResumeSubscription = ResumeSubscription1;
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.IPausableSubscriptionManager)(this)).ResumeSubscription(inValue).ResumeSubscriptionResponse;
        }
    }
    
    /// <summary>
    /// Proxy for a WS-Notification pull point: fetching queued messages, destroying the pull point,
    /// and sending Notify over the same channel.
    /// </summary>
    public class PullPointClient : System.ServiceModel.ClientBase<Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.IPullPoint>, Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.IPullPoint {
        
        public PullPointClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.GetMessagesResponse1 Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.IPullPoint.GetMessages(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.GetMessagesRequest request) {
            // Passes the GetMessagesRequest contract through unchanged; exceptions from the
            // channel propagate to the caller.
            return base.Channel.GetMessages(request);
        }
        
        /// <summary>
        /// Wraps the GetMessages body, sends it through the explicit IPullPoint member, and returns
        /// the GetMessagesResponse body.
        /// </summary>
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.GetMessagesResponse GetMessages(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.GetMessages GetMessages1) {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.WSLIB_Log.InfoLog("Call [GetMessages]");
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.GetMessagesRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.GetMessagesRequest();
            inValue.GetMessages = GetMessages1;
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.IPullPoint)(this)).GetMessages(inValue).GetMessagesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.DestroyPullPointResponse1 Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.IPullPoint.DestroyPullPoint(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.DestroyPullPointRequest request) {
            return base.Channel.DestroyPullPoint(request);
        }
        
        /// <summary>
        /// Same wrap, send and unwrap steps for DestroyPullPoint.
        /// </summary>
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.DestroyPullPointResponse DestroyPullPoint(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.DestroyPullPoint DestroyPullPoint1) {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.WSLIB_Log.InfoLog("Call [DestroyPullPoint]");
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.DestroyPullPointRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.DestroyPullPointRequest();
            inValue.DestroyPullPoint = DestroyPullPoint1;
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.IPullPoint)(this)).DestroyPullPoint(inValue).DestroyPullPointResponse;
        }
        
        /// <summary>
        /// Unlike NotificationConsumerClient, this Notify forwarder has no try and catch around the
        /// call, though exceptions still reach the caller in both cases.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.IPullPoint.Notify(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.Notify1 request) {
            base.Channel.Notify(request);
        }
        
        /// <summary>
        /// Public Notify reuses the Notify1 wrapper also used by NotificationConsumerClient;
        /// nothing is returned.
        /// </summary>
        public void Notify(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.Notify Notify1) {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.WSLIB_Log.InfoLog("Call [Notify]");
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.Notify1 inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.Notify1();
            inValue.Notify = Notify1;
            ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.IPullPoint)(this)).Notify(inValue);
        }
    }
    
    /// <summary>
    /// Proxy for an ONVIF pull-point subscription. Unlike the other clients, its public methods
    /// take and return the events-namespace body types declared in this file rather than
    /// WS_Notification types.
    /// </summary>
    public class PullPointSubscriptionClient : System.ServiceModel.ClientBase<Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.IPullPointSubscription>, Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.IPullPointSubscription {
        
        public PullPointSubscriptionClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.PullMessagesResponse1 Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.IPullPointSubscription.PullMessages(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.PullMessagesRequest request) {
            // Sends the PullMessagesRequest contract and returns the PullMessagesResponse1
            // contract without touching either.
            return base.Channel.PullMessages(request);
        }
        
        /// <summary>
        /// Example: a caller builds PullMessages with Timeout "PT5S" and MessageLimit 10; this
        /// method logs the call line, sets it as inValue.PullMessages, sends it, and returns the
        /// PullMessagesResponse holding CurrentTime, TerminationTime and the NotificationMessage
        /// array.
        /// </summary>
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.PullMessagesResponse PullMessages(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.PullMessages PullMessages1) {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.WSLIB_Log.InfoLog("Call [PullMessages]");
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.PullMessagesRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.PullMessagesRequest();
            inValue.PullMessages = PullMessages1;
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.IPullPointSubscription)(this)).PullMessages(inValue).PullMessagesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.SetSynchronizationPointResponse1 Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.IPullPointSubscription.SetSynchronizationPoint(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.SetSynchronizationPointRequest request) {
            return base.Channel.SetSynchronizationPoint(request);
        }
        
        /// <summary>
        /// Wraps the empty SetSynchronizationPoint body and returns the equally empty reply body
        /// taken from the response contract.
        /// </summary>
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.SetSynchronizationPointResponse SetSynchronizationPoint(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.SetSynchronizationPoint SetSynchronizationPoint1) {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.WSLIB_Log.InfoLog("Call [SetSynchronizationPoint]");
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.SetSynchronizationPointRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.SetSynchronizationPointRequest();
            inValue.SetSynchronizationPoint = SetSynchronizationPoint1;
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.IPullPointSubscription)(this)).SetSynchronizationPoint(inValue).SetSynchronizationPointResponse;
        }
    }
    
    /// <summary>
    /// Plain subscription manager offering only Renew and Unsubscribe; its channel is separate from
    /// that of a PausableSubscriptionManagerClient aimed at the same address.
    /// </summary>
    public class SubscriptionManagerClient : System.ServiceModel.ClientBase<Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.ISubscriptionManager>, Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.ISubscriptionManager {
        
        public SubscriptionManagerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.RenewResponse1 Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.ISubscriptionManager.Renew(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.RenewRequest request) {
            // Forwards RenewRequest over this client's channel and returns RenewResponse1 as
            // received.
            return base.Channel.Renew(request);
        }
        
        /// <summary>
        /// Wraps the Renew body, passes the call line to WSLIB_Log.InfoLog, sends it through the
        /// explicit ISubscriptionManager member, and returns the RenewResponse body.
        /// </summary>
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.RenewResponse Renew(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.Renew Renew1) {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.WSLIB_Log.InfoLog("Call [Renew]");
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.RenewRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.RenewRequest();
            inValue.Renew = Renew1;
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.ISubscriptionManager)(this)).Renew(inValue).RenewResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.UnsubscribeResponse1 Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.ISubscriptionManager.Unsubscribe(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.UnsubscribeRequest request) {
            return base.Channel.Unsubscribe(request);
        }
        
        /// <summary>
        /// Same steps for Unsubscribe; the cast to ISubscriptionManager below is what reaches the
        /// explicit forwarding member.
        /// </summary>
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.UnsubscribeResponse Unsubscribe(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.Unsubscribe Unsubscribe1) {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.WSLIB_Log.InfoLog("Call [Unsubscribe]");
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.UnsubscribeRequest inValue = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.UnsubscribeRequest();
            inValue.Unsubscribe = Unsubscribe1;
            return ((Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.ISubscriptionManager)(this)).Unsubscribe(inValue).UnsubscribeResponse;
        }
    }
}
