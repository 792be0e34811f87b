/*
 * Builds the WCF binding used for ONVIF SOAP calls, assembling a fresh stack of binding elements
 * each time WCF asks for them. Settings live in instance fields that callers change through
 * properties after construction, so they only take effect the next time the elements are created.
 * CreateElements adds the optional WS-Security and HTTP digest elements first, then the text
 * encoder, an MTOM element when that mode is chosen, and last one HTTP or HTTPS transport.
 * CloneBinding copies the settings onto a new instance.
 */
using System.ServiceModel.Channels;
using System.Text;
using System.Net;

using Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.CustomChannel.WS_Security;
using Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.Spec.HTTPDigest;
using Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.MTOM;


namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.ONVIF
{
	//--------------------

	//--------------------
	public	sealed class	ONVIFBinding : CustomBinding
	{
		#region	変数

		/// <summary>
		/// Only the constructor assigns this, always to HTTP, and there is no setter, so Scheme and
		/// CreateElements always take their HTTP branch.
		/// </summary>
		private	ONVIF_PortType							_portType;  /// http or https
		/// <summary>
		/// Bit flags that can be combined; each test below ANDs with one member and compares the
		/// result to it, for example TLS | WSSecurity passes both the TLS and the WS-Security test.
		/// </summary>
		private	ONVIF_SecurityMode						_securityMode;
		private	MessageVersion							_soapversion;
		private	ONVIF_TLSMode							_tlsmode;

		private	WSSecurityInfo							_secinfo;
		private	BinaryDataSendedEventHandler			_BeforeBinarySendedEvent;	//イベント通知
		private	BinaryDataRecievedEventHandler			_AfterBinaryDataRecievedEvent;	//イベント通知

		private	HttpsTransportBindingElement			_httpsBE;
		private	CustomMessageType						_envelopNS;
		private	ONVIF_EncodingMode						_encodingmode;
		private	int										_maxReceivedMessageSize;
		private	HTTPDigestInfo							_digestinfo;

		private	bool									_iskeepalive;



		/// <summary>
		/// Static, so one value is shared by every binding in the process; it starts as Unused.
		/// </summary>
		private	static HttpStatusCode					_latestStatusCode = HttpStatusCode.Unused;

		#endregion

		#region プロパティ

		public	ONVIF_PortType							PortType		{	get	{	return	_portType;	} }
		public	ONVIF_SecurityMode						SecurityMode	{	get	{	return	_securityMode;	}	set	{	_securityMode	=	value;	} }
		public	MessageVersion							MessageVersion	{	get	{	return	_soapversion;	}	set	{	_soapversion	=	value;	} }
		public	WSSecurityInfo							WSSecurityInfomation { get { return _secinfo; } set { _secinfo = value; } }
		public	BinaryDataSendedEventHandler			BeforeBinarySendedEvent			{	get	{	return	_BeforeBinarySendedEvent;	}	set	{	_BeforeBinarySendedEvent	=	value;	} }
		public	BinaryDataRecievedEventHandler			AfterBinaryDataRecievedEvent	{	get	{	return	_AfterBinaryDataRecievedEvent;	}	set	{	_AfterBinaryDataRecievedEvent	=	value;	} }
		public	ONVIF_TLSMode							TLSMode	{ get { return _tlsmode; } set { _tlsmode = value; } }

		public	HttpsTransportBindingElement			HTTPSBE { get { return _httpsBE; } set { _httpsBE = value; } }
		/// <summary>
		/// True whenever the TLS flag is set, whatever other flags are combined with it.
		/// </summary>
		public	bool									IsUseTLS { get { bool		b	=	false;	if (	(_securityMode & ONVIF_SecurityMode.TLS)	==	ONVIF_SecurityMode.TLS	){	b	=	true;	}	return	b; } }
		public	CustomMessageType						EnvelopeNS { get { return _envelopNS; } set { _envelopNS = value; } }
		public	ONVIF_EncodingMode						EncodingMode { get { return _encodingmode; } set { _encodingmode = value; } }
		public	int										MaxReceivedMessageSize { get { return _maxReceivedMessageSize; } set { _maxReceivedMessageSize = value; } }
		public	HTTPDigestInfo							HTTPDigestInfomation { get { return _digestinfo; } set { _digestinfo = value; } }

		public	static	HttpStatusCode					LatestStatusCode { get { return _latestStatusCode; } set { _latestStatusCode = value; } }

		public	bool									IsKeepAlive { get { return _iskeepalive; } set { _iskeepalive = value; } }


		#endregion

		#region コンストラクタ
		//--------------------
		public	ONVIFBinding(	BinaryDataSendedEventHandler		BeforeBinarySendedEvent,
								BinaryDataRecievedEventHandler		AfterBinaryDataRecievedEvent
								) : base()
		{
			_portType	=	ONVIF_PortType.HTTP;
			_securityMode	=	ONVIF_SecurityMode.None;
			_soapversion	=	MessageVersion.Soap12;
			_secinfo	=	new	WSSecurityInfo();

			_BeforeBinarySendedEvent	=	BeforeBinarySendedEvent;
			_AfterBinaryDataRecievedEvent	=	AfterBinaryDataRecievedEvent;

			_httpsBE	=	new	HttpsTransportBindingElement();
			_tlsmode	=	ONVIF_TLSMode.TLS1_0;

			_encodingmode	=	ONVIF_EncodingMode.Text;
			// 128 * 1024 = 131072 bytes, applied to whichever transport element CreateElements
			// adds.
			_maxReceivedMessageSize		=	(128	*	1024);
			_digestinfo		=	new	HTTPDigestInfo();
		}

		//--------------------
		public	ONVIFBinding() : this( null, null	)
		{
		}

		//--------------------
		public	override	BindingElementCollection	CreateBindingElements()
		{
			return	CreateElements();
		}

		//--------------------
		public	override	string	Scheme
		{
			get
			{
				// Both switch branches yield "http", so the scheme is "http" for every port type.
				string		s	=	string.Empty;
				switch (_portType)
				{
					case ONVIF_PortType.HTTP:
						s	=	"http";
						break;
					default:
						s	=	"http";
						break;
				}
				return	s;
			}
		}

		/// <summary>
		/// Bindingのｺﾋﾟｰを生成
		/// Binding内のInnerChannel4WSSecurityはｺﾋﾟｰしない
		/// </summary>
		/// <param name="binding"></param>
		/// <returns></returns>
		public	static	ONVIFBinding	CloneBinding(ONVIFBinding binding)
		{
			// PortType is not copied because it has no setter; the new instance gets HTTP from the
			// constructor, which matches the only value any binding can hold.
			ONVIFBinding		clone	=	new	ONVIFBinding();
			clone.AfterBinaryDataRecievedEvent	=	binding.AfterBinaryDataRecievedEvent;
			clone.BeforeBinarySendedEvent		=	binding.BeforeBinarySendedEvent;

			clone.CloseTimeout		=	binding.CloseTimeout;
			clone.EncodingMode		=	binding.EncodingMode;
			clone.EnvelopeNS		=	binding.EnvelopeNS;
			// The clone is given the same HTTPS element object, so the two bindings share it, and
			// the settings CreateElements writes onto it apply to both.
			clone.HTTPSBE			=	binding.HTTPSBE;
			clone.MaxReceivedMessageSize	=	binding.MaxReceivedMessageSize;
			clone.MessageVersion	=	binding.MessageVersion;
			clone.Name				=	binding.Name;
			clone.Namespace			=	binding.Namespace;

			clone.OpenTimeout		=	binding.OpenTimeout;
			clone.ReceiveTimeout	=	binding.ReceiveTimeout;

			clone.SecurityMode		=	binding.SecurityMode;
			clone.SendTimeout		=	binding.SendTimeout;
			clone.TLSMode			=	binding.TLSMode;
			clone.WSSecurityInfomation	=	binding.WSSecurityInfomation;

			clone.HTTPDigestInfomation	=	binding.HTTPDigestInfomation;
			clone.IsKeepAlive		=	binding.IsKeepAlive;
			return	clone;
		}
		#endregion

		#region privateメソッド
		//--------------------
		private	BindingElementCollection	CreateElements()
		{
			// Gathers the names of the added elements in order, for one debug log line at the end.
			StringBuilder	logsb	=	new	StringBuilder();
			logsb.Append("[CreateElements]");
			BindingElementCollection	elements	=	new	BindingElementCollection();
			//Write	(Ws-Security)
			bool		wss	=	false;
			// The element is added only if the flag is set and the info is non-null; with the flag
			// set but the info null, it is skipped and wss stays false.
			if ( ((_securityMode & ONVIF_SecurityMode.WSSecurity)	==	ONVIF_SecurityMode.WSSecurity)  &&  _secinfo != null )
			{
				WSSecurityBindingElement	wsbe	=	new	WSSecurityBindingElement();
				wsbe.WSSecurityInfomation	=	_secinfo;
				// The first element added, so it sits at the top of the stack.
				elements.Add(wsbe);  //先頭に設定

				wss	=	true;
				logsb.Append("WSSecurityBE,");
			}


			//Write	(HTTPDigest)
			if ( ((_securityMode & ONVIF_SecurityMode.HTTPDigest)	==	ONVIF_SecurityMode.HTTPDigest)  && _digestinfo != null )
			{
				MyHTTPDigestBindingElement	httpdbe	=	new	MyHTTPDigestBindingElement();
				httpdbe.HTTPDigestInfomation	=	_digestinfo;
				elements.Add(httpdbe);

				logsb.Append("HTTPDigestBE,");
			}

			//Write	TextMessage
			CustomTextMessageBindingElement	textbe	=	new	CustomTextMessageBindingElement(	"UTF-8",
																							"application/soap+xml",
																							_soapversion,
																							_BeforeBinarySendedEvent,
																							_AfterBinaryDataRecievedEvent
																						);
			// OR-ing keeps the encoder's existing message-type flags and adds the envelope
			// namespace flags.
			textbe.CustomMessageType	|=	_envelopNS;
			if ( wss	)
			{
				// Tells the encoder that a WS-Security element precedes it, but only when that
				// element was really added above.
				textbe.CustomMessageType	|=	CustomMessageType.WSSecurity;
			}
			textbe.EncodingMode	=	_encodingmode;
			elements.Add(textbe);
			logsb.Append("CustomTextMessageBE,");


			//	Write	MTOM
			if ( _encodingmode == ONVIF_EncodingMode.MTOM )
			{
				MTOMBindingElement	mtombe	=	new	MTOMBindingElement();

				elements.Add(mtombe);
				logsb.Append("MTOMBE,");
			}


			/////////////////////////////////////////////////////////////////////////////////////////////
			//	Write	Transport
			HttpTransportBindingElement	transportbe	=	new	HttpTransportBindingElement();
			transportbe.MaxReceivedMessageSize	=	(long)_maxReceivedMessageSize;
			transportbe.KeepAliveEnabled		=	IsKeepAlive;

			// WCF_HTTPDigest turns on the transport's own Digest authentication. This is separate
			// from the custom HTTP digest element added earlier.
			if ( (_securityMode & ONVIF_SecurityMode.WCF_HTTPDigest)	==	ONVIF_SecurityMode.WCF_HTTPDigest  )
			{
				transportbe.AuthenticationScheme	=	AuthenticationSchemes.Digest;
			}
			switch (_portType)
			{
				case ONVIF_PortType.HTTP:
					// Example: TLS | WSSecurity with HTTPSBE set gives WSSecurityBE,
					// CustomTextMessageBE, HttpsTransportBE. If HTTPSBE has been set to null, the
					// plain HTTP transport is used instead.
					if ( IsUseTLS )
					{
						if ( _httpsBE	!=	null )
						{
							// Writes onto the stored HTTPS element itself, so every call leaves
							// the current size and auth settings on that shared object.
							_httpsBE.MaxReceivedMessageSize		=	this._maxReceivedMessageSize;
							if ( (_securityMode & ONVIF_SecurityMode.WCF_HTTPDigest)	==	ONVIF_SecurityMode.WCF_HTTPDigest  )
							{
								_httpsBE.AuthenticationScheme	=	AuthenticationSchemes.Digest;
							}
							elements.Add(_httpsBE);
							logsb.Append("HttpsTransportBE,");
						}
						else
						{
							elements.Add(transportbe);
							logsb.Append("HttpTransportBE,");
						}
					}
					else
					{
						elements.Add(transportbe);
						logsb.Append("HttpTransportBE,");
					}
					break;
				default:
					elements.Add(transportbe);
					logsb.Append("HttpTransportBE,");
					break;
			}

			// Logs the stack in order, for example
			// "[CreateElements]CustomTextMessageBE,HttpTransportBE," for the defaults.
			WSLIB_Log.DebugLog(logsb.ToString());
			return	elements;
		}
		#endregion
	}
}
