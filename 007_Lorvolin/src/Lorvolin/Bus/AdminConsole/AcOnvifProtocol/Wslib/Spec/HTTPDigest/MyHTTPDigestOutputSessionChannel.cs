/*
 * Adds the output Session member on top of the generic output wrapper so a session-based output
 * channel can be wrapped. Sends go through the base class, and Session is read from the wrapped
 * channel after a debug line.
 */
using System;
using System.ServiceModel.Channels;

namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.Spec.HTTPDigest
{
    /// <summary>
    /// MyHTTPDigestOutputSessionChannelの実装クラス
    /// </summary>
    internal sealed class MyHTTPDigestOutputSessionChannel : MyHTTPDigestOutputChannel<IOutputChannel>, IOutputSessionChannel
    {
        /// <summary>
        /// 大元になる出力セッションチャンネル
        /// </summary>
        IOutputSessionChannel _innerSessionChannel;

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
        internal MyHTTPDigestOutputSessionChannel(ChannelManagerBase channelManagerBase, IOutputSessionChannel innerChannel, String outputtext) :
            base(channelManagerBase, innerChannel, outputtext)
        {
            _outputtext = string.Format("{0} CHANNEL: MyHTTPDigestOutputSessionChannel", outputtext);
            WSLIB_Log.DebugLog("ctor:" + _outputtext);

            // Kept typed as IOutputSessionChannel because the base receives the same channel as
            // IOutputChannel, which has no Session.
            _innerSessionChannel = innerChannel;
        }

        #region IOutputSessionChannel メンバ

        public IOutputSession Session
        {
            get
            {
                WSLIB_Log.DebugLog("Session:" + _outputtext);
                return _innerSessionChannel.Session;
            }
        }

        #endregion
    }
}
