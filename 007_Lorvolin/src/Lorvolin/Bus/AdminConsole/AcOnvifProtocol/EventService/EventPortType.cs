/*
 * Declares WCF service contracts for ONVIF event handling and for the OASIS WS-BaseNotification
 * pull-point, producer and subscription-manager operations, each bound to fixed SOAP action
 * headers. The operations fall into three groups. Some create a subscription or pull point
 * (CreatePullPointSubscription, Subscribe, CreatePullPoint). Some fetch or deliver events
 * (PullMessages, GetMessages, GetCurrentMessage, one-way Notify). The rest manage a subscription's
 * life (Renew, Pause, Resume, Unsubscribe, DestroyPullPoint, SetSynchronizationPoint). Operations
 * with SupportFaults use XmlSerializer for fault details as well as messages, and each
 * FaultContract list fixes which SOAP faults a caller can catch as a typed FaultException<T>. The
 * interfaces hold no state and only describe message shapes and headers.
 */
using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Xml.Serialization;

namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService {
    /// <summary>
    /// The ServiceContract namespace becomes the default XML namespace for this contract's
    /// messages. No ConfigurationName is set, so endpoint configuration has to refer to the
    /// contract by WCF's default name for the type. It holds the two ONVIF event entry points:
    /// creating a pull-point subscription and requesting event properties.
    /// </summary>
    [ServiceContractAttribute(Namespace="http://www.onvif.org/ver10/events/wsdl")]
    public interface IEventPortType {
        
        /// <summary>
        /// The compiler joins the split Action and ReplyAction literals into single constants, so a
        /// split must not add or drop a character or the header stops matching the peer's. Twelve
        /// faults are declared, all sharing the wsrf/fault Action, so each entry's Name and
        /// Namespace identify its detail element. ResourceUnknownFault sits in r-2 and the rest in
        /// b-2. A fault whose detail matches none of them reaches the caller only as an untyped
        /// FaultException.
        /// </summary>
        [OperationContractAttribute(Action="http://www.onvif.org/ver10/events/wsdl/EventPortType/CreatePullPointSubscriptionReque" +
            "st", ReplyAction="http://www.onvif.org/ver10/events/wsdl/EventPortType/CreatePullPointSubscriptionResp" +
            "onse")]
        [FaultContractAttribute(typeof(ResourceUnknownFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/r-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.InvalidFilterFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="InvalidFilterFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.TopicExpressionDialectUnknownFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="TopicExpressionDialectUnknownFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.InvalidTopicExpressionFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="InvalidTopicExpressionFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.TopicNotSupportedFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="TopicNotSupportedFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.InvalidProducerPropertiesExpressionFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="InvalidProducerPropertiesExpressionFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.InvalidMessageContentExpressionFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="InvalidMessageContentExpressionFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.UnacceptableInitialTerminationTimeFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="UnacceptableInitialTerminationTimeFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.UnrecognizedPolicyRequestFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="UnrecognizedPolicyRequestFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.UnsupportedPolicyRequestFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="UnsupportedPolicyRequestFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.NotifyMessageNotSupportedFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="NotifyMessageNotSupportedFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.SubscribeCreationFailedFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="SubscribeCreationFailedFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.ExtensibleDocumented))]
        CreatePullPointSubscriptionResponse1 CreatePullPointSubscription(CreatePullPointSubscriptionRequest request);
        
        /// <summary>
        /// No fault contracts are listed, so any SOAP fault from this call surfaces as an untyped
        /// FaultException. SupportFaults only affects how listed fault detail types are serialized,
        /// so here it has nothing to act on.
        /// </summary>
        [OperationContractAttribute(Action="http://www.onvif.org/ver10/events/wsdl/EventPortType/GetEventPropertiesRequest", ReplyAction="http://www.onvif.org/ver10/events/wsdl/EventPortType/GetEventPropertiesResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.ExtensibleDocumented))]
        GetEventPropertiesResponse1 GetEventProperties(GetEventPropertiesRequest request);
    }

    /// <summary>
    /// Operations called against a pull-point subscription that already exists. They use ONVIF's
    /// own actions in the events namespace, unlike the WS-BaseNotification GetMessages declared on
    /// IPullPoint below.
    /// </summary>
    [ServiceContractAttribute(Namespace="http://www.onvif.org/ver10/events/wsdl")]
    public interface IPullPointSubscription {
        
        /// <summary>
        /// Two typed faults are declared. PullMessagesFaultResponse has an ONVIF-specific Action
        /// and no Namespace; the shared ResourceUnknownFault has the WSRF Action. The split action
        /// literals are concatenated at compile time like the others, so their pieces must join
        /// exactly.
        /// </summary>
        [OperationContractAttribute(Action="http://www.onvif.org/ver10/events/wsdl/PullPointSubscription/PullMessagesRequest", ReplyAction="http://www.onvif.org/ver10/events/wsdl/PullPointSubscription/PullMessagesResp" +
            "onse")]
        [FaultContractAttribute(typeof(PullMessagesFaultResponse), Action="http://www.onvif.org/ver10/events/wsdl/PullPointSubscription/PullMessages/Fault/Pu" +
            "llMessagesFaultResponse", Name="PullMessagesFaultResponse")]
        [FaultContractAttribute(typeof(ResourceUnknownFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/r-2")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.ExtensibleDocumented))]
        PullMessagesResponse1 PullMessages(PullMessagesRequest request);
        
        /// <summary>
        /// ResourceUnknownFault is the only typed fault here, so any other fault from a
        /// synchronization-point request arrives as a plain FaultException. The split action
        /// literals must stay character-exact once joined.
        /// </summary>
        [OperationContractAttribute(Action="http://www.onvif.org/ver10/events/wsdl/PullPointSubscription/SetSynchronizationP" +
            "ointRequest", ReplyAction="http://www.onvif.org/ver10/events/wsdl/PullPointSubscription/SetSynchronizati" +
            "onPointResponse")]
        [FaultContractAttribute(typeof(ResourceUnknownFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/r-2")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.ExtensibleDocumented))]
        SetSynchronizationPointResponse1 SetSynchronizationPoint(SetSynchronizationPointRequest request);
    }

    /// <summary>
    /// This interface and all remaining interfaces in the file use the OASIS bw-2 namespace rather
    /// than ONVIF's. Their message elements and action URIs therefore follow WS-BaseNotification
    /// naming.
    /// </summary>
    [ServiceContractAttribute(Namespace="http://docs.oasis-open.org/wsn/bw-2")]
    public interface INotificationConsumer {
        
        /// <summary>
        /// IsOneWay means no reply message is produced and the sender does not wait for one. That
        /// is why the method returns void and no ReplyAction is given. No fault contracts are
        /// listed and SupportFaults is left at its default.
        /// </summary>
        [OperationContractAttribute(IsOneWay=true, Action="http://docs.oasis-open.org/wsn/bw-2/NotificationConsumer/Notify")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.ExtensibleDocumented))]
        void Notify(Notify1 request);
    }

    /// <summary>
    /// Groups the WS-BaseNotification pull-point operations. These fetch messages, destroy the pull
    /// point, and accept Notify messages in the same one-way shape as INotificationConsumer.
    /// </summary>
    [ServiceContractAttribute(Namespace="http://docs.oasis-open.org/wsn/bw-2")]
    public interface IPullPoint {

        /// <summary>
        /// Besides ResourceUnknownFault, this call types UnableToGetMessagesFault. A caller can
        /// tell an unknown pull point from one that exists but could not return messages by
        /// catching the two FaultException&lt;T&gt; types separately.
        /// </summary>
        [OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/bw-2/PullPoint/GetMessagesRequest", ReplyAction="http://docs.oasis-open.org/wsn/bw-2/PullPoint/GetMessagesResponse")]
        [FaultContractAttribute(typeof(ResourceUnknownFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/r-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.UnableToGetMessagesFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="UnableToGetMessagesFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.ExtensibleDocumented))]
        GetMessagesResponse1 GetMessages(GetMessagesRequest request);

        /// <summary>
        /// Follows the same pattern as GetMessages: ResourceUnknownFault for an unknown resource
        /// and UnableToDestroyPullPointFault as the operation-specific failure. Both share the
        /// wsrf/fault Action and are told apart by Name and Namespace.
        /// </summary>
        [OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/bw-2/PullPoint/DestroyPullPointRequest", ReplyAction="http://docs.oasis-open.org/wsn/bw-2/PullPoint/DestroyPullPointResponse")]
        [FaultContractAttribute(typeof(ResourceUnknownFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/r-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.UnableToDestroyPullPointFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="UnableToDestroyPullPointFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.ExtensibleDocumented))]
        DestroyPullPointResponse1 DestroyPullPoint(DestroyPullPointRequest request);

        /// <summary>
        /// Reuses the NotificationConsumer/Notify action string rather than a PullPoint one. A
        /// Notify sent through this contract therefore carries exactly the same action header as
        /// one sent through INotificationConsumer. As there, the one-way flag means no reply and a
        /// void return.
        /// </summary>
        [OperationContractAttribute(IsOneWay=true, Action="http://docs.oasis-open.org/wsn/bw-2/NotificationConsumer/Notify")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.ExtensibleDocumented))]
        void Notify(Notify1 request);
    }

    /// <summary>
    /// Producer-side operations in WS-BaseNotification form: a direct Subscribe and a lookup of the
    /// current message on a topic. This sits beside the ONVIF pull-point subscription creation on
    /// IEventPortType.
    /// </summary>
    [ServiceContractAttribute(Namespace="http://docs.oasis-open.org/wsn/bw-2")]
    public interface INotificationProducer {

        /// <summary>
        /// Attribute order has no effect in C#, so listing XmlSerializerFormat first here behaves
        /// the same as listing it last elsewhere. The twelve fault contracts match those of
        /// CreatePullPointSubscription one for one. A fault type added to only one list would be
        /// typed on that call and arrive untyped on the other.
        /// </summary>
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/bw-2/NotificationProducer/SubscribeRequest", ReplyAction="http://docs.oasis-open.org/wsn/bw-2/NotificationProducer/SubscribeResponse")]
        [FaultContractAttribute(typeof(ResourceUnknownFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/r-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.InvalidFilterFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="InvalidFilterFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.TopicExpressionDialectUnknownFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="TopicExpressionDialectUnknownFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.InvalidTopicExpressionFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="InvalidTopicExpressionFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.TopicNotSupportedFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="TopicNotSupportedFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.InvalidProducerPropertiesExpressionFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="InvalidProducerPropertiesExpressionFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.InvalidMessageContentExpressionFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="InvalidMessageContentExpressionFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.UnacceptableInitialTerminationTimeFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="UnacceptableInitialTerminationTimeFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.UnrecognizedPolicyRequestFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="UnrecognizedPolicyRequestFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.UnsupportedPolicyRequestFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="UnsupportedPolicyRequestFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.NotifyMessageNotSupportedFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="NotifyMessageNotSupportedFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.SubscribeCreationFailedFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="SubscribeCreationFailedFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.ExtensibleDocumented))]
        SubscribeResponse1 Subscribe(SubscribeRequest request);
        
        /// <summary>
        /// Six faults are typed here. NoCurrentMessageOnTopicFault and MultipleTopicsSpecifiedFault
        /// are added to ResourceUnknownFault and the three topic-expression faults. None of the
        /// filter, policy, termination-time or creation faults that Subscribe lists appear, so any
        /// of those returned here would arrive untyped.
        /// </summary>
        [OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/bw-2/NotificationProducer/GetCurrentMessageRequest", ReplyAction="http://docs.oasis-open.org/wsn/bw-2/NotificationProducer/GetCurrentMessageResponse")]
        [FaultContractAttribute(typeof(ResourceUnknownFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/r-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.TopicExpressionDialectUnknownFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="TopicExpressionDialectUnknownFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.InvalidTopicExpressionFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="InvalidTopicExpressionFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.TopicNotSupportedFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="TopicNotSupportedFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.NoCurrentMessageOnTopicFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="NoCurrentMessageOnTopicFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.MultipleTopicsSpecifiedFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="MultipleTopicsSpecifiedFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.ExtensibleDocumented))]
        GetCurrentMessageResponse1 GetCurrentMessage(GetCurrentMessageRequest request);
    }

    /// <summary>
    /// Life-cycle control for an existing subscription. Every operation on this interface types
    /// ResourceUnknownFault plus exactly one operation-specific failure fault, all under the shared
    /// wsrf/fault Action.
    /// </summary>
    [ServiceContractAttribute(Namespace="http://docs.oasis-open.org/wsn/bw-2")]
    public interface IPausableSubscriptionManager {

        /// <summary>
        /// UnacceptableTerminationTimeFault is the operation-specific fault here. It is a separate
        /// type from the UnacceptableInitialTerminationTimeFault listed for the subscribe calls, so
        /// a handler for one does not catch the other.
        /// </summary>
        [OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/bw-2/SubscriptionManager/RenewRequest", ReplyAction="http://docs.oasis-open.org/wsn/bw-2/SubscriptionManager/RenewResponse")]
        [FaultContractAttribute(typeof(ResourceUnknownFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/r-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.UnacceptableTerminationTimeFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="UnacceptableTerminationTimeFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.ExtensibleDocumented))]
        RenewResponse1 Renew(RenewRequest request);
        
        /// <summary>
        /// UnableToDestroySubscriptionFault is the typed failure for this call. It is distinct from
        /// UnableToDestroyPullPointFault on IPullPoint even though both concern removing a
        /// resource.
        /// </summary>
        [OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/bw-2/SubscriptionManager/UnsubscribeRequest", ReplyAction="http://docs.oasis-open.org/wsn/bw-2/SubscriptionManager/UnsubscribeResponse")]
        [FaultContractAttribute(typeof(ResourceUnknownFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/r-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.UnableToDestroySubscriptionFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="UnableToDestroySubscriptionFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.ExtensibleDocumented))]
        UnsubscribeResponse1 Unsubscribe(UnsubscribeRequest request);
        
        /// <summary>
        /// PauseFailedFault is the only operation-specific typed fault. Pausing an unknown
        /// subscription instead comes back as ResourceUnknownFault.
        /// </summary>
        [OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/bw-2/SubscriptionManager/PauseSubscriptionRequest", ReplyAction="http://docs.oasis-open.org/wsn/bw-2/SubscriptionManager/PauseSubscriptionResponse")]
        [FaultContractAttribute(typeof(ResourceUnknownFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/r-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.PauseFailedFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="PauseFailedFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.ExtensibleDocumented))]
        PauseSubscriptionResponse1 PauseSubscription(PauseSubscriptionRequest request);
        
        /// <summary>
        /// ResumeFailedFault mirrors PauseFailedFault for the resume direction. Together with
        /// PauseSubscription, this is what distinguishes this manager contract from a plain
        /// renew/unsubscribe one.
        /// </summary>
        [OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/bw-2/SubscriptionManager/ResumeSubscriptionRequest", ReplyAction="http://docs.oasis-open.org/wsn/bw-2/SubscriptionManager/ResumeSubscriptionResponse")]
        [FaultContractAttribute(typeof(ResourceUnknownFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/r-2")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.ResumeFailedFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="ResumeFailedFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.ExtensibleDocumented))]
        ResumeSubscriptionResponse1 ResumeSubscription(ResumeSubscriptionRequest request);
    }

    /// <summary>
    /// Pull-point creation in WS-BaseNotification form, in the bw-2 namespace like the other OASIS
    /// contracts here.
    /// </summary>
    [ServiceContractAttribute(Namespace="http://docs.oasis-open.org/wsn/bw-2")]
    public interface ICreatePullPoint {
        
        /// <summary>
        /// This is the only operation in the file with a fault contract but no
        /// ResourceUnknownFault. UnableToCreatePullPointFault is its single typed fault, so a
        /// ResourceUnknown fault here would reach the caller untyped.
        /// </summary>
        [OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/bw-2/CreatePullPoint/CreatePullPointRequest", ReplyAction="http://docs.oasis-open.org/wsn/bw-2/CreatePullPoint/CreatePullPointResponse")]
        [FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.UnableToCreatePullPointFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="UnableToCreatePullPointFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.ExtensibleDocumented))]
        CreatePullPointResponse1 CreatePullPoint(CreatePullPointRequest request);
    }
}
