/*
 * Wraps an input session channel. It takes all input behaviour from the generic input wrapper it
 * derives from and adds only the Session member, which logs each read and returns the wrapped
 * channel's session.
 */
using System;
using System.ServiceModel.Channels;

namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.Spec.HTTPDigest
{
    internal sealed class MyHTTPDigestInputSessionChannel : MyHTTPDigestInputChannel<IInputChannel>, IInputSessionChannel
    {
        /// <summary>
        /// 大元になるセッションチャンネル
        /// </summary>
        IInputSessionChannel _innerSessionChannel;

        /// <summary>
        /// デバッグ用文字列
        /// </summary>
        String _outputtext;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="channelManagerBase"></param>
        /// <param name="innerChannel"></param>
        /// <param name="outputtext"></param>
        internal MyHTTPDigestInputSessionChannel(ChannelManagerBase channelManagerBase, IInputSessionChannel innerChannel, String outputtext) :
            base(channelManagerBase, innerChannel, outputtext)
        {
            _outputtext = string.Format("{0} CHANNEL: MyHTTPDigestInputSessionChannel", outputtext);
            WSLIB_Log.DebugLog("ctor:" + _outputtext);

            // The same inner channel goes to the base typed as IInputChannel. This typed copy is
            // kept so Session can reach the session member.
            _innerSessionChannel = innerChannel;
        }

        #region IInputSessionChannel メンバ

        /// <summary>
        /// 入力セッションを取得します。
        /// </summary>
        public IInputSession Session
        {
            get {
                WSLIB_Log.DebugLog("Session:" + _outputtext);
                return _innerSessionChannel.Session;
            }
        }

        #endregion
    }
}
