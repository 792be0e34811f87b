/*
 * Adds the output Session member on top of the request wrapper so a session-based request channel
 * can be wrapped. It passes no HTTPDigestInfo to the base. HTTPDigestInfomation has to be assigned
 * before Request is called, since Request reads it directly.
 */
using System;
using System.ServiceModel.Channels;

namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.Spec.HTTPDigest
{
    /// <summary>
    /// 要求セッションチャンネルの実装クラス
    /// </summary>
    internal sealed class MyHTTPDigestRequestSessionChannel : MyHTTPDigestRequestChannel, IRequestSessionChannel
    {
        /// <summary>
        /// 大元になる要求セッションチャンネル
        /// </summary>
        IRequestSessionChannel _innerSessionChannel;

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
        internal MyHTTPDigestRequestSessionChannel(ChannelManagerBase channelManagerBase, IRequestSessionChannel innerChannel, String outputtext) :
            base(channelManagerBase, innerChannel, outputtext, null)
        {
            _outputtext = string.Format("{0} CHANNEL: MyHTTPDigestRequestSessionChannel", outputtext);
            WSLIB_Log.DebugLog("ctor:" + _outputtext);

            // Kept typed as IRequestSessionChannel because the base holds the same channel as a
            // plain IRequestChannel without Session.
            _innerSessionChannel = innerChannel;
        }

        #region IRequestSessionChannel メンバ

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
