/*
 * Declares the WCF client contract for a WS-BaseNotification subscription manager, letting a
 * caller renew or cancel an existing event subscription. Each operation sends a wrapped request
 * message, receives a wrapped response, and can return typed SOAP faults.
 */
namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService
{
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification;
    
    
    /// <summary>
    /// The XML namespace set here is used for the contract in WSDL and metadata. The SOAP Action
    /// headers come from the explicit Action strings on each operation.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://docs.oasis-open.org/wsn/bw-2")]
    public interface ISubscriptionManager {
        
        /// <summary>
        /// Both faults share the same wsrf/fault action, so WCF tells them apart by the detail
        /// element's Name and Namespace. SupportFaults=true makes XmlSerializer, not
        /// DataContractSerializer, handle those fault details.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/bw-2/SubscriptionManager/RenewRequest", ReplyAction="http://docs.oasis-open.org/wsn/bw-2/SubscriptionManager/RenewResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.ResourceUnknownFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/r-2")]
        [System.ServiceModel.FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.UnacceptableTerminationTimeFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="UnacceptableTerminationTimeFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.ExtensibleDocumented))]
        RenewResponse1 Renew(RenewRequest request);
        
        /// <summary>
        /// Follows the same pattern as Renew. The second fault type reports a subscription the
        /// service could not destroy.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/bw-2/SubscriptionManager/UnsubscribeRequest", ReplyAction="http://docs.oasis-open.org/wsn/bw-2/SubscriptionManager/UnsubscribeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.ResourceUnknownFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/r-2")]
        [System.ServiceModel.FaultContractAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.UnableToDestroySubscriptionFaultType), Action="http://docs.oasis-open.org/wsrf/fault", Name="UnableToDestroySubscriptionFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.ExtensibleDocumented))]
        UnsubscribeResponse1 Unsubscribe(UnsubscribeRequest request);
    }
}
