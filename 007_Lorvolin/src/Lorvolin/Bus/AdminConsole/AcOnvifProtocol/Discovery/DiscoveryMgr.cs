/*
 * Runs one background worker thread that sends WS-Discovery Probe messages over UDP and reports
 * the ProbeMatch replies to subscribers. Callers queue a request with ProbeSend. The worker wakes
 * on _autoEvent, takes the queued request, sends two probes from the chosen interface address, and
 * then polls the socket until the result limit, the duration or a newer queued request ends the
 * pass. Each parsed reply is raised through getProbeMatchEvent, a null argument marks a pass that
 * ended on the limit or the time, and _autoEventProbeMatch then releases WaitProbeMatch. Close
 * queues a message with no probe info, which stops the worker.
 */
namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Discovery
{
    using System.Net.NetworkInformation;
    using System.Net.Sockets;
    using System.Net;
    using System.Text;
    using System;
    using System.Collections.Generic;
    using System.Threading;

    /// <summary>
    ///  ディスカバリ管理クラス
    /// </summary>
    public class DiscoveryMgr
    {
        /// <summary>探索ポート番号</summary>
        private const int DISCOVERY_PORT = 3702;

        /// <summary>受信バッファサイズ 64K * 32</summary>
        private const int DISCOVERY_BUFFERSIZE = 64 * 1024 * 32;

        /// <summary>プローブスレッド変数</summary>
        private Thread _probeThread = null;

        /// <summary>キュー</summary>
        private Queue<DiscoveryMSG> _msgque;

        /// <summary>AutoResetEvent変数</summary>
        private AutoResetEvent _autoEvent = null;

        /// <summary>プローブマッチ受信終了AutoResetEvent変数</summary>
        private AutoResetEvent _autoEventProbeMatch = null;

        /// <summary>プロープマッチで受信したメッセージを通知するイベント</summary>
        public event getProbeMatchEventHandler getProbeMatchEvent;

        /// <summary>プロープマッチで受信したメッセージを通知するイベントを発行</summary>
        /// <param name="pminfo">プロープマッチで受信したメッセージ</param>
        private void OngetProbeMatchEvent(ProbeMatchInfo pminfo)
        {
            // Without subscribers, replies are still parsed and counted toward maxResults but not
            // delivered.
            if (getProbeMatchEvent != null)
            {
                getProbeMatchEvent(pminfo);
            }
        }

        /// <summary>プローブ送信テンプレートメッセージ</summary>
        private string _probeTemplate = string.Empty;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DiscoveryMgr()
        {
            // The template must exist before the worker starts, since the worker formats it for
            // every send.
            InitProbeTemplate();

            //キュー作成
            _msgque = new Queue<DiscoveryMSG>();

            //AutoResetEventオブジェクト作成
            _autoEvent = new AutoResetEvent(false);
            // Starts unsignaled, so WaitProbeMatch blocks until the first request has been
            // handled.
            _autoEventProbeMatch = new AutoResetEvent(false);

            //スレッド生成
            _probeThread = new Thread(new ThreadStart(Thread_ProbeFunc));

            //スレッド開始
            _probeThread.Start();
        }

        /// <summary>
        /// プローブ送信 対象NICと探索時間等は、別途規定する独自メソッドで決定する
        /// </summary>
        /// <param name="srcNIC">対象NIC</param>
        /// <param name="duration">探索時間</param>
        /// <param name="maxResults">ProbeMatch受信上限件数</param>
        /// <param name="remoteIpAddr">宛先IPアドレス</param>
        public void ProbeSend(UnicastIPAddressInformation srcNIC, TimeSpan duration, int maxResults, string remoteIpAddr = "")
        {
            // Bad arguments send nothing and raise no event; only the match-end signal is set, so a
            // caller waiting in WaitProbeMatch is released.
            if ((null == srcNIC) || (null == srcNIC.Address) || (maxResults <= 0))
            {
                _autoEventProbeMatch.Set();
                return;
            }

            // メッセージ作成
            DiscoveryMSG msgData = new DiscoveryMSG(new ProbeInfo(srcNIC, duration, maxResults, remoteIpAddr));

            // Clearing first keeps only the newest request; requests dropped here never get a
            // match-end signal of their own. A receive pass already running sees the non-empty
            // queue and stops within about 10 ms.
            lock (_msgque)
            {
                // キューに溜まっているメッセージをクリア
                while (_msgque.Count > 0)
                {
                    _msgque.Dequeue();
                }

                // メッセージをキューイング
                _msgque.Enqueue(msgData);
            }

            // AutoResetEventにシグナルをセット
            _autoEvent.Set();
        }

        /// <summary>
        /// 終了
        /// </summary>
        public void Close(bool bWait)
        {
            // A message with null ProbeInfo is the stop marker that the worker checks for after
            // dequeueing.
            DiscoveryMSG msgData = new DiscoveryMSG(null);

            // The queue is not cleared here, so a request still ahead of this message is handled
            // first; its receive pass ends after at most one datagram because the queue is not
            // empty.
            lock (_msgque)
            {
                // メッセージをキューイング
                _msgque.Enqueue(msgData);
            }

            // AutoResetEventにシグナルをセット
            _autoEvent.Set();

            if (bWait)
            {
                // スレッド終了待ち
                try
                {
                    // The join waits at most 200 ms. A worker still in SendProbeFunc, which alone
                    // pauses 200 to 499 ms, or still receiving is then aborted. Exceptions from
                    // Join or Abort are swallowed.
                    _probeThread.Join(TimeSpan.FromMilliseconds(200));
                    if (_probeThread.IsAlive)
                    {
                        _probeThread.Abort();
                        _probeThread = null;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// プローブマッチ受信終了待ち
        /// </summary>
        public void WaitProbeMatch()
        {
            // This wait has no timeout. It is released after each probe request is handled: a
            // receive pass that ended on the limit, the time or a newer request, a socket that
            // could not be created, or bad arguments.
            _autoEventProbeMatch.WaitOne();
        }

        /// <summary>
        /// プローブ送信テンプレート初期化
        /// </summary>
        private void InitProbeTemplate()
        {
            // The result is used as a string.Format pattern, so any literal brace added to this
            // XML must be doubled.
            StringBuilder builder = new StringBuilder();
            builder.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            builder.Append("<soap12:Envelope xmlns:soap12=\"http://www.w3.org/2003/05/soap-envelope\" ");
            builder.Append("xmlns:wsa=\"http://schemas.xmlsoap.org/ws/2004/08/addressing\" ");
            builder.Append("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" ");
            builder.Append("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" ");
            builder.Append("xmlns:d=\"http://schemas.xmlsoap.org/ws/2005/04/discovery\" ");
            builder.Append("xmlns:dn=\"http://www.onvif.org/ver10/network/wsdl\" ");
            builder.Append("xmlns:tds=\"http://www.onvif.org/ver10/device/wsdl\">");
            builder.Append("<soap12:Header>");
            // {0} receives a new GUID for each send, so every probe carries its own message id.
            builder.Append("<wsa:MessageID>uuid:{0}</wsa:MessageID>");
            builder.Append("<wsa:To>urn:schemas-xmlsoap-org:ws:2005:04:discovery</wsa:To>");
            builder.Append("<wsa:Action>http://schemas.xmlsoap.org/ws/2005/04/discovery/Probe</wsa:Action>");
            builder.Append("</soap12:Header>");
            builder.Append("<soap12:Body>");
            builder.Append("<d:Probe>");
            // {1} receives a prefixed type name, and its prefix must be one declared on the
            // envelope, as with tds:Device and dn:NetworkVideoTransmitter in SendProbeFunc.
            builder.Append("<d:Types>{1}</d:Types>");
            builder.Append("<d:Scopes />");
            builder.Append("</d:Probe>");
            builder.Append("</soap12:Body>");
            builder.Append("</soap12:Envelope>");

            _probeTemplate = builder.ToString();
        }

        /// <summary>
        /// プローブスレッド関数
        /// </summary>
        private void Thread_ProbeFunc()
        {
            // The loop ends only on the stop message or on an exception; after that, requests are
            // no longer processed and the match-end signal is no longer set.
            while (true)
            {
                try
                {
                    bool bEmpty;
                    lock (_msgque)
                    {
                        bEmpty = (_msgque.Count == 0);
                    }

                    // Checking the queue first lets a request that arrived during the previous
                    // pass run without waiting.
                    if (bEmpty)
                    {
                        //AutoResetEvent待ち
                        _autoEvent.WaitOne();
                        _autoEvent.Reset();
                    }

                    DiscoveryMSG data = null;

                    lock (_msgque)
                    {
                        // The signal can arrive with the queue already drained, when an earlier
                        // dequeue took the message whose Set is still pending; continue goes back
                        // to waiting.
                        if (_msgque.Count == 0)
                        {
                            continue;
                        }
                        //キューからプロープ情報を取得
                        data = _msgque.Dequeue();
                    }
                    // The stop message leaves the loop without setting the match-end signal.
                    if ((null == data) || (null == data.ProbeInfo))
                    {
                        //終了指示
                        break;
                    }

                    //プローブ送信
                    UdpClient udpClient = SendProbeFunc(data);
                    // Null comes back only when the UdpClient could not be created; if a send
                    // failed after creation, the client is still returned and receiving goes
                    // ahead.
                    if (null != udpClient)
                    {
                        // 64 KiB × 32 = 2,097,152 bytes, set before receiving so the socket can
                        // hold replies that arrive during the 10 ms polling sleeps.
                        udpClient.Client.ReceiveBufferSize = DISCOVERY_BUFFERSIZE;
                        //プロープマッチ受信
                        RecvProbeMatchFunc(data, udpClient);
                        // Each request gets a new client bound to its own NIC, so the client is
                        // closed after its pass.
                        udpClient.Close();
                        udpClient = null;
                    }

                    //プローブマッチ受信終了をセット
                    _autoEventProbeMatch.Set();
                }
                catch (Exception)
                {
                    break;
                }
            }
        }

        /// <summary>
    /// プローブ送信
    /// </summary>
    /// <param name="msg">プロープ情報</param>
    /// <returns>UDPクライアント</returns>
        private UdpClient SendProbeFunc(DiscoveryMSG msg)
        {
            UdpClient udpclient = null;

            try
            {
                UnicastIPAddressInformation srcNIC = msg.ProbeInfo.SrcNIC;
                // Port 0 lets the system choose a free local port. Binding to the NIC address
                // sends the probes from that interface, and replies return to this socket.
                udpclient = new UdpClient(new IPEndPoint(srcNIC.Address, 0));
                // ループバック無効
                udpclient.MulticastLoopback = false;

                string remoteIpAddr = msg.ProbeInfo.RemoteIpAddr;
                // An empty destination selects the WS-Discovery multicast group for the NIC's
                // address family: the IPv4 group, or the IPv6 link-local group for an IPv6
                // address.
                if (remoteIpAddr == "")
                {
                    if (srcNIC.Address.AddressFamily != AddressFamily.InterNetworkV6)
                    {
                        remoteIpAddr = "239.255.255.250";
                    }
                    else
                    {
                        remoteIpAddr = "ff02::c";
                    }
                }
                int port = DISCOVERY_PORT;
                Guid guId = Guid.NewGuid();
                string strMessage = string.Format(_probeTemplate, guId.ToString(), "tds:Device");

                // Device Probeメッセージ送信
                byte[] message = Encoding.UTF8.GetBytes(strMessage);
                udpclient.Send(message, message.Length, remoteIpAddr, port);

                Random rand = new Random();
                // Next(300) yields 0 to 299, so the pause before the second probe is 200 to 499
                // ms. This pause is not counted in the duration, whose clock starts in
                // RecvProbeMatchFunc.
                System.Threading.Thread.Sleep(200 + rand.Next(300));

                // Network VideoTransmitterProbeメッセージ送信
                guId = Guid.NewGuid();
                strMessage = string.Format(_probeTemplate, guId.ToString(), "dn:NetworkVideoTransmitter");
                message = Encoding.UTF8.GetBytes(strMessage);
                udpclient.Send(message, message.Length, remoteIpAddr, port);
            }
            catch (Exception)
            {
            }

            // The caller owns the returned client and must close it.
            return udpclient;
        }

        /// <summary>
        /// プローブマッチ受信
        /// </summary>
        /// <param name="msg">プロープ情報</param>
        /// <param name="udpclient">UDPクライアント</param>
        /// <returns>なし</returns>
        private void RecvProbeMatchFunc(DiscoveryMSG msg, UdpClient udpclient)
        {
            try
            {
                UnicastIPAddressInformation srcNIC = msg.ProbeInfo.SrcNIC;
                TimeSpan duration = msg.ProbeInfo.Duration;
                int maxResults = msg.ProbeInfo.MaxResults;

                // The duration is measured from here, after both probes were sent, so one request
                // takes the send pause plus the duration.
                DateTime firstProbeTime = DateTime.Now;
                TimeSpan passageTime = TimeSpan.Zero;
                int recvCount = 0;
                bool bRun = true;
                byte[] udpRecvMessage = null;

                // Receive overwrites this endpoint with each reply's sender address.
                IPEndPoint remoteEP = new IPEndPoint(srcNIC.Address, DISCOVERY_PORT);

                // Receive is called only when Available reports data, so the loop never blocks and
                // can check the time and the queue every 10 ms.
                do
                {
                    // 受信データあり？
                    if (udpclient.Available > 0)
                    {
                        // ProbeMatchメッセージ受信
                        udpRecvMessage = udpclient.Receive(ref remoteEP);

                        // プロープマッチ情報作成
                        ProbeMatchInfo pminfo = ProbeMatchInfo.Parse(srcNIC, udpRecvMessage);
                        // A datagram that Parse turns into null does not count. For example, with
                        // maxResults 3 and replies parsed as valid, valid, null, valid, the pass
                        // ends after the fourth datagram.
                        if (null != pminfo)
                        {
                            // イベント発行
                            OngetProbeMatchEvent(pminfo);

                            // 受信カウントを増加
                            recvCount++;
                        }

                        // 受信回数 ＞＝ 上限値？
                        if (recvCount >= maxResults)
                        {
                            // 受信終了を通知
                            OngetProbeMatchEvent(null);
                            // The null event tells subscribers that this pass has finished.
                            bRun = false;
                            break;
                        }
                    }

                    // 処理経過時間を取得
                    passageTime = DateTime.Now.Subtract(firstProbeTime);

                    // 探索時間超過？
                    if (TimeSpan.Compare(duration, passageTime) <= 0)
                    {
                        // 受信終了を通知
                        OngetProbeMatchEvent(null);
                        // A zero or negative duration ends the pass at the first check, so at most
                        // one datagram is read.
                        bRun = false;
                        break;
                    }

                    // A newer request ends the pass without the null event. The worker still sets
                    // the match-end signal, which releases a waiter before the new request has
                    // run.
                    lock (_msgque)
                    {
                        //キューに新規の探索情報あり?
                        if (_msgque.Count > 0)
                        {
                            //ループ終了
                            bRun = false;
                            break;
                        }
                    }

                    //10msスリープ
                    System.Threading.Thread.Sleep(10);

                } while (bRun);
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// ディスカバリメッセージ
    /// </summary>
    public class DiscoveryMSG
    {
        /// <summary>プローブ情報</summary>
        private ProbeInfo _probeInfo = null;

        /// <summary>プローブ情報取得</summary>
        public ProbeInfo ProbeInfo
        {
            get { return _probeInfo; }
            set { _probeInfo = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="probeInfo">プローブ情報</param>
        public DiscoveryMSG(ProbeInfo probeInfo)
        {
            // A null probeInfo makes this the stop message for the worker thread.
            _probeInfo = probeInfo;
        }
    }
}
