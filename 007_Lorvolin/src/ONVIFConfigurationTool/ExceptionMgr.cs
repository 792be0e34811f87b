/*
 * Sorts exceptions from ONVIF web service calls into timeouts, authorization failures and other
 * errors, turns them into log text, and reports that text through the static LogEvent.
 * ChkWSExceptionFunc is the entry point: it optionally logs first, then always rethrows timeouts,
 * turns security errors and SOAP faults with code Sender and subcode NotAuthorized into
 * AuthException, and rethrows the rest only when asked. A SOAP fault can arrive as a
 * FaultException or inside a ProtocolException whose inner WebException still holds the raw SOAP
 * 1.2 response. ConvertSOAPFault parses that body so the same fault-code check and log format
 * apply to both forms. The class holds no state besides the event subscribers and cannot be
 * instantiated.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.ServiceModel.Channels;
using System.Threading;
using System.Text;
using System.IO;
using System.Xml;
using System.Net;
using Lorvolin.Bus.AdminConsole.AcOnvifProtocol;

namespace ONVIFConfigurationTool
{
    /// <summary>
    /// Web Service exception manager
    /// </summary>
    public class ExceptionMgr
    {
        #region log event

        /// <summary>
        /// IsAuthException requires this code and the subcode below together, compared
        /// case-sensitively.
        /// </summary>
        public const string AUTHEXCEPTION_CODE = "Sender";
        public const string AUTHEXCEPTION_SUBCODE = "NotAuthorized";

        /// <summary>
        /// Every log message from this class leaves through this static event. When nothing is
        /// subscribed, the message is simply dropped.
        /// </summary>
        public static event LogEventHandler LogEvent;
        private static void OnLogEvent(string logmsg)
        {
            // The second argument is always false for messages raised here.
            LogEvent?.Invoke(logmsg, false);
        }

        #endregion log event

        /// <summary>
        /// The constructor is private, so the class is only used through its static members.
        /// </summary>
        private ExceptionMgr()
        {
        }

        #region check exception

        /// <summary>
        /// Check web service exception
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="isThrow"></param>
        /// <param name="isLog"></param>
        public static void ChkWSExceptionFunc(Exception ex, bool isThrow, bool isLog)
        {
            if (ex == null)
            {
                // A null exception is treated as a caller error and raised, not ignored.
                throw new ArgumentNullException();
            }

            if (isLog)
            {
                // Logging happens before any throw, so the message is written even when the method
                // then raises.
                WriteLogWSException(ex);
            }

            if (ex is System.TimeoutException)
            {
                // Timeouts are rethrown whatever isThrow says, so callers always see them.
                throw ex;
            }
            else if (ex is MessageSecurityException)
            {
                // Security failures always become AuthException with the original as the inner
                // exception, regardless of isThrow.
                throw new AuthException(ex.Message, ex);
            }
            else if (ex is FaultException)
            {
                // Only an authorization fault is raised unconditionally. Any other SOAP fault
                // depends on isThrow.
                if (IsAuthException((FaultException)ex))
                {
                    throw new AuthException(ex.Message, ex);
                }
                else if (isThrow)
                {
                    throw ex;
                }
            }
            else if (ex is ProtocolException)
            {
                // The fault is recovered from the HTTP response body. If that fails, fault is null
                // and only isThrow decides what happens.
                FaultException fault = ConvertSOAPFault(ex as ProtocolException);
                if (fault != null && IsAuthException(fault))
                {
                    throw new AuthException(ex.Message, ex);
                }
                else if (isThrow)
                {
                    throw ex;
                }
            }
            else if (isThrow)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Check web service exception
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="isThrow"></param>
        public static void ChkWSExceptionWithNoLog(Exception ex, bool isThrow)
        {
            // Applies the same classification and throwing rules without writing a log entry
            // first.
            ChkWSExceptionFunc(ex, isThrow, false);
        }

        /// <summary>
        /// Check web service exception
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="isThrow"></param>
        public static void ChkWSException(Exception ex, bool isThrow)
        {
            ChkWSExceptionFunc(ex, isThrow, true);
        }

        #endregion check exception

        #region log

        /// <summary>
        /// Output log from web service exception
        /// </summary>
        /// <param name="ex"></param>
        public static void WriteLogWSException(Exception ex)
        {
            string logMsg = string.Empty;

            if (ex == null)
            {
                return;   
            }
                        
            // ThreadAbortException leaves logMsg empty, so nothing is logged for it.
            if (ex is ThreadAbortException)
            {
                ; //Nothing to write log 
            }
            else if (ex is System.TimeoutException)
            {
                logMsg = "Timeout Error:" + ex.Message;
            }
            else if (ex is MessageSecurityException)
            {
                logMsg = "Authorization Error:" + ex.Message;
            }
            else if (ex is FaultException)
            {
                logMsg = GetSOAPFaultLog((FaultException)ex);
            }
            else if (ex is ProtocolException)
            {
                // A ProtocolException whose response carries a SOAP fault is logged in the same
                // format as a FaultException. Otherwise its own message is logged with a Protocol
                // Error prefix.
                FaultException fault = ConvertSOAPFault(ex as ProtocolException);
                if (fault != null)
                {
                    logMsg = GetSOAPFaultLog(fault);
                }
                else
                {
                    logMsg = "Protocol Error:" + ex.Message;
                }
            }
            else
            {
                logMsg = "Error:" + ex.Message;
            }

            if (!string.IsNullOrEmpty(logMsg))
            {
                OnLogEvent(logMsg);
            }
        }

        /// <summary>
        /// Output log from exception
        /// </summary>
        /// <param name="ex"></param>
        public static void WriteLogException(Exception ex)
        {
            string logMsg = string.Empty;

            // A null exception leaves the message empty, so no event is raised.
            if (ex != null)
            {
                logMsg = "Error:" + ex.Message;
            }

            if (!string.IsNullOrEmpty(logMsg))
            {
                OnLogEvent(logMsg);
            }
        }

        /// <summary>
        /// Output log from logmsg
        /// </summary>
        /// <param name="logmsg"></param>
        public static void WriteLogMSG(string logmsg)
        {
            if (!string.IsNullOrEmpty(logmsg))
            {
                OnLogEvent(logmsg);
            }
        }

        #endregion log

        #region get exception message

        /// <summary>
        /// Exception から エラーメッセージを取得する。
        /// Get the error message from the exception.
        /// </summary>
        /// <param name="ex"></param>
        /// <returns></returns>
        public static string GetWSException(Exception ex)
        {
            // Builds the same text as WriteLogWSException and also raises LogEvent with it, so
            // calling both for one exception logs the message twice. Returns empty for
            // ThreadAbortException.
            string logMsg = string.Empty;

            if (ex is ThreadAbortException)
            {
                ; //Nothing to write log 
            }
            else if (ex is System.TimeoutException)
            {
                logMsg = "Timeout Error:" + ex.Message;
            }
            else if (ex is MessageSecurityException)
            {
                logMsg = "Authorization Error:" + ex.Message;
            }
            else if (ex is FaultException)
            {
                logMsg = GetSOAPFaultLog((FaultException)ex);
            }
            else if (ex is ProtocolException)
            {
                FaultException fault = ConvertSOAPFault(ex as ProtocolException);
                if (fault != null)
                {
                    logMsg = GetSOAPFaultLog(fault);
                }
                else
                {
                    logMsg = "Protocol Error:" + ex.Message;
                }
            }
            else
            {
                logMsg = "Error:" + ex.Message;
            }

            if (!string.IsNullOrEmpty(logMsg))
            {
                OnLogEvent(logMsg);
            }

            return logMsg;
        }

        /// <summary>
        /// Get Log from soap fault
        /// </summary>
        /// <param name="soapfault"></param>
        /// <returns></returns>
        private static string GetSOAPFaultLog(FaultException soapfault)
        {
            string logMsg = string.Empty;

            if (soapfault != null)
            {
                try
                {
                    // Any exception from here on is swallowed and the method returns empty,
                    // because logMsg is only assigned at the end of this block.
                    MessageFault msgfault = soapfault.CreateMessageFault();

                    if (msgfault != null)
                    {
                        string code = string.Empty;
                        string subcode = string.Empty;
                        string subcode2 = string.Empty;
                        string reason = string.Empty;
                        string detail = string.Empty;



                        if (msgfault.Code != null)
                        {
                            // For example, a fault with code Sender, subcode NotAuthorized and
                            // reason "denied" produces "SOAP
                            // Fault:Code=Sender,SubCode1=NotAuthorized,Reason=denied".
                            code = msgfault.Code.Name; //Sender

                            if (msgfault.Code.SubCode != null)
                            {
                                subcode = msgfault.Code.SubCode.Name; // NotAuthorized

                                if (msgfault.Code.SubCode.SubCode != null)
                                {
                                    subcode2 = msgfault.Code.SubCode.SubCode.Name;
                                }
                            }

                            // Reason is only read when Code is present, so a fault without a code
                            // loses its reason in the log.
                            if (msgfault.Reason != null)
                            {
                                reason = msgfault.Reason.ToString();
                            }
                        }

                        if (msgfault.HasDetail)
                        {
                            try
                            {
                                // Detail is kept only when the reader is positioned on a Text
                                // element in the SOAP 1.2 envelope namespace. Any other detail
                                // shape, or a read error, leaves it empty without failing the
                                // whole log.
                                XmlDictionaryReader xdr = msgfault.GetReaderAtDetailContents();
                                if (string.Compare(xdr.LocalName, "Text") == 0 &&
                                    string.Compare(xdr.NamespaceURI, "http://www.w3.org/2003/05/soap-envelope") == 0)
                                {
                                    detail = xdr.ReadInnerXml();
                                }
                            }
                            catch
                            {
                                //nothing to do
                            }
                        }

                        StringBuilder sb = new StringBuilder();
                        sb.Append("SOAP Fault:");
                        // Code= is always written, even when the code is empty. The later parts
                        // appear only when they are non-empty.
                        sb.Append("Code=" + code);
                        if (!string.IsNullOrEmpty(subcode))
                        {
                            sb.Append(",SubCode1=" + subcode);
                        }
                        if (!string.IsNullOrEmpty(subcode2))
                        {
                            sb.Append(",SubCode2=" + subcode2);
                        }
                        if (!string.IsNullOrEmpty(reason))
                        {
                            sb.Append(",Reason=" + reason);
                        }
                        if (!string.IsNullOrEmpty(detail))
                        {
                            sb.Append(",Detail=" + detail);
                        }

                        logMsg = sb.ToString();
                    }
                    else
                    {
                        // When no MessageFault can be built, the exception's own message is used
                        // instead.
                        logMsg = soapfault.Message;
                    }
                }
                catch
                {
                }
            }

            // Guarantees a non-null return, so callers can test the result with IsNullOrEmpty.
            logMsg = (logMsg == null) ? string.Empty : logMsg;
            return logMsg;
        }

        /// <summary>
        /// Convert a soap 1.2 xml error response to a FaultException
        /// </summary>
        /// <param name="ex"></param>
        /// <returns></returns>
        private static FaultException ConvertSOAPFault(ProtocolException ex)
        {
            // Stays null on any failure, so callers fall back to treating the error as a plain
            // ProtocolException.
            FaultException fault = null;

            try
            {
                if (ex != null)
                {
                    WebException webEx = ex.InnerException as WebException;

                    if (webEx != null)
                    {
                        WebResponse response = webEx.Response;
                        if (response != null)
                        {
                            // The stream must support Length and Position. A stream that does not
                            // throws here, and the catch returns null.
                            Stream myStream = response.GetResponseStream();
                            if (myStream != null)
                            {
                                Byte[] buf = new Byte[myStream.Length];
                                myStream.Read(buf, 0, (int)myStream.Length);
                                // Rewinds after the read above so the XML reader starts at the
                                // beginning of the body.
                                myStream.Position = 0;

                                XmlReader reader = XmlReader.Create(myStream);
                                // The body is parsed as a SOAP 1.2 message with int.MaxValue as
                                // the size limit. A body that is not a SOAP 1.2 fault throws and
                                // yields null.
                                MessageFault msgfault = MessageFault.CreateFault(Message.CreateMessage(reader, int.MaxValue, MessageVersion.Soap12), int.MaxValue);
                                fault = new FaultException(msgfault);
                            }
                        }
                    }
                }
            }
            catch
            {
                fault = null;
            }

            return fault;
        }

        /// <summary>
        /// Check AuthException
        /// </summary>
        /// <param name="soapfault"></param>
        /// <returns></returns>
        private static bool IsAuthException(FaultException soapfault)
        {
            bool ret = false;

            try
            {
                if (soapfault != null)
                {
                    MessageFault msgfault = soapfault.CreateMessageFault();
                    if (msgfault != null)
                    {
                        string code = string.Empty;
                        string subcode = string.Empty;
                        if (msgfault.Code != null)
                        {
                            code = msgfault.Code.Name; //Sender
                            if (msgfault.Code.SubCode != null)
                            {
                                subcode = msgfault.Code.SubCode.Name; // NotAuthorized
                                // Both code and subcode must be present and match exactly. A
                                // second-level subcode is not examined.
                                if (!string.IsNullOrEmpty(code) && !string.IsNullOrEmpty(subcode) &&
                                    string.Compare(code, AUTHEXCEPTION_CODE) == 0 &&
                                    string.Compare(subcode, AUTHEXCEPTION_SUBCODE) == 0)
                                {
                                    ret = true;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            // Any error while reading the fault counts as "not an authorization failure".
            return ret;
        }

        #endregion get exception message
    }
}
