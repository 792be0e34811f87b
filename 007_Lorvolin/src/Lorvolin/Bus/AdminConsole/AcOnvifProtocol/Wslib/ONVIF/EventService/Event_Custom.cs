/*
 * Acts as the client side of an ONVIF event service. NVCEventConsumer sends WS-Notification
 * Subscribe, Renew and Unsubscribe requests and pull-point requests through WCF clients built from
 * one binding and behavior. For push subscriptions it hosts a NotifyReciever per listen URI and
 * relays incoming Notify messages through NotifyEvent. Renew, Unsubscribe, PullMessages and
 * SetSynchronizationPoint need an earlier Subscribe or CreatePullPointSubscription, because only
 * those calls create the subscription-manager and pull-point clients. TopicAnalyzer parses topic
 * expressions into path segments and resolves their namespace prefixes, and throws if a prefix has
 * no URI.
 */
using Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.ONVIF;
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;
using System.Xml;

namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.ONVIF.EventService
{
    /// <summary>
    /// NVC側の Event service に対する WS-Notification (Subscribe,Notify) を担うクラス
    /// </summary>
    public sealed class NVCEventConsumer : IDisposable
    {
        /// <summary>
        /// 破棄済みかどうか
        /// </summary>
        private Boolean _disposed;

        /// <summary>
        /// Event Service用の通信バインディング
        /// </summary>
        private Binding _binding;

        /// <summary>
        /// EndpointBehavior
        /// </summary>
        private CustomBehavior _behavior;

        /// <summary>
        /// EventServiceのエンドポイント
        /// </summary>
        private EndpointAddress _eventServiceEndpoint;

        /// <summary>
        /// PullMessagesのタイムアウト
        /// </summary>
        private TimeSpan _pullmessagesTimeout;

        /// <summary>
        /// Subscribe用のClient
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.NotificationProducerClient _subscribeClient;

        /// <summary>
        /// Renew,Unsubscribe,PullMessages用のclient
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.EventPortTypeClient _EventPortTypeClient;

        /// <summary>
        /// イベント受信中の情報を管理するリスト
        /// </summary>
        private System.Collections.Generic.Dictionary<WS_Notification.Subscribe, NotifyReciever> _subscribelist;

        /// <summary>
        /// Subscribe中のManager用のEndpoint
        /// </summary>
        private EndpointAddress _subscriptionManagerEndpoint;

        /// <summary>
        /// Subscribe中のSubscriptionManager操作用のclient
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.SubscriptionManagerClient _subscriptionManagerClient;

        /// <summary>
        /// PullPoint操作用のclient
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.PullPointSubscriptionClient _pullpointClient;

        /// <summary>
        /// Notify受信時のBinding
        /// </summary>
        private Binding _recvbinding;

        /// <summary>
        /// 破棄したかどうか
        /// </summary>
        public Boolean Disposed
        {
            get
            {
                return _disposed;
            }
        }

        /// <summary>
        /// 指定したURIで待ち受けするかどうかのデバッグフラグ
        /// </summary>
        private bool _isdebugSubscribe;
        /// <summary>
        /// When true, Subscribe only forwards the request. It skips address validation, builds no
        /// subscription-manager or pull-point client and hosts no receiver.
        /// </summary>
        public bool IsDebugSubscribe
        {
            get
            {
                return _isdebugSubscribe;
            }
            set
            {
                _isdebugSubscribe = value;
            }
        }

        /// <summary>
        /// PullMessagesのタイムアウト
        /// </summary>
        public TimeSpan Timeout_PullMessages
        {
            get
            {
                return _pullmessagesTimeout;
            }
            set
            {
                _pullmessagesTimeout = value;
            }
        }

        /// <summary>
        /// Notify受信時の通知イベント
        /// </summary>
        public event EventHandler<NotifyEventArgs> NotifyEvent;

        /// <summary>
        /// NotifyRecieverの受信終了通知
        /// </summary>
        private void notifyreciever_RecievEndEvent(object sender, EndRecieveEventArgs e)
        {
            // Only a NotifyReciever sender is handled. Any other sender is ignored.
            NotifyReciever sp = sender as NotifyReciever;
            if (sp != null)
            {
                lock (this._subscribelist)
                {
                    // Iterates a snapshot of the pairs, and keys are collected first and removed
                    // afterwards. The dictionary is therefore never modified while it is being
                    // enumerated.
                    System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<WS_Notification.Subscribe, NotifyReciever>> rl = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.Subscribe, NotifyReciever>>(this._subscribelist);
                    System.Collections.Generic.List<WS_Notification.Subscribe> dellist = new System.Collections.Generic.List<Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.Subscribe>();
                    foreach (System.Collections.Generic.KeyValuePair<WS_Notification.Subscribe, NotifyReciever> kp in rl)
                    {
                        // Matching is by listen URI, not by receiver instance, so every Subscribe
                        // key that shares this address is dropped.
                        if (string.Compare(kp.Value.ListenURI, sp.ListenURI) == 0)
                        {
                            dellist.Add(kp.Key);
                        }
                    }
                    foreach (WS_Notification.Subscribe sub in dellist)
                    {
                        this._subscribelist.Remove(sub);
                    }
                    // Disposed while the lock is held, so a concurrent Subscribe cannot pick up
                    // this receiver for reuse.
                    sp.Dispose();
                }
            }
        }

        /// <summary>
        /// コンストラクタ(Add)
        /// </summary>
        /// <param name="binding">Remote中のEventServiceのエンドポイントのバインディング</param>
        /// <param name="eventServiceEndpoint">リモート中のデバイスのEventServiceURLのエンドポイント</param>
        /// <param name="behavior">EndpointBehavior カスタム拡張(SOAPのAction名の付けなおしなどに対応)</param>
        public NVCEventConsumer(Binding binding, EndpointAddress eventServiceEndpoint, CustomBehavior behavior)
        {
            // No receive binding is given, so Initialize clones the main binding, which must then
            // be an ONVIFBinding.
            this.Initialize(binding, null, eventServiceEndpoint, behavior);
        }

        /// <summary>
        /// コンストラクタ(Add)
        /// </summary>
        /// <param name="binding">Remote中のEventServiceのエンドポイントのバインディング</param>
        /// <param name="recvbinding">Remote中のNotify受信イベント向けにホストする際のバインディング</param>
        /// <param name="eventServiceEndpoint">リモート中のデバイスのEventServiceURLのエンドポイント</param>
        /// <param name="behavior">EndpointBehavior カスタム拡張(SOAPのAction名の付けなおしなどに対応)</param>
        public NVCEventConsumer(Binding binding, Binding recvbinding, EndpointAddress eventServiceEndpoint, CustomBehavior behavior)
        {
            this.Initialize(binding, recvbinding, eventServiceEndpoint, behavior);
        }

        /// <summary>
        /// オブジェクトを破棄します。
        /// </summary>
        public void Dispose()
        {
            if (!this._disposed)
            {
                // Takes the same lock as Subscribe and the end-of-receive handler, so no receiver
                // is added or removed while they are being disposed.
                lock (this._subscribelist)
                {
                    foreach (NotifyReciever recv in this._subscribelist.Values)
                    {
                        // A receiver shared by several Subscribe keys appears more than once in
                        // Values. The Disposed check keeps it from being disposed twice.
                        if (!recv.Disposed)
                        {
                            recv.Dispose();
                        }
                    }
                    _disposed = true;
                }
            }
        }

        /// <summary>
        /// Subscrive操作
        /// </summary>
        /// <param name="Subscribe1"></param>
        /// <returns></returns>
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.SubscribeResponse Subscribe(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.Subscribe Subscribe1)
        {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.SubscribeResponse retval = null;
            if (this._disposed)
            {
                throw new ArgumentException("this object had already disposed.");
            }

            if (Subscribe1 == null)
            {
                throw new ArgumentNullException("Subscribe1 is null");
            }

            if (this._subscribeClient == null)
            {
                throw new ArgumentNullException("subscribeClient is null");
            }
            // Debug mode sends the request as it is, and the response is returned without any
            // client or receiver setup.
            if (this._isdebugSubscribe)
            {
                retval = this._subscribeClient.Subscribe(Subscribe1);
            }
            else
            {
                // A usable consumer address is required because it becomes the URI the local
                // receiver listens on.
                if (Subscribe1.ConsumerReference == null || Subscribe1.ConsumerReference.Address == null || string.IsNullOrEmpty(Subscribe1.ConsumerReference.Address.Value))
                {
                    throw new ArgumentOutOfRangeException("Invalid Address");
                }
                retval = this._subscribeClient.Subscribe(Subscribe1);
                if (retval != null && retval.SubscriptionReference != null && retval.SubscriptionReference.Address != null)
                {
                    if (!string.IsNullOrEmpty(retval.SubscriptionReference.Address.Value))
                    {
                        if (retval.SubscriptionReference.ReferenceParameters != null)
                        {
                            // Each reference parameter in the response becomes an AddressHeader on
                            // the manager endpoint. WCF then sends these headers with every
                            // request to that endpoint, which lets the device identify the
                            // subscription.
                            AddressHeader[] subs = new AddressHeader[retval.SubscriptionReference.ReferenceParameters.Any.Length];
                            int i = 0;
                            foreach (XmlElement xe in retval.SubscriptionReference.ReferenceParameters.Any)
                            {
                                subs[i++] = AddressHeader.CreateAddressHeader(xe.LocalName, xe.NamespaceURI, xe.InnerXml);
                            }
                            this._subscriptionManagerEndpoint = new EndpointAddress(new Uri(retval.SubscriptionReference.Address.Value), subs);
                        }
                        else
                        {
                            this._subscriptionManagerEndpoint = new EndpointAddress(retval.SubscriptionReference.Address.Value);
                        }
                        // The subscription-manager and pull-point clients share one endpoint, and
                        // both get the same behavior as the event-service clients.
                        this._subscriptionManagerClient = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.SubscriptionManagerClient(this._binding, this._subscriptionManagerEndpoint);
                        this._pullpointClient = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.PullPointSubscriptionClient(this._binding, this._subscriptionManagerEndpoint);
                        if (this._behavior != null)
                        {
                            this._subscriptionManagerClient.Endpoint.Behaviors.Add(this._behavior);
                            this._pullpointClient.Endpoint.Behaviors.Add(this._behavior);
                        }
                    }
                }

                // This passes when the response carried no usable address but an earlier
                // subscription left a manager client behind. In that case the older endpoint stays
                // in use.
                if (this._subscriptionManagerClient == null)
                {
                    throw new ArgumentNullException("subscriptionManagerClient is null");
                }

                NotifyReciever nr = null;
                // The lookup and the insert happen under one lock, so two Subscribe calls for the
                // same address cannot both create a receiver.
                lock (this._subscribelist)
                {
                    string addrX = Subscribe1.ConsumerReference.Address.Value;
                    foreach (NotifyReciever item in this._subscribelist.Values)
                    {
                        // Comparison is exact and case-sensitive. Addresses that differ only in
                        // case or in an explicit default port get separate receivers.
                        if (string.Compare(item.ListenURI, addrX) == 0)
                        {
                            nr = item;
                            break;
                        }
                    }
                    if (nr == null)
                    {
                        // Throws UriFormatException if the consumer address is not an absolute
                        // URI.
                        Uri uri = new Uri(addrX);
                        // An https address keeps its scheme. Any other scheme is forced to http
                        // before the check that follows.
                        System.UriBuilder builder = new UriBuilder(addrX);
                        bool isHttps = string.Compare(uri.Scheme, "https", StringComparison.OrdinalIgnoreCase) == 0;
                        builder.Scheme = isHttps ? "https" : "http";
                        // An address with no port is given the default port of the scheme used.
                        if (uri.IsDefaultPort)
                        {
                            builder.Port = isHttps ? 443 : 80;
                        }
                        Uri httpuri = builder.Uri;
                        // The scheme was just set to lowercase, so this case-sensitive check is
                        // true exactly when the original address was https. The cast assumes the
                        // receive binding is an ONVIFBinding; any other type throws
                        // InvalidCastException.
                        if (string.Compare(httpuri.Scheme, "https") == 0)
                        {
                            ((ONVIFBinding)this._recvbinding).SecurityMode |= ONVIF_SecurityMode.TLS;
                            ((ONVIFBinding)this._recvbinding).TLSMode = ONVIF_TLSMode.TLS1_0;
                        }
                        else
                        {
                            ((ONVIFBinding)this._recvbinding).SecurityMode &= ~ONVIF_SecurityMode.TLS;
                        }
                        // The listen address and the To address are the same normalized URI.
                        nr = new NotifyReciever(new OneWayRecieveBinding(this._recvbinding, httpuri, httpuri), null);
                        // Combining delegates copies the current invocation list. Handlers
                        // attached to NotifyEvent after this point never reach this receiver, so
                        // subscribe to NotifyEvent before calling Subscribe.
                        nr.NotifyEvent += this.NotifyEvent;
                        nr.RecievEndEvent += notifyreciever_RecievEndEvent;
                    }
                    else
                    {
                        // A reused receiver gets its termination time set to 600 × 1000 = 600000
                        // milliseconds.
                        nr.TerminateTimeMiliSeconds = (600 * 1000);
                    }
                    // Dictionary.Add throws ArgumentException if the same Subscribe object is
                    // passed twice. In that case the new receiver created above is neither stored
                    // nor disposed.
                    this._subscribelist.Add(Subscribe1, nr);
                }
            }
            return retval;
        }

        /// <summary>
        /// Renew操作
        /// </summary>
        /// <param name="Renew"></param>
        /// <returns></returns>
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.RenewResponse Renew(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.Renew Renew)
        {
            if (this._subscriptionManagerClient == null)
            {
                throw new ArgumentNullException("subscriptionManagerClient is null");
            }

            // Sent to the manager endpoint of the most recent Subscribe or
            // CreatePullPointSubscription, with that response's reference headers attached.
            return _subscriptionManagerClient.Renew(Renew);
        }

        /// <summary>
        /// Unsubscribe操作
        /// </summary>
        /// <param name="Unsubscribe"></param>
        /// <returns></returns>
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.UnsubscribeResponse Unsubscribe(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.Unsubscribe Unsubscribe)
        {
            if (this._subscriptionManagerClient == null)
            {
                throw new ArgumentNullException("subscriptionManagerClient is null");
            }

            // The entry in _subscribelist and its receiver are not removed here. They are removed
            // only when the receiver raises its end-of-receive event, or on Dispose.
            return _subscriptionManagerClient.Unsubscribe(Unsubscribe);
        }

        /// <summary>
        /// CreatePullPointSubscription操作
        /// </summary>
        /// <param name="CreatePullPointSubscription"></param>
        /// <returns></returns>
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.CreatePullPointSubscriptionResponse CreatePullPointSubscription(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.CreatePullPointSubscription CreatePullPointSubscription)
        {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.CreatePullPointSubscriptionResponse retval = null;
            if (this._EventPortTypeClient == null)
            {
                throw new ArgumentNullException("EventPortTypeClient is null");
            }

            // Sent through the event-service client, not the notification producer client. No
            // local receiver is involved, because messages are fetched later with PullMessages.
            retval = this._EventPortTypeClient.CreatePullPointSubscription(CreatePullPointSubscription);

            if (retval != null && retval.SubscriptionReference != null && retval.SubscriptionReference.Address != null)
            {
                if (!string.IsNullOrEmpty(retval.SubscriptionReference.Address.Value))
                {
                    if (retval.SubscriptionReference.ReferenceParameters != null)
                    {
                        // Builds the pull-point endpoint the same way Subscribe does. Renew and
                        // Unsubscribe then reach the pull point through the subscription-manager
                        // client.
                        AddressHeader[] subs = new AddressHeader[retval.SubscriptionReference.ReferenceParameters.Any.Length];
                        int i = 0;
                        foreach (XmlElement xe in retval.SubscriptionReference.ReferenceParameters.Any)
                        {
                            subs[i++] = AddressHeader.CreateAddressHeader(xe.LocalName, xe.NamespaceURI, xe.InnerXml);
                        }
                        this._subscriptionManagerEndpoint = new EndpointAddress(new Uri(retval.SubscriptionReference.Address.Value), subs);
                    }
                    else
                    {
                        this._subscriptionManagerEndpoint = new EndpointAddress(retval.SubscriptionReference.Address.Value);
                    }
                    this._subscriptionManagerClient = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.SubscriptionManagerClient(this._binding, this._subscriptionManagerEndpoint);
                    this._pullpointClient = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.PullPointSubscriptionClient(this._binding, this._subscriptionManagerEndpoint);
                    if (this._behavior != null)
                    {
                        this._subscriptionManagerClient.Endpoint.Behaviors.Add(this._behavior);
                        this._pullpointClient.Endpoint.Behaviors.Add(this._behavior);
                    }
                }
            }


            // This fails only when this response and every earlier one left no manager endpoint.
            if (this._subscriptionManagerClient == null || this._pullpointClient == null)
            {
                throw new ArgumentNullException("subscriptionManagerClient or pullpointClient is null");
            }

            return retval;
        }

        /// <summary>
        /// PullMessages操作
        /// </summary>
        /// <param name="PullMessages"></param>
        /// <returns></returns>
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.PullMessagesResponse PullMessages(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.PullMessages PullMessages)
        {
            Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.PullMessagesResponse retval = null;

            if (this._pullpointClient == null)
            {
                throw new ArgumentNullException("pullpointClient is null");
            }
            // OperationTimeout belongs to the channel, so it is saved and restored. Only this call
            // waits up to _pullmessagesTimeout, which defaults to 6 minutes, and other pull-point
            // calls keep their usual timeout.
            TimeSpan prevTimeOut = this._pullpointClient.InnerChannel.OperationTimeout;
            this._pullpointClient.InnerChannel.OperationTimeout = this._pullmessagesTimeout;
            try
            {
                retval = _pullpointClient.PullMessages(PullMessages);
            }
            catch
            {
                // A bare throw rethrows and keeps the original stack trace. The finally block
                // still restores the timeout.
                throw;
            }
            finally
            {
                // Runs on success and on failure, so a timeout or fault never leaves the longer
                // timeout on the channel.
                this._pullpointClient.InnerChannel.OperationTimeout = prevTimeOut;
            }

            return retval;
        }

        /// <summary>
        /// SetSynchronizationPoint操作
        /// </summary>
        public void SetSynchronizationPoint()
        {
            if (this._pullpointClient == null)
            {
                throw new ArgumentNullException("pullpointClient is null");
            }

            // Uses an empty request object, so no parameters are sent.
            _pullpointClient.SetSynchronizationPoint(new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.SetSynchronizationPoint());
        }

        /// <summary>
        /// GetEventProperties操作
        /// </summary>
        /// <returns></returns>
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.GetEventPropertiesResponse GetEventProperties()
        {
            if (this._EventPortTypeClient == null)
            {
                throw new ArgumentNullException("EventPortTypeClient is null");
            }
            // Uses the event-service endpoint directly, so it works without any subscription.
            return _EventPortTypeClient.GetEventProperties(new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.GetEventProperties());
        }


        /// <summary>
        /// ゴミ防止の処理用
        /// </summary>
        /// <param name="binding"></param>
        /// <param name="recvbinding"></param>
        /// <param name="eventServiceEndpoint"></param>
        /// <param name="behavior"></param>
        private void Initialize(Binding binding, Binding recvbinding, EndpointAddress eventServiceEndpoint, CustomBehavior behavior)
        {
            // The receive binding may be null here, but then the main binding must be an
            // ONVIFBinding (see below).
            if (binding == null || eventServiceEndpoint == null)
            {
                throw new ArgumentNullException("remoteAddress or binding is null");
            }
            this._binding = binding;
            this._eventServiceEndpoint = eventServiceEndpoint;
            this._behavior = behavior;

            // Both clients target the device's event-service endpoint. The subscription-level
            // clients are created later, from the addresses the device returns.
            this._subscribeClient = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.NotificationProducerClient(binding, eventServiceEndpoint);
            this._EventPortTypeClient = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.EventPortTypeClient(binding, eventServiceEndpoint);
            this._disposed = false;
            if (behavior != null)
            {
                this._subscribeClient.Endpoint.Behaviors.Add(behavior);
                this._EventPortTypeClient.Endpoint.Behaviors.Add(behavior);
            }

            // Created here, so every lock on this dictionary in other members relies on Initialize
            // having run.
            this._subscribelist = new System.Collections.Generic.Dictionary<WS_Notification.Subscribe, NotifyReciever>();

            this._subscriptionManagerClient = null;
            this._subscriptionManagerEndpoint = null;
            this._pullpointClient = null;
            this._pullmessagesTimeout = new TimeSpan(0, 6, 0);
            if (recvbinding != null)
            {
                this._recvbinding = recvbinding;
            }
            else
            {
                ONVIFBinding cbinding = this._binding as ONVIFBinding;
                if (cbinding != null)
                {
                    // The receive binding comes from ONVIFBinding.CloneBinding and is not the main
                    // binding object, which Subscribe's TLS toggling does not touch.
                    this._recvbinding = ONVIFBinding.CloneBinding(cbinding);
                }
                else
                {
                    throw new ArgumentNullException("Notify受信用のBindingが指定されていません。");
                }
            }
        }

        /// <summary>
        /// 再設定
        /// </summary>
        private void UpdateBinding()
        {
            // Reached from the ONVIFBinding setter after _binding has already been replaced.
            // Assigning null leaves _binding null and throws here.
            if (this._binding == null || this._eventServiceEndpoint == null)
            {
                throw new ArgumentNullException("remoteAddress or binding is null");
            }

            // Every client is recreated with the new binding at its existing address. The behavior
            // is added again because each new client starts with a fresh endpoint.
            this._subscribeClient = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.NotificationProducerClient(this._binding, this._eventServiceEndpoint);
            this._EventPortTypeClient = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.EventPortTypeClient(this._binding, this._eventServiceEndpoint);
            if (this._behavior != null)
            {
                this._subscribeClient.Endpoint.Behaviors.Add(this._behavior);
                this._EventPortTypeClient.Endpoint.Behaviors.Add(this._behavior);
            }

            if (this._subscriptionManagerClient != null)
            {
                // The new client reuses the old client's endpoint address, so the reference
                // headers taken from the subscription response are kept.
                this._subscriptionManagerClient = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.SubscriptionManagerClient(this._binding, this._subscriptionManagerClient.Endpoint.Address);
                if (this._behavior != null)
                {
                    this._subscriptionManagerClient.Endpoint.Behaviors.Add(this._behavior);
                }
            }

            if (this._pullpointClient != null)
            {
                this._pullpointClient = new Lorvolin.Bus.AdminConsole.AcOnvifProtocol.EventService.PullPointSubscriptionClient(this._binding, this._pullpointClient.Endpoint.Address);
                if (this._behavior != null)
                {
                    this._pullpointClient.Endpoint.Behaviors.Add(this._behavior);
                }
            }
        }

        /// <summary>
        /// バインディング
        /// </summary>
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.ONVIF.ONVIFBinding ONVIFBinding
        {
            get
            {
                // Returns null when the current binding is not an ONVIFBinding.
                return this._binding as Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.ONVIF.ONVIFBinding;
            }
            set
            {
                // Assigned before UpdateBinding runs, so open subscriptions keep their endpoints
                // but use the new binding from then on.
                this._binding = value;
                this.UpdateBinding();
            }
        }
    }

    /// <summary>
    /// 一方通行の通信クラス
    /// </summary>
    public class OneWayRecieveBinding
    {
        private System.ServiceModel.Channels.Binding _binding;
        /// <summary>
        /// The constructor and every setter reject null, so Binding, ListenUri and ToUri are never
        /// null on a constructed instance.
        /// </summary>
        public System.ServiceModel.Channels.Binding Binding
        {
            get { return this._binding; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                this._binding = value;
            }
        }

        private Uri _listenUri;
        public Uri ListenUri
        {
            get { return this._listenUri; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                this._listenUri = value;
            }
        }

        private Uri _toUri;
        public Uri ToUri
        {
            get { return this._toUri; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                this._toUri = value;
            }
        }

        public OneWayRecieveBinding(System.ServiceModel.Channels.Binding binding, Uri listenUri, Uri toUri)
        {
            if (binding == null)
            {
                throw new ArgumentNullException("binding");
            }
            if (listenUri == null)
            {
                throw new ArgumentNullException("listenUri");
            }
            if (toUri == null)
            {
                throw new ArgumentNullException("toUri");
            }
            this._binding = binding;
            this._listenUri = listenUri;
            this._toUri = toUri;
        }
    }

    /// <summary>
    /// Topic checks here test only structure and prefix resolution. They do not check whether the
    /// device knows the topics.
    /// </summary>
    public class TopicAnalyzer
    {
       /// <summary>
        /// TOPIC式の正当性をチェックします。
        /// </summary>
        /// <param name="expresion">指定するTopic表現</param>
        /// <param name="dialect">TopicのURI</param>
        /// <param name="nslist">名前空間リスト</param>
        /// <returns>TOPIC式が正当な場合 true</returns>
        public static bool ChkTopicByXMLReader(string expresion, string dialect, System.Collections.Generic.List<WS_Notification.Def_Namespace> nslist, System.Xml.XmlReader reader)
        {
            // Filled with each parsed path but not returned. Only success or failure reaches the
            // caller.
            System.Collections.Generic.List<TopicPath> mlist = new System.Collections.Generic.List<TopicPath>();

            StringBuilder sb = new StringBuilder();
            bool bOk = false;
            try
            {
                if (!string.IsNullOrEmpty(expresion))
                {
                    sb.Append("[expression チェック]");
                    // Alternatives are separated by '|' and empty entries are dropped.
                    // "tns1:A/B|tns1:C" yields two paths, while "|||" yields none and still
                    // returns true.
                    foreach (string str in expresion.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        sb.Append("\tExpression=" + str);
                        // May append to nslist when a prefix is resolved through the reader, so
                        // the caller's list grows as a side effect.
                        TopicPath tp = new TopicPath(str, nslist, reader);
                        mlist.Add(tp);
                        sb.AppendLine(" ...OK");
                    }
                    bOk = true;
                }
                else
                {
                    // Null or empty expressions return false without logging or throwing.
                    bOk = false;
                }
            }
            catch (Exception ex)
            {
                // The text built so far names each alternative that passed, followed by the
                // failing one and the error message. It is logged as fatal and rethrown as a plain
                // Exception, so the original exception type is not kept.
                sb.AppendLine();
                sb.AppendLine(ex.Message);
                bOk = false;
                string sbstr = sb.ToString();
                ONVIF.WSLIB_Log.FatalLog(sbstr);
                throw new Exception(sbstr);
            }
            return bOk;
        }

        public static bool ChkTopic(string expresion, string dialect, System.Collections.Generic.List<WS_Notification.Def_Namespace> nslist)
        {
            // Without a reader, any prefix missing from nslist makes the check fail.
            return ChkTopicByXMLReader(expresion, dialect, nslist, null);
        }

        public class ChildTopicName
        {
            public string prefix;
            public string name;
            public string prefixURI;
        }

        public class ChildTopicExpression
        {
            private ChildTopicName topicname;

            public string Prefix
            {
                get
                {
                    return this.topicname.prefix;
                }
            }

            public string Name
            {
                get
                {
                    return this.topicname.name;
                }
            }

            public ChildTopicExpression(string childtopicpathexp, System.Collections.Generic.List<WS_Notification.Def_Namespace> nslist, System.Xml.XmlReader reader)
            {
                this.topicname = new ChildTopicName();

                // Split on ':' with empty entries removed, so "tns1:Device" gives prefix "tns1"
                // and name "Device". ":Device" gives the name only, and a segment with three or
                // more parts sets neither prefix nor name.
                string[] matches = childtopicpathexp.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                int matchescnt = matches.Length;
                switch (matchescnt)
                {
                    case 1:
                        this.topicname.name = matches[0];
                        break;
                    case 2:
                        {
                            this.topicname.prefix = matches[0];
                            this.topicname.name = matches[1];
                            bool chk = false;
                            // The explicit list is searched first with a case-sensitive prefix
                            // match. The first match wins, so duplicate prefixes resolve to the
                            // earliest entry.
                            foreach (WS_Notification.Def_Namespace ns in nslist)
                            {
                                if (string.Compare(ns.Prefix, this.topicname.prefix) == 0)
                                {
                                    this.topicname.prefixURI = ns.NamespaceURI;
                                    chk = true;
                                    break;
                                }
                            }
                            if (!chk)
                            {
                                if (reader != null)
                                {
                                    // Falls back to the namespaces in scope at the reader's
                                    // current position. A URI found this way is cached in nslist
                                    // for later segments.
                                    string uri = reader.LookupNamespace(this.topicname.prefix);
                                    if (string.IsNullOrEmpty(uri))
                                    {
                                        throw new Exception("Topic式で使用されているプリフィックスのURIが定義されていません。(prefix=" + this.topicname.prefix + ")");
                                    }
                                    this.topicname.prefixURI = uri;
                                    nslist.Add(new WS_Notification.Def_Namespace(this.topicname.prefix, this.topicname.prefixURI));
                                }
                                else
                                {
                                    // With no reader, an unknown prefix is an error, and
                                    // ChkTopicByXMLReader turns it into its logged exception.
                                    throw new Exception("Topic式で使用されているプリフィックスのURIが定義されていません。(prefix=" + this.topicname.prefix + ")");
                                }
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// トピック式リスト
        /// </summary>
        public class TopicPath
        {
            private System.Collections.Generic.List<ChildTopicExpression> childtopic;

            public TopicPath(string topicpathexp, System.Collections.Generic.List<WS_Notification.Def_Namespace> nslist, System.Xml.XmlReader reader)
            {
                this.childtopic = new System.Collections.Generic.List<ChildTopicExpression>();
                StringBuilder sb = new StringBuilder();
                // "//." is removed first, then the rest is split on '/' with empty entries
                // dropped. "tns1:RuleEngine//." therefore becomes the single segment
                // "tns1:RuleEngine", and "a//b" becomes "a" and "b".
                foreach (string matchstring in delopt(topicpathexp).Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    ChildTopicExpression tx = new ChildTopicExpression(matchstring, nslist, reader);
                    this.childtopic.Add(tx);
                }
            }

            private string delopt(string topicpathexp)
            {
                int startpos = 0;
                string workbuf = topicpathexp;
                do
                {
                    // Each pass removes the first "//." still present, and the loop ends when none
                    // is left. Text joined across a removal is searched again on the next pass.
                    startpos = workbuf.IndexOf("//.");
                    if (startpos == -1)
                    {
                        break;
                    }
                    workbuf = workbuf.Remove(startpos, 3);
                }
                while (startpos != -1);
                return workbuf;
            }
        }
    }
}
