/*
 * Polls a network camera's get_io2 CGI for alarm state and copies it into the shared
 * CameraAlarmData singleton, which is then passed to the current view model's alarm lamp.
 * BeginGetResponse starts a background watchdog thread that pings the camera every second. It then
 * sends an HTTP 1.0 request with the camera credentials and blocks its caller until that request's
 * ManualResetEvent is set. The response is read asynchronously in 1024-byte chunks: RespCallback
 * starts the first read, and each ReadCallBack starts the next read before parsing key=value lines
 * through SetCameraAlarmData and refreshing the lamp. The event is set when the stream ends, when
 * a callback fails, when a newer BeginGetResponse replaces it, or when EndGetResponse closes the
 * process; when a ping succeeds after a failed one, Restart reissues the request, guarded by the
 * IsClose and IsRestarting flags shared by the watchdog and the callbacks.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

using System;
using System.Net;
using System.Text;
using System.Threading;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    /// <summary>
    /// 走行画面でAlarm機能ヘルパーのクラス
    /// </summary>
    public class CameraAlarmProcess
    {
        #region prv フィールド

        /// <summary>
        /// 走行画面でAlarm機能スレッド
        /// </summary>
        Thread AlarmThread;

        #endregion prv フィールド

        #region prv プロパティ

        /// <summary>
        /// Get 走行画面でAlarm機能ヘルパーのバインド
        /// </summary>
        private byte[] BufferRead
        {
            get;
            set;
        }

        /// <summary>
        /// Get or Set 走行画面でAlarm機能ヘルパーのバインド
        /// </summary>
        private EnlargeThumbnailViewModel ViewMode
        {
            // Set only by BeginGetResponse; EndGetResponse, ShowCameraAlarmLamp and Restart
            // dereference it, so BeginGetResponse has to run first.
            get;
            set;
        }

        /// <summary>
        /// IAsyncResult of the latest BeginGetResponse; its AsyncWaitHandle is the handle given to
        /// the 3000 ms wait registration.
        /// </summary>
        private IAsyncResult result//メソード内部メンバ
        {
            get;
            set;
        }

        /// <summary>
        /// Get or Set 走行画面でAlarm機能ヘルパーのバインド
        /// </summary>
        private IAsyncResult asyncRes
        {
            // IAsyncResult of the first BeginRead, started in RespCallback; CloseCallBack hands it
            // to EndRead.
            get;
            set;
        }

        /// <summary>
        /// Get or Set 走行画面でAlarm機能ヘルパーのバインド
        /// </summary>
        private IAsyncResult asynchronousResult
        {
            // IAsyncResult of each follow-up BeginRead started from ReadCallBack, overwritten on
            // every chunk.
            get;
            set;
        }

        /// <summary>
        /// Get or Set 走行画面でAlarm機能ヘルパーのバインド
        /// </summary>
        private RequestState requestState
        {
            // Reassigned from AsyncState at the start of each callback, so it refers to whichever
            // request's callback ran last.
            get;
            set;
        }

        /// <summary>
        /// Get or Set 走行画面でAlarm機能ヘルパーのバインド
        /// </summary>
        private System.IO.Stream responseStream
        {
            get;
            set;
        }

        /// <summary>
        /// Get or Set 走行画面でAlarm機能ヘルパーのバインド
        /// </summary>
        private HttpWebRequest httpWebRequest
        {
            get;
            set;
        }

        /// <summary>
        /// アラーム機能を閉ざすかチェック
        /// </summary>
        public bool IsClose
        {
            // Once true, the watchdog loop exits, ReadCallBack stops issuing reads and Restart
            // returns at once; no method here sets it back to false, so a later BeginGetResponse
            // still sends its request but starts no watchdog thread.
            get;
            set;
        }

        /// <summary>
        /// IP Address Is OK
        /// </summary>
        private bool IsPingOk = true;

        /// <summary>
        /// アラーム機能が再起動中かをチェック
        /// </summary>
        private bool IsRestarting;

        #endregion prv プロパティ

        #region pub Method

        /// <summary>
        /// Alarmの初期化
        /// </summary>
        public CameraAlarmProcess()
        {
        }

        /// <summary>
        /// Alarmの終了
        /// </summary>
        public void EndGetResponse()
        {
            try
            {
                // Set before releasing the waiter so the watchdog loop and ReadCallBack see the
                // close before BeginGetResponse's caller resumes.
                this.IsClose = true;
                this.ViewMode.AlarmAllDone.Set();

                if (this.AlarmThread != null)
                {
                    // Aborts only the watchdog created by the most recent BeginGetResponse; any
                    // exception in this method is logged and not rethrown.
                    this.AlarmThread.Abort();
                    this.AlarmThread = null;
                }
            }
            catch (Exception err)
            {
                LogHelper.WriteLog(err, "");
            }
        }

        /// <summary>
        /// Alarmの終了
        /// </summary>
        private void CloseCallBack()
        {
            // Completes the read tracked by asyncRes before closing, then closes and disposes both
            // the stream and the response and clears the fields.
            this.responseStream.EndRead(this.asyncRes);
            this.responseStream.Close();
            this.responseStream.Dispose();
            this.responseStream = null;

            this.requestState.response.Close();
            this.requestState.response.Dispose();
            this.requestState.response = null;
        }

        /// <summary>
        /// Alarmの開始
        /// </summary>
        /// <param name="io2Parameter">IOコマンドのパラメータ</param>
        /// <param name="viewMode">走行画面の内容</param>
        public void BeginGetResponse(string io2Parameter, EnlargeThumbnailViewModel viewMode)
        {
            try
            {
                this.AlarmThread = null;
                // Watchdog: once per second it pings the camera address and calls Restart when the
                // camera becomes reachable again after a failed ping.
                this.AlarmThread = new Thread(() =>
                {
                    try
                    {
                        // Ends the watchdog immediately when the passed view model holds no
                        // CameraAlarmProcess.
                        if (viewMode.CameraAlarmProcess == null)
                        {
                            return;
                        }

                        while (!this.IsClose)
                        {
                            Thread.Sleep(1000);
                            // The address is fetched from CameraParamDatas on every iteration.
                            if (HttpHelper.PingIpaddress(CameraParamDatas.GetHttpData().IpAddress))
                            {
                                // IsPingOk starts as true, so only a failure followed by a success
                                // triggers Restart; consecutive successes do nothing. Example:
                                // fail, fail, ok calls Restart once, on the third iteration.
                                if (!this.IsPingOk)
                                {
                                    this.IsPingOk = true;
                                    // Skipped while a restart is in progress; IsRestarting is
                                    // cleared when a chunk arrives or a callback fails.
                                    if (!this.IsRestarting)
                                    {
                                        this.Restart();
                                    }
                                }
                            }
                            else
                            {
                                this.IsPingOk = false;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        LogHelper.WriteLog(e, "");
                    }
                });

                // A thread just created is Unstarted, not Running, so in practice this starts the
                // watchdog whenever IsClose is false; as a background thread it does not keep the
                // process alive.
                if (!this.AlarmThread.ThreadState.Equals(System.Threading.ThreadState.Running) && !this.IsClose)
                {
                    this.AlarmThread.IsBackground = true;
                    this.AlarmThread.Start();
                }

                // Restart and ShowCameraAlarmLamp read this field, while the watchdog reads the
                // viewMode parameter captured by its lambda.
                this.ViewMode = viewMode;
                // Any caller still waiting on the previous event is released first.
                if (this.ViewMode.AlarmAllDone != null)
                {
                    this.ViewMode.AlarmAllDone.Set();
                }

                // A new unsignaled event for this request; the WaitOne below blocks until a
                // callback, EndGetResponse or the next BeginGetResponse sets it.
                this.ViewMode.AlarmAllDone = new ManualResetEvent(false);

                // The URL is NetworkTP + IpAddress + ':' + HttpPort + '//cgi-bin/get_io2?' +
                // io2Parameter; with the restart parameter it ends in
                // 'get_io2?format=3&mode=monitor&alm_mask=1&interval=15'.
                var httpData = CameraParamDatas.GetHttpData();
                var strbr = new StringBuilder();
                strbr.Append(httpData.NetworkTP);
                strbr.Append(httpData.IpAddress);
                strbr.Append(":");
                strbr.Append(httpData.HttpPort);
                strbr.Append("/");
                strbr.Append("/cgi-bin/");
                strbr.Append("get_io2?");
                strbr.Append(io2Parameter);

                // The request is stored on the view model rather than on this object; the wait
                // registration below receives it as its state object.
                viewMode.AlarmHttpWebRequest = (HttpWebRequest)WebRequest.Create(strbr.ToString());
                // Credentials and URL both come from the same GetHttpData result.
                viewMode.AlarmHttpWebRequest.Credentials = new NetworkCredential(httpData.UserName, httpData.Password);
                viewMode.AlarmHttpWebRequest.ProtocolVersion = Version.Parse("1.0");

                var httpState = new RequestState();
                // httpState travels as AsyncState to RespCallback and then to each ReadCallBack,
                // carrying the request, the read buffer and the event to set.
                httpState.request = viewMode.AlarmHttpWebRequest;
                // Each request keeps its own event, so callbacks of an earlier request release
                // only that request's waiter.
                httpState.allDone = this.ViewMode.AlarmAllDone;
                this.result = viewMode.AlarmHttpWebRequest.BeginGetResponse(new AsyncCallback(this.RespCallback), httpState);

                // Watches the response's wait handle for up to 3000 ms, once only; TimeoutCallback
                // has an empty body, so neither a timeout nor a completion acts on the request
                // here.
                ThreadPool.RegisterWaitForSingleObject(
                    this.result.AsyncWaitHandle,
                    new WaitOrTimerCallback(this.TimeoutCallback),
                    viewMode.AlarmHttpWebRequest,
                    3000,
                    true);

                // Blocks the caller until the event is set: at end of stream, on a callback error,
                // by EndGetResponse or by a later BeginGetResponse; while the camera keeps the
                // stream open, the caller keeps waiting.
                httpState.allDone.WaitOne();
                if (httpState.response != null)
                {
                    // response is set by RespCallback and stays null when the request failed
                    // before a response arrived.
                    httpState.response.Close();
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, "");
            }
        }

        #endregion pub Method

        #region prv Method

        /// <summary>
        /// タイムアウトのイベント
        /// </summary>
        /// <param name="state">状態</param>
        /// <param name="timedOut">タイムアウト</param>
        private void TimeoutCallback(object state, bool timedOut)
        {
        }

        /// <summary>
        /// リースポンスのイベント
        /// </summary>
        /// <param name="asynchronousResult">非同期得る</param>
        private void RespCallback(IAsyncResult asynchronousResult)
        {
            try
            {
                // Runs when the response arrives; any failure, including an error status that
                // HttpWebRequest.EndGetResponse raises as a WebException, goes to the catch.
                this.requestState = (RequestState)asynchronousResult.AsyncState;
                this.httpWebRequest = this.requestState.request;
                this.requestState.response = (HttpWebResponse)this.httpWebRequest.EndGetResponse(asynchronousResult);
                this.responseStream = this.requestState.response.GetResponseStream();
                this.requestState.streamResponse = this.responseStream;

                // First read into the request's own 1024-byte buffer; ReadCallBack then keeps the
                // chain going one read at a time.
                this.asyncRes = this.responseStream.BeginRead(
                                    this.requestState.BufferRead,
                                    0,
                                    AppConsts.BUFFER_SIZE_1024,
                                    new AsyncCallback(this.ReadCallBack),
                                    this.requestState);
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, "");
                // Releases the BeginGetResponse caller and clears IsRestarting; Restart runs again
                // only after the watchdog sees a failed ping followed by a successful one.
                ManualResetEvent allDone = ((RequestState)asynchronousResult.AsyncState).allDone;
                if (allDone != null)
                {
                    allDone.Set();
                }

                this.IsRestarting = false;
            }
        }

        /// <summary>
        /// 読み取りのイベント
        /// </summary>
        /// <param name="asyncResult">非同期得る</param>
        private void ReadCallBack(IAsyncResult asyncResult)
        {
            try
            {
                this.requestState = (RequestState)asyncResult.AsyncState;

                // After EndGetResponse the chain stops here without EndRead and without setting
                // the event, which EndGetResponse has already set.
                if (this.IsClose)
                {
                    return;
                }

                this.responseStream = this.requestState.streamResponse;

                // EndRead returns the byte count; zero means the camera closed the stream.
                int read = this.responseStream.EndRead(asyncResult);

                if (read > 0)
                {
                    // Cleared first, so requestData holds only this chunk; nothing is carried over
                    // between reads, and each chunk of up to 1024 bytes is parsed on its own.
                    this.requestState.requestData.Clear();
                    this.requestState.requestData.Append(Encoding.ASCII.GetString(this.requestState.BufferRead, 0, read));
                    string chunkText = this.requestState.requestData.ToString();

                    // The next read starts before this chunk is parsed, so parsing overlaps the
                    // next network read. The chunk text is copied first, so the next read does not
                    // change it.
                    this.asynchronousResult = this.responseStream.BeginRead(
                        this.requestState.BufferRead, 0, AppConsts.BUFFER_SIZE_1024, new AsyncCallback(this.ReadCallBack), this.requestState);

                    StringBuilder sb = new StringBuilder(chunkText);

                    // Any received data counts as a completed restart.
                    this.IsRestarting = false;
                    // The chunk is parsed only if 'true' appears somewhere in it,
                    // case-insensitively; a chunk holding only false or none values changes
                    // nothing.
                    if (sb != null && sb.ToString().ToLower().Contains("true"))
                    {
                        // Splitting on '\r' and '\n' as separate characters yields an empty entry
                        // between each pair; empty entries match neither test below and are
                        // skipped.
                        string[] vals = sb.ToString().Split("\r\n".ToCharArray());
                        foreach (string str in vals)
                        {
                            // Example: 'Terminal1=True' is stored, while 'motiondetect_ch2=false'
                            // matches neither test and is skipped, so false flags are skipped
                            // rather than cleared.
                            if (str.ToLower().Contains("true"))
                            {
                                this.SetCameraAlarmData(str.Trim());
                                continue;
                            }

                            // alarm_object and audio_classification lines carry text values rather
                            // than true, so they are taken whenever they contain neither 'false'
                            // nor 'none'.
                            if ((str.ToLower().IndexOf("alarm_object") >= 0 && !str.ToLower().Contains("false") && !str.ToLower().Contains("none")) ||
                               (str.ToLower().IndexOf("audio_classification") >= 0 && !str.ToLower().Contains("false") && !str.ToLower().Contains("none")))
                            {
                                this.SetCameraAlarmData(str.Trim());
                                continue;
                            }
                        }

                        // The lamp is refreshed once per parsed chunk, after all its lines are
                        // stored.
                        this.ShowCameraAlarmLamp();
                    }
                }
                else
                {
                    // End of stream: the stream is closed and the BeginGetResponse caller is
                    // released, which then closes the response.
                    this.responseStream.Close();

                    ManualResetEvent allDone = ((RequestState)asyncResult.AsyncState).allDone;
                    if (allDone != null)
                    {
                        allDone.Set();
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, "");

                // Also reached when SetCameraAlarmData gets a line without '=' and temp[1] throws;
                // the waiter is released and IsRestarting cleared as in RespCallback.
                ManualResetEvent allDone = ((RequestState)asyncResult.AsyncState).allDone;
                if (allDone != null)
                {
                    allDone.Set();
                }

                this.IsRestarting = false;
            }
        }

        /// <summary>
        /// AlarmLampの表示
        /// </summary>
        private void ShowCameraAlarmLamp()
        {
            try
            {
                // Passes the shared CameraAlarmData singleton, which SetCameraAlarmData fills, to
                // whatever view model GetCurrentViewModel returns.
                this.ViewMode.GetCurrentViewModel().ShowCameraAlarmLamp(CameraAlarmData.Instance);
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, "");
            }
        }

        /// <summary>
        /// Alarmデータのセット
        /// </summary>
        /// <param name="val">データ</param>
        private void SetCameraAlarmData(string val)
        {
            if (string.IsNullOrEmpty(val))
            {
                return;
            }

            // temp[0] is the key and temp[1] the text up to any second '='; a line without '='
            // throws on temp[1].
            string[] temp = val.Trim().Split("=".ToCharArray());
            // Keys are matched by case-insensitive substring in this order, so the first matching
            // branch wins, and 'alarm_object' is tested before 'object', which it contains.
            // Example: 'Motiondetect_CH3=on' sets MotiondetectDic[CH3] to true.
            if (temp[0].ToLower().IndexOf("terminal1") >= 0)
            {
                // Terminal values and AudioClassification are stored as raw text, while the flag
                // keys go through StringToBool.
                CameraAlarmData.Instance.Terminal1 = temp[1];
            }
            else if (temp[0].ToLower().IndexOf("terminal2") >= 0)
            {
                CameraAlarmData.Instance.Terminal2 = temp[1];
            }
            else if (temp[0].ToLower().IndexOf("terminal3") >= 0)
            {
                CameraAlarmData.Instance.Terminal3 = temp[1];
            }
            else if (temp[0].ToLower().IndexOf("motiondetect") >= 0)
            {
                if (temp[0].ToLower().IndexOf("motiondetect_ch2") >= 0)
                {
                    CameraAlarmData.Instance.MotiondetectDic[CameraChannelNoT.CH2] = this.StringToBool(temp[1]);
                }
                else if (temp[0].ToLower().IndexOf("motiondetect_ch3") >= 0)
                {
                    CameraAlarmData.Instance.MotiondetectDic[CameraChannelNoT.CH3] = this.StringToBool(temp[1]);
                }
                else if (temp[0].ToLower().IndexOf("motiondetect_ch4") >= 0)
                {
                    CameraAlarmData.Instance.MotiondetectDic[CameraChannelNoT.CH4] = this.StringToBool(temp[1]);
                }
                else
                {
                    // Any motiondetect key without _ch2, _ch3 or _ch4, such as 'motiondetect' or
                    // 'motiondetect_ch1', goes to CH1; scenechange, intruder, loitering,
                    // direction, alarm_object and crossline use the same fallback.
                    CameraAlarmData.Instance.MotiondetectDic[CameraChannelNoT.CH1] = this.StringToBool(temp[1]);
                }
            }
            else if (temp[0].ToLower().IndexOf("audiodetect") >= 0)
            {
                CameraAlarmData.Instance.Audiodetect = this.StringToBool(temp[1]);
            }
            else if (temp[0].ToLower().IndexOf("audio_classification") >= 0)
            {
                CameraAlarmData.Instance.AudioClassification = temp[1];
            }
            else if (temp[0].ToLower().IndexOf("command") >= 0)
            {
                CameraAlarmData.Instance.Command = this.StringToBool(temp[1]);
            }
            else if (temp[0].ToLower().IndexOf("scenechange") >= 0)
            {
                if (temp[0].ToLower().IndexOf("scenechange_ch2") >= 0)
                {
                    CameraAlarmData.Instance.ScenechangeDic[CameraChannelNoT.CH2] = this.StringToBool(temp[1]);
                }
                else if (temp[0].ToLower().IndexOf("scenechange_ch3") >= 0)
                {
                    CameraAlarmData.Instance.ScenechangeDic[CameraChannelNoT.CH3] = this.StringToBool(temp[1]);
                }
                else if (temp[0].ToLower().IndexOf("scenechange_ch4") >= 0)
                {
                    CameraAlarmData.Instance.ScenechangeDic[CameraChannelNoT.CH4] = this.StringToBool(temp[1]);
                }
                else
                {
                    CameraAlarmData.Instance.ScenechangeDic[CameraChannelNoT.CH1] = this.StringToBool(temp[1]);
                }
            }
            else if (temp[0].ToLower().IndexOf("intruder") >= 0)
            {
                if (temp[0].ToLower().IndexOf("intruder_ch2") >= 0)
                {
                    CameraAlarmData.Instance.IntruderDic[CameraChannelNoT.CH2] = this.StringToBool(temp[1]);
                }
                else if (temp[0].ToLower().IndexOf("intruder_ch3") >= 0)
                {
                    CameraAlarmData.Instance.IntruderDic[CameraChannelNoT.CH3] = this.StringToBool(temp[1]);
                }
                else if (temp[0].ToLower().IndexOf("intruder_ch4") >= 0)
                {
                    CameraAlarmData.Instance.IntruderDic[CameraChannelNoT.CH4] = this.StringToBool(temp[1]);
                }
                else
                {
                    CameraAlarmData.Instance.IntruderDic[CameraChannelNoT.CH1] = this.StringToBool(temp[1]);
                }
            }
            else if (temp[0].ToLower().IndexOf("loitering") >= 0)
            {
                if (temp[0].ToLower().IndexOf("loitering_ch2") >= 0)
                {
                    CameraAlarmData.Instance.LoiteringDic[CameraChannelNoT.CH2] = this.StringToBool(temp[1]);
                }
                else if (temp[0].ToLower().IndexOf("loitering_ch3") >= 0)
                {
                    CameraAlarmData.Instance.LoiteringDic[CameraChannelNoT.CH3] = this.StringToBool(temp[1]);
                }
                else if (temp[0].ToLower().IndexOf("loitering_ch4") >= 0)
                {
                    CameraAlarmData.Instance.LoiteringDic[CameraChannelNoT.CH4] = this.StringToBool(temp[1]);
                }
                else
                {
                    CameraAlarmData.Instance.LoiteringDic[CameraChannelNoT.CH1] = this.StringToBool(temp[1]);
                }
            }
            else if (temp[0].ToLower().IndexOf("direction") >= 0)
            {
                if (temp[0].ToLower().IndexOf("direction_ch2") >= 0)
                {
                    CameraAlarmData.Instance.DirectionDic[CameraChannelNoT.CH2] = this.StringToBool(temp[1]);
                }
                else if (temp[0].ToLower().IndexOf("direction_ch3") >= 0)
                {
                    CameraAlarmData.Instance.DirectionDic[CameraChannelNoT.CH3] = this.StringToBool(temp[1]);
                }
                else if (temp[0].ToLower().IndexOf("direction_ch4") >= 0)
                {
                    CameraAlarmData.Instance.DirectionDic[CameraChannelNoT.CH4] = this.StringToBool(temp[1]);
                }
                else
                {
                    CameraAlarmData.Instance.DirectionDic[CameraChannelNoT.CH1] = this.StringToBool(temp[1]);
                }
            }
            else if (temp[0].ToLower().IndexOf("alarm_object") >= 0)
            {
                string alarmV = string.Empty;
                if (temp[0].ToLower().IndexOf("alarm_object_ch2") >= 0)
                {
                    // The stored text is the value followed by language string 60595 formatted
                    // with the channel number.
                    alarmV = temp[1] + string.Format(CommonFunc.GetLanguageStr(60595), "2");
                    CameraAlarmData.Instance.AlarmObjectDic[CameraChannelNoT.CH2] = alarmV;
                }
                else if (temp[0].ToLower().IndexOf("alarm_object_ch3") >= 0)
                {
                    alarmV = temp[1] + string.Format(CommonFunc.GetLanguageStr(60595), "3");
                    CameraAlarmData.Instance.AlarmObjectDic[CameraChannelNoT.CH3] = alarmV;
                }
                else if (temp[0].ToLower().IndexOf("alarm_object_ch4") >= 0)
                {
                    alarmV = temp[1] + string.Format(CommonFunc.GetLanguageStr(60595), "4");
                    CameraAlarmData.Instance.AlarmObjectDic[CameraChannelNoT.CH4] = alarmV;
                }
                else
                {
                    // For CH1 the channel suffix is added only on multi-camera setups; a single
                    // camera stores the bare value.
                    if (CameraParamDatas.IsMultiCamera())
                    {
                        alarmV = temp[1] + string.Format(CommonFunc.GetLanguageStr(60595), "1");
                    }
                    else
                    {
                        alarmV = temp[1];
                    }

                    CameraAlarmData.Instance.AlarmObjectDic[CameraChannelNoT.CH1] = alarmV;
                }
            }
            else if (temp[0].ToLower().IndexOf("object") >= 0)
            {
                // Reached only for keys containing 'object' but not 'alarm_object', since that
                // branch is tested first.
                CameraAlarmData.Instance.ObjectValue = this.StringToBool(temp[1]);
            }
            else if (temp[0].ToLower().IndexOf("crossline") >= 0)
            {
                if (temp[0].ToLower().IndexOf("crossline_ch2") >= 0)
                {
                    CameraAlarmData.Instance.CrosslineDic[CameraChannelNoT.CH2] = this.StringToBool(temp[1]);
                }
                else if (temp[0].ToLower().IndexOf("crossline_ch3") >= 0)
                {
                    CameraAlarmData.Instance.CrosslineDic[CameraChannelNoT.CH3] = this.StringToBool(temp[1]);
                }
                else if (temp[0].ToLower().IndexOf("crossline_ch4") >= 0)
                {
                    CameraAlarmData.Instance.CrosslineDic[CameraChannelNoT.CH4] = this.StringToBool(temp[1]);
                }
                else
                {
                    CameraAlarmData.Instance.CrosslineDic[CameraChannelNoT.CH1] = this.StringToBool(temp[1]);
                }
            }
            else if (temp[0].ToLower().IndexOf("sdrec") >= 0)
            {
                // Keys matching no branch leave CameraAlarmData unchanged.
                CameraAlarmData.Instance.Sdrec = this.StringToBool(temp[1]);
            }
        }

        /// <summary>
        /// 文字列をブルに変更する
        /// </summary>
        /// <param name="val">値</param>
        /// <returns>true or false</returns>
        private bool StringToBool(string val)
        {
            // Case-insensitive: 'false' and 'none' give false and any other text gives true.
            // Example: 'TRUE' and '1' give true, 'None' gives false.
            bool returnV = false;
            if ("false".Equals(val.ToLower()) || "none".Equals(val.ToLower()))
            {
                returnV = false;
            }
            else
            {
                returnV = true;
            }

            return returnV;
        }

        /// <summary>
        /// Alarm再起動
        /// </summary>
        private void Restart()
        {
            // Restart does nothing once IsClose is set or while another restart is in progress.
            if (this.IsClose)
            {
                return;
            }

            if (!this.IsRestarting)
            {
                Thread.Sleep(1000);
                // IsRestarting stays set until a chunk arrives or a callback fails, so the
                // watchdog cannot start a second restart meanwhile.
                this.IsRestarting = true;
                // BeginGetResponse blocks until the new request ends, so the watchdog thread that
                // called Restart waits here while the new watchdog started by that call takes
                // over.
                this.BeginGetResponse(
                    "format=3&mode=monitor&alm_mask=1&interval=15",
                    this.ViewMode);
            }
        }

        #endregion prv Method
    }

    /// <summary>
    /// Alarm機能のバッファ、ストリームなど
    /// </summary>
    internal class RequestState
    {
        /// <summary>
        /// State for one request, shared by RespCallback and ReadCallBack through AsyncState;
        /// allDone is the event its BeginGetResponse caller waits on.
        /// </summary>
        public StringBuilder requestData;
        public byte[] BufferRead;
        public HttpWebRequest request;
        public HttpWebResponse response;
        public System.IO.Stream streamResponse;
        public ManualResetEvent allDone;

        /// <summary>
        /// Alarm機能のバッファ、ストリーム初期化
        /// </summary>
        public RequestState()
        {
            // The buffer length equals the count passed to every BeginRead, so a read never
            // overruns it.
            this.BufferRead = new byte[AppConsts.BUFFER_SIZE_1024];
            this.requestData = new StringBuilder();
            this.request = null;
            this.streamResponse = null;
        }
    }
}
