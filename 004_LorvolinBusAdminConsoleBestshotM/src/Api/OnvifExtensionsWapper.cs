/*
 * Binds managed code to functions exported by OnvifExtensions.dll through Cdecl P/Invoke
 * declarations, and keeps four managed callback delegates in static fields. A caller first assigns
 * the wanted handlers to OnImage, OnPlayStatus, OnPlayStatusCB and OnError, then calls
 * RegisterListener, which hands each assigned handler to its native setter. A handler assigned
 * after that call does not reach the library until RegisterListener runs again. Native code holds
 * only a function pointer, so each delegate must stay referenced for as long as the library may
 * call it. The static fields keep that reference, and setting a registered field to null or to
 * another delegate drops it. No CharSet is named, so strings given to the setters are marshaled
 * with the default character set, and PlayLive also needs its ref status argument to be an
 * assigned int.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Api
{
    /// <summary>
    /// OnvifExtensions.dllのApiを参照するクラス
    /// </summary>
    public class OnvifExtensionsWapper
    {
        #region 共通定義

        /// <summary>画像データ受信時コールバック関数デリゲート</summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void IpSDKImageCallBack(int type, IntPtr bufferPtr, int size);

        /// <summary>再生ステータス監視リスナ用コールバック関数デリゲート</summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void IpSDKPlayStatusCallBack(int channel, int status);

        /// <summary>再生ステータス監視リスナ用2コールバック関数デリゲート</summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void IpSDKPlayStatusCBCallBack(int status);

        /// <summary>エラー状態監視リスナ用コールバック関数デリゲート</summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void IpSDKErrorCallBack(int error, string description);

        /// <summary>画像データ受信時コールバック関数</summary>
        public static IpSDKImageCallBack OnImage = null;

        /// <summary>再生ステータス監視リスナ用コールバック関数</summary>
        public static IpSDKPlayStatusCallBack OnPlayStatus = null;

        /// <summary>再生ステータス監視リスナ用コールバック関数2</summary>
        public static IpSDKPlayStatusCBCallBack OnPlayStatusCB = null;

        /// <summary>エラー状態監視リスナ用コールバック関数</summary>
        public static IpSDKErrorCallBack OnError = null;
        #endregion

        #region IPSDK RB9200 関数定義

        /// <summary>
        /// IPSDK初期化
        /// </summary>
        [DllImport("OnvifExtensions.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Initialization();

        /// <summary>
        /// IPSDK解放
        /// </summary>
        [DllImport("OnvifExtensions.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Release();

        /// <summary>
        /// 映像再生停止
        /// </summary>
        /// <returns>成功：0、失敗：0以外</returns>
        [DllImport("OnvifExtensions.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Stop();

        /// <summary>
        /// IPアドレス設定
        /// </summary>
        [DllImport("OnvifExtensions.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetIPAddr(string ip);

        /// <summary>
        /// デバイスタイプ指定
        /// </summary>
        [DllImport("OnvifExtensions.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetDeviceType(int deviceType);

        /// <summary>
        /// HTTPポート設定
        /// </summary>
        [DllImport("OnvifExtensions.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetHttpPort(int port);

        /// <summary>
        /// ユーザー名設定
        /// </summary>
        [DllImport("OnvifExtensions.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetUserName(string uname);

        /// <summary>
        /// パスワード設定
        /// </summary>
        [DllImport("OnvifExtensions.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetPassword(string password);

        /// <summary>
        /// ビデオ表示内中枠設定
        /// </summary>
        [DllImport("OnvifExtensions.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetVideoWindow(IntPtr graphy);

        /// <summary>
        /// 画像キャプチャ横サイズ初期設定
        /// </summary>
        [DllImport("OnvifExtensions.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetImageWidth(int width);

        /// <summary>
        /// 画像キャプチャ縦サイズ初期設定
        /// </summary>
        [DllImport("OnvifExtensions.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetImageHeight(int height);

        /// <summary>
        /// 伝送方式設定
        /// </summary>
        [DllImport("OnvifExtensions.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetStreamFormat(int format);

        /// <summary>
        /// JPEG画像サイズ設定
        /// </summary>
        [DllImport("OnvifExtensions.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetJPEGResolution(int resolution);

        /// <summary>
        /// MPEG4画像サイズ設定
        /// </summary>
        [DllImport("OnvifExtensions.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetMPEG4Resolution(int resolution);

        /// <summary>
        /// H264新電文画像サイズ設定
        /// </summary>
        [DllImport("OnvifExtensions.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetH264Resolution(int resolution);

        /// <summary>
        /// IP映像通信モード設定
        /// </summary>
        [DllImport("OnvifExtensions.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetInternetMode(int internetMode);

        /// <summary>
        /// セキュア通信モード設定
        /// </summary>
        [DllImport("OnvifExtensions.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetSecureCommunicationMode(int secureCommunicationMode);

        /// <summary>
        /// ビデオ消し
        /// </summary>
        [DllImport("OnvifExtensions.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ClearImage();

        /// <summary>
        /// IP映像オープン
        /// </summary>
        /// <returns>成功：0、失敗：0以外</returns>
        [DllImport("OnvifExtensions.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Open();

        /// <summary>
        /// ライブ映像再生
        /// </summary>
        /// <returns>成功：0、失敗：0以外</returns>
        [DllImport("OnvifExtensions.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PlayLive(int channel, ref int status, long mode);

        /// <summary>
        /// 最大チャンネル設定
        /// </summary>
        [DllImport("OnvifExtensions.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetDevMaxChannel(int maxChannel);

        /// <summary>
        /// エラーコールバック関数の設定
        /// </summary>
        [DllImport("OnvifExtensions.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetErrorListener(IpSDKErrorCallBack callback);

        /// <summary>
        /// 再生ステータス監視リスナ設定
        /// </summary>
        [DllImport("OnvifExtensions.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetPlayStatusListener(IpSDKPlayStatusCallBack callback);

        /// <summary>
        /// 画像データ受信時コールバック関数の設定
        /// </summary>
        [DllImport("OnvifExtensions.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetImageListener(IpSDKImageCallBack callback);

        /// <summary>
        /// 再生ステータス監視リスナ2設定
        /// </summary>
        [DllImport("OnvifExtensions.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetPlayStatusCBListener(IpSDKPlayStatusCBCallBack callback);
        #endregion

        #region 独自定義
        /// <summary>
        /// 顔を自動追従する時にミディアングレイ画像を埋め込んだ
        /// </summary>
        [DllImport("OnvifExtensions.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetPictureFitMode();
        /// <summary>
        /// イベント用コールバックの登録
        /// </summary>
        public static void RegisterListener()
        {
            // Each callback is registered only when its field is set, so a null field never
            // reaches a native setter, and this call does nothing for it. The int results of all
            // four setters are discarded, so this method gives the caller no sign that a
            // registration failed.
            if (OnError != null)
                SetErrorListener(OnError);
            // The per-channel status listener and the single-argument one registered below are
            // independent of each other. Either, both or neither may be set, and each goes to its
            // own native setter.
            if (OnPlayStatus != null)
                SetPlayStatusListener(OnPlayStatus);
            // OnImage receives the frame as a native pointer plus a size. A handler must therefore
            // read the bytes through marshaling, for example Marshal.Copy into a managed array of
            // that size, rather than treat the pointer as managed data.
            if (OnImage != null)
                SetImageListener(OnImage);
            // The OnPlayStatusCB delegate takes only a status and no channel, so a handler cannot
            // tell channels apart from its arguments.
            if (OnPlayStatusCB != null)
                SetPlayStatusCBListener(OnPlayStatusCB);
        }

        #endregion

    }

}
