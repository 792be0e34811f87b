/*
 * Captures the SOAP traffic of WCF calls and republishes it as .NET events. One
 * CustomMessageInspector can be attached to a client runtime, where it sees requests sent and
 * replies received, or to a dispatcher, where it sees requests received and replies sent. Each of
 * these message hooks builds a SOAP_ENVELOPE snapshot and raises the matching event, and nothing
 * is built when no handler is attached. SOAP_ENVELOPE records the local creation time, the message
 * text and an action name, taken either from the Action header of a WCF Message or, for raw text,
 * from the first element inside the body. The parameter-inspector hooks only write to the console,
 * and the inspector keeps no per-call state, returning null for every correlation value.
 */
using System;
using System.Text.RegularExpressions;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;


namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib
{
    /// <summary>
    /// Ws-client側でSOAPメッセージ取得用クラス
    /// </summary>
    public class CustomMessageInspector :
        IClientMessageInspector,      // client用 送受信SOAP取得
        IDispatchMessageInspector,    // server用 受信SOAP取得
        IParameterInspector           // server用 送信SOAP取得
    {
        /// <summary>
        /// ClientでWebサービスから受信したSOAPメッセージを通知するイベント
        /// </summary>
        public event NVC_SOAPRecievedEventHandler NVC_SOAPRecievedEvent;

        /// <summary>
        /// ClientでWebサービスから受信SOAPメッセージを通知（送信側に対する処理）
        /// </summary>
        protected virtual void OnNVC_SOAPRecievedEvent(Message soapmsg)
        {

            // With no subscriber the envelope is never built, so the message is not converted to
            // text.
            if (NVC_SOAPRecievedEvent != null)
            {
                NVC_SOAPRecievedEvent(this,
                    new NVC_SOAPRecievedEventArgs(new SOAP_ENVELOPE(soapmsg)));
            }
        }

        /// <summary>
        /// ClientでWebサービスに送信したSOAPメッセージを通知するイベント
        /// </summary>
        public event NVC_SOAPSendedEventHandler NVC_SOAPSendedEvent;

        /// <summary>
        /// ClientでWebサービスに送信したSOAPメッセージを通知（送信側に対する処理）
        /// </summary>
        protected virtual void OnNVC_SOAPSendedEvent(Message soapmsg)
        {
            // Raised from BeforeSendRequest, so handlers run synchronously before the request is
            // sent.
            if (NVC_SOAPSendedEvent != null)
            {
                NVC_SOAPSendedEvent(this,
                    new NVC_SOAPSendedEventArgs(new SOAP_ENVELOPE(soapmsg)));
            }
        }

        /// <summary>
        /// サーバで受信したSOAPメッセージを通知するイベント
        /// </summary>
        public event NVT_SOAPRecievedEventHandler NVT_SOAPRecievedEvent;

        /// <summary>
        /// サーバで受信したSOAPメッセージを通知（受信側に対する処理）
        /// </summary>
        protected virtual void OnNVT_SOAPRecievedEvent(Message soapmsg)
        {
            // Raised from AfterReceiveRequest, before the service operation runs.
            if (NVT_SOAPRecievedEvent != null)
            {
                NVT_SOAPRecievedEvent(this,
                    new NVT_SOAPRecievedEventArgs(new SOAP_ENVELOPE(soapmsg)));
            }
        }

        /// <summary>
        /// サーバで送信したSOAPメッセージを通知するイベント
        /// </summary>
        public event NVT_SOAPSendedEventHandler NVT_SOAPSendedEvent;

        /// <summary>
        /// サーバで送信したSOAPメッセージを通知（受信側に対する処理）
        /// </summary>
        protected virtual void OnNVT_SOAPSendedEvent(Message soapmsg)
        {
            // Only reached with a non-null reply, because BeforeSendReply checks it first.
            if (NVT_SOAPSendedEvent != null)
            {
                NVT_SOAPSendedEvent(this,
                    new NVT_SOAPSendedEventArgs(new SOAP_ENVELOPE(soapmsg)));
            }
        }

        /// <summary>
        /// クライアント処理：クライアントがサーバからレスポンスメッセージを受信した後、Web メソッドの呼び出し元へ返される前に呼び出される
        /// </summary>
        public void AfterReceiveReply(ref System.ServiceModel.Channels.Message reply,
            object correlationState)
        {
            //Webサービスから受信SOAPメッセージを通知
            OnNVC_SOAPRecievedEvent(reply);
        }


        /// <summary>
        /// クライアント処理：クライアントがサービスにリクエストメッセージを送信する前に呼び出される
        /// </summary>
        public object BeforeSendRequest(ref System.ServiceModel.Channels.Message request,
            System.ServiceModel.IClientChannel channel)
        {
            //Webサービスにリクエスト送信したSOAPメッセージを通知
            OnNVC_SOAPSendedEvent(request);
            // WCF hands this null back to AfterReceiveReply as its correlationState, which is
            // ignored.
            return null;
        }

        /// <summary>
        /// サーバ処理：サーバが受信したメッセージがサービス側に渡される前に呼び出される
        /// </summary>
        public object AfterReceiveRequest(ref System.ServiceModel.Channels.Message request,
            System.ServiceModel.IClientChannel channel,
            System.ServiceModel.InstanceContext instanceContext)
        {
            //サーバで受信したのSOAPメッセージを通知
            OnNVT_SOAPRecievedEvent(request);
            // This null reaches BeforeSendReply as its correlationState, which is not read.
            return null;
        }

        /// <summary>
        /// サーバ処理：WCF ランタイムによってサーバがクライアントに返信するメッセージが形成された後、送信される前に呼び出される
        /// </summary>
        public void BeforeSendReply(ref System.ServiceModel.Channels.Message reply,
            object correlationState)
        {
            // The reply can be null, for instance for one-way operations, so no event is raised
            // when there is no reply message.
            if (reply != null)
            {
                //サーバで送信したSOAPメッセージを通知
                OnNVT_SOAPSendedEvent(reply);
            }
        }

        /// <summary>
        /// 操作が呼び出された後、応答メッセージが返される前に呼び出される
        /// </summary>
        public void AfterCall(string operationName,
            object[] outputs,
            object returnValue,
            object correlationState)
        {
            // Logs only: outputs are ignored, and a null return value prints as an empty string.
            Console.WriteLine("IParameterInspector.AfterCall called for {0} with return value {1}.",
                operationName,
                returnValue != null ? returnValue.ToString() : String.Empty);
        }

        /// <summary>
        /// 操作が呼び出される前に呼び出される
        /// </summary>
        public object BeforeCall(string operationName,
            object[] inputs)
        {
            Console.WriteLine("IParameterInspector.BeforeCall called for {0}.", operationName);
            // The null becomes AfterCall's correlationState, which it does not read.
            return null;
        }
    }

    /// <summary>
    /// Ws-clでWebサービスから受信したSOAPメッセージを通知
    /// </summary>
    public class NVC_SOAPRecievedEventArgs : EventArgs
    {
        private SOAP_ENVELOPE _message;

        /// <summary>
        /// 受信したSOAPメッセージを返す
        /// </summary>
        public SOAP_ENVELOPE SOAPMessage
        {
            get { return _message; }
        }

        /// <summary>
        /// The envelope is stored as given; null is accepted.
        /// </summary>
        public NVC_SOAPRecievedEventArgs(SOAP_ENVELOPE message)
        {
            _message = message;
        }
    }

    /// <summary>
    /// Ws-cでWebサービスに送信したSOAPメッセージを通知
    /// </summary>
    public class NVC_SOAPSendedEventArgs : EventArgs
    {
        private SOAP_ENVELOPE _message;

        /// <summary>
        /// 送信したSOAPメッセージを返す
        /// </summary>
        public SOAP_ENVELOPE SOAPMessage
        {
            get { return _message; }
        }

        public NVC_SOAPSendedEventArgs(SOAP_ENVELOPE message)
        {
            _message = message;
        }
    }

    /// <summary>
    /// サーバで受信したSOAPメッセージを通知
    /// </summary>
    public class NVT_SOAPRecievedEventArgs : EventArgs
    {
        private SOAP_ENVELOPE _message;

        /// <summary>
        /// 受信したSOAPメッセージを返す
        /// </summary>
        public SOAP_ENVELOPE SOAPMessage
        {
            get { return _message; }
        }

        public NVT_SOAPRecievedEventArgs(SOAP_ENVELOPE message)
        {
            _message = message;
        }
    }

    /// <summary>
    /// サーバで送信したSOAPメッセージを通知
    /// </summary>
    public class NVT_SOAPSendedEventArgs : EventArgs
    {
        private SOAP_ENVELOPE _message;

        /// <summary>
        /// 送信したSOAPメッセージを返す
        /// </summary>
        public SOAP_ENVELOPE SOAPMessage
        {
            get { return _message; }
        }

        public NVT_SOAPSendedEventArgs(SOAP_ENVELOPE message)
        {
            _message = message;
        }
    }

    /// <summary>
    /// SOAP_ENVELOPE
    /// </summary>
    public class SOAP_ENVELOPE
    {
        #region メンバ変数

        /// <summary>
        /// Local time when this object was built, not a time read from the message.
        /// </summary>
        private DateTime _time;
        /// <summary>
        /// For a WCF Message this holds the Action header. For raw text it holds the local name of
        /// the first body element, so the two constructors yield different kinds of value.
        /// </summary>
        private string _action;
        private string _soapdata;
        /// <summary>
        /// Only CheckSOAP sets this, so it stays empty for envelopes built from a WCF Message.
        /// </summary>
        private string _namespace;

        /// <summary>
        /// SOAP_ENVELOPEの生成日時を返す
        /// </summary>
        public DateTime CreatedTime
        {
            get { return _time; }
        }

        /// <summary>
        /// SOAPに含まれているアクションを返す
        /// </summary>
        public string Action
        {
            get { return _action; }
        }

        /// <summary>
        /// SOAPのデータを文字列で返す
        /// </summary>
        public string SoapData
        {
            get { return _soapdata; }
        }

        /// <summary>
        /// SOAPの名前空間を返す
        /// </summary>
        public string NameSpace
        {
            get { return _namespace; }
        }

        /// <summary>
        /// SOAPのアクションのファイル名を返します
        /// </summary>
        public string Action_File
        {
            get
            {
                string actionFile = Action;
                try
                {
                    // A relative string such as "GetProfiles" makes the Uri constructor throw, and
                    // a null Action does too. Both cases land in the catch, and Action is returned
                    // unchanged.
                    Uri uri = new Uri(Action);
                    string[] paths = uri.PathAndQuery.Split('/');
                    // If the absolute action's path ends "/media/wsdl/GetProfiles", splitting on
                    // '/' gives "GetProfiles". A path ending in '/' gives an empty string, and any
                    // query text stays on the last part.
                    actionFile = paths[paths.Length - 1];
                }
                catch
                {
                    //uriの作成に失敗した場合はそのまま
                }
                return actionFile;
            }
        }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// wcfから受信又は送信したSOAPから生成
        /// </summary>
        public SOAP_ENVELOPE(Message soapmsg)
        {
            _time = System.DateTime.Now;
            if (soapmsg.Headers != null)
            {
                _action = soapmsg.Headers.Action;
            }
            else
            {
                _action = String.Empty;
            }
            // Message.ToString supplies the text; this path does no XML parsing of its own.
            _soapdata = soapmsg.ToString();
            _namespace = String.Empty;
        }

        /// <summary>
        /// shttp等を受信して、その文字列から生成する場合
        /// </summary>
        /// <param name="soaptext">SOAPの受信文字列</param>
        public SOAP_ENVELOPE(string soaptext)
        {
            _time = System.DateTime.Now;
            _action = String.Empty;
            _soapdata = soaptext;
            _namespace = String.Empty;
            // Null or empty text skips all parsing, leaving Action and NameSpace empty.
            if (!String.IsNullOrEmpty(soaptext))
            {
                // The whole text is parsed first, and only when that fails are the lines searched
                // for where the envelope starts.
                if (!CheckSOAP(soaptext))
                {
                    //回線によっては、何か余分な文字列が先頭についているので、チェク
                    string[] delimiterChars = { Environment.NewLine };
                    // The split is only on Environment.NewLine ("\r\n" on Windows), so lines ended
                    // by a bare "\n" stay joined. For a line naming Envelope, the text from its tag
                    // to the end of the received text is parsed, so multi-line envelopes are read.
                    string[] soapary = soaptext.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                    if (soapary != null)
                    {
                        int offset = 0;
                        foreach (var soaptextary in soapary)
                        {
                            // Each line is searched for from the end of the previous one, so
                            // repeated identical lines map to their own positions in the original
                            // text.
                            int linepos = soaptext.IndexOf(soaptextary, offset, StringComparison.Ordinal);
                            if (linepos >= 0)
                            {
                                offset = linepos + soaptextary.Length;
                            }
                            // Envelopeの文字を発見した場合は、そこから処理を再開する
                            Match envmatch = Regex.Match(soaptextary, "Envelope");
                            if (envmatch.Success)
                            {
                                // Backs up from the match to the '<' that opens the tag, so a
                                // prefixed tag such as "<s:Envelope" is kept whole. When no '<'
                                // precedes it, parsing starts at the line's beginning.
                                int tagpos = soaptextary.LastIndexOf('<', envmatch.Index);
                                // Example: for "HTTP/1.1 200 OK\r\n\r\n<s:Envelope ...>..." the
                                // first line has no match. The next line holds the match at index
                                // 3, tagpos is 0, and parsing restarts at that line and runs to
                                // the end of the text.
                                string rest = linepos >= 0
                                    ? soaptext.Substring(linepos + (tagpos >= 0 ? tagpos : 0))
                                    : soaptextary;
                                // If the tail from this line does not parse, the loop goes on to
                                // the next line. SoapData keeps the full received text, any prefix
                                // included, either way.
                                if (CheckSOAP(rest))
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// SOAPの整形性をチェックして整形している場合、動作名と名前空間を設定する
        /// </summary>
        /// <returns>動作名を取得できた場合はtrue</returns>
        private bool CheckSOAP(string soaptext)
        {
            bool ret = false;

            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // With no resolver, LoadXml does not fetch external DTDs or entities.
            doc.XmlResolver = null;
            try
            {
                //データの文字列から解析する
                doc.LoadXml(soaptext);

                // ドキュメントの上位要素を取得
                System.Xml.XmlNode root = doc.DocumentElement;
                // The root's last child is taken as the Body and its first child as the operation.
                // For example, <s:Envelope><s:Header/><s:Body><GetProfiles/></s:Body></s:Envelope>
                // gives Action "GetProfiles". LoadXml drops whitespace-only text between tags
                // here, so that whitespace never becomes the last child.
                if (root != null)
                {
                    //子要素を取得
                    System.Xml.XmlNode body = root.LastChild;
                    if (body != null)
                    {
                        System.Xml.XmlNode node = body.FirstChild;
                        if (node != null)
                        {
                            //アクションを取得
                            _action = node.LocalName;
                            // True only when the body has a first child; a well-formed document
                            // without one still returns false.
                            ret = true;
                            _namespace = node.NamespaceURI;
                        }
                    }
                }
            }
            catch
            {
                //エラーならそのまま値セット
                if (String.IsNullOrEmpty(_soapdata))
                {
                    // On a parse error, _action and _namespace keep their earlier values and false
                    // is returned. The text is stored only if SoapData is still empty.
                    _soapdata = soaptext;
                }
            }
            return ret;
        }
    }
}
