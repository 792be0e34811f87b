/*
 * Hosts a camera live-view ActiveX control inside WPF and drives it from dependency properties.
 * The control instance comes from DrawGraphicsHelper.PsAPI. It is configured with connection data
 * from CameraParamDatas.GetHttpData and with the stream properties, then opened and started with
 * PlayLive, and PlayStatus becomes 1 only when PlayLive returns 0. Setting StopLivePlay to true
 * caches the receive bit rate in a static field and tears the control down through CtrlDispose.
 * Setting StartLivePlay to true rebuilds the control through ReLoadLiveControl using that cached
 * rate. Error, mouse, figure-area, audio and refresh events from the control are forwarded to
 * bound ICommand properties, and the drawing, clearing and reload paths act only after the Loaded
 * handler has set isLoaded.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Control {
    using AxIPROPSAPILib;
    using Lorvolin.Bus.AdminConsole.AcWpfControl;
    using Lorvolin.Bus.AdminConsole.ValraTra.Common;
    using Lorvolin.Bus.AdminConsole.ValraTra.Converts;
    using Lorvolin.Bus.AdminConsole.ValraTra.Data;
    using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
    using Lorvolin.Bus.AdminConsole.ValraTra.Model;
    using Lorvolin.Bus.AdminConsole.ValraTra.Services;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows;
    using System.Windows.Forms;
    using System.Windows.Input;
    using Microsoft.Win32;

    /// <summary>
    /// LiveControl.xaml の相互作用ロジック
    /// </summary>
    public partial class LiveControl : System.Windows.Forms.Integration.WindowsFormsHost {
        /// <summary>
        /// Because it is static, one value is shared by every LiveControl instance. The
        /// StopLivePlay callback writes it from DrawGraphicsHelper.GetVideoRcvBitRateEnable before
        /// disposing. The StartLivePlay callback passes it to ReLoadLiveControl, which writes it to
        /// VideoRcvBitRateEnable. It stays 0 until some instance has been stopped.
        /// </summary>
        private static int kbps = 0; // 前回にセットした旧値をバックアップしておく。

        /// <summary>
        /// Backing value for PlayStatus. It is set to 1 only after PlayLive returns 0, and reset to
        /// 0 by CtrlDispose once playback is stopped. CtrlDispose reads it to decide whether
        /// PlayControl, Close and ClearImage must run before teardown.
        /// </summary>
        private int m_PlayStatus;
        /// <summary>
        /// Set to true by the Loaded handler, after its null check, and again by ReLoadLiveControl.
        /// The StartDrawing and ClearBox callbacks and ReLoadLiveControl do nothing while it is
        /// false, so none of them touch the control before the first Loaded event. Nothing here
        /// sets it back to false.
        /// </summary>
        private bool isLoaded;
        /// <summary>
        /// The hosted ActiveX instance. CtrlDispose sets it to null, and from then on every
        /// callback that null-checks it returns quietly. It stays null until ReLoadLiveControl
        /// fetches a new instance from DrawGraphicsHelper.PsAPI(null).
        /// </summary>
        private AxipropsapiCtrl axipropsapiCtrl;

        #region "プロパティ定義"
        /// <summary>
        /// Read only when the control is opened. The Loaded handler replaces it with
        /// CommonFunc.GetStreamFormat(CgiReqT.ENCODE_TYPE) when its limit rule applies, while
        /// ReLoadLiveControl always passes it as set.
        /// </summary>
        public int StreamFormat {
            get { return (int)GetValue(StreamFormatProperty); }
            set { SetValue(StreamFormatProperty, value); }
        }

        public static readonly System.Windows.DependencyProperty StreamFormatProperty =
            System.Windows.DependencyProperty.Register("StreamFormat", typeof(int), typeof(LiveControl), new PropertyMetadata(0));

        /// <summary>
        /// Read only at open time. A value of 0 is one of the two conditions of the limit rule in
        /// the Loaded handler, which then opens stream 1 instead. ReLoadLiveControl passes it
        /// unchanged.
        /// </summary>
        public int StreamNumber {
            get { return (int)GetValue(StreamNumberProperty); }
            set { SetValue(StreamNumberProperty, value); }
        }

        public static readonly System.Windows.DependencyProperty StreamNumberProperty =
            System.Windows.DependencyProperty.Register("StreamNumber", typeof(int), typeof(LiveControl), new PropertyMetadata(0));

        /// <summary>
        /// No change callback is registered, so the control reads this only when it is opened in
        /// the Loaded handler or in ReLoadLiveControl. A change made during playback takes effect
        /// only after the next reload.
        /// </summary>
        public int InternetMode {
            get { return (int)GetValue(InternetModeProperty); }
            set { SetValue(InternetModeProperty, value); }
        }

        public static readonly System.Windows.DependencyProperty InternetModeProperty =
            System.Windows.DependencyProperty.Register("InternetMode", typeof(int), typeof(LiveControl), new PropertyMetadata(0));

        /// <summary>
        /// Like InternetMode, it is copied to the control only at open time.
        /// </summary>
        public int MulticastAutoConf {
            get { return (int)GetValue(MulticastAutoConfProperty); }
            set { SetValue(MulticastAutoConfProperty, value); }
        }

        public static readonly System.Windows.DependencyProperty MulticastAutoConfProperty =
            System.Windows.DependencyProperty.Register("MulticastAutoConf", typeof(int), typeof(LiveControl), new PropertyMetadata(0));

        /// <summary>
        /// JPEGResolution, MPEG4Resolution and H264Resolution are all copied to the control only at
        /// open time, in both open paths. Neither path applies the limit rule to them.
        /// </summary>
        public int JPEGResolution {
            get { return (int)GetValue(JPEGResolutionProperty); }
            set { SetValue(JPEGResolutionProperty, value); }
        }

        public static readonly System.Windows.DependencyProperty JPEGResolutionProperty =
            System.Windows.DependencyProperty.Register("JPEGResolution", typeof(int), typeof(LiveControl), new PropertyMetadata(0));

        public int MPEG4Resolution {
            get { return (int)GetValue(MPEG4ResolutionProperty); }
            set { SetValue(MPEG4ResolutionProperty, value); }
        }

        public static readonly System.Windows.DependencyProperty MPEG4ResolutionProperty =
            System.Windows.DependencyProperty.Register("MPEG4Resolution", typeof(int), typeof(LiveControl), new PropertyMetadata(0));

        public int H264Resolution {
            get { return (int)GetValue(H264ResolutionProperty); }
            set { SetValue(H264ResolutionProperty, value); }
        }

        public static readonly System.Windows.DependencyProperty H264ResolutionProperty =
            System.Windows.DependencyProperty.Register("H264Resolution", typeof(int), typeof(LiveControl), new PropertyMetadata(0));

        /// <summary>
        /// Turns the control's mouse flags on and off through the callback below. Unlike the
        /// drawing callbacks, it does not wait for isLoaded.
        /// </summary>
        public bool IsCanDrawing {
            get { return (bool)GetValue(IsCanDrawingProperty); }
            set { SetValue(IsCanDrawingProperty, value); }
        }

        public static readonly System.Windows.DependencyProperty IsCanDrawingProperty =
            System.Windows.DependencyProperty.Register("IsCanDrawing", typeof(bool), typeof(LiveControl), new PropertyMetadata(false, IsCanDrawingPropertyChangedCallback));

        /// <summary>
        /// Sets MouseDownEnable and MouseUpEnable together, to 1 when the new value is true and to
        /// 0 otherwise. The callback returns early while the control field is null. Neither open
        /// path sets these flags, so a value changed during a stop is not applied to the instance
        /// that ReLoadLiveControl builds later.
        /// </summary>
        private static void IsCanDrawingPropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            LiveControl control = d as LiveControl;
            if ((control == null) || (control.axipropsapiCtrl == null)) {
                return;
            }
            if (((bool)e.NewValue) == true) {
                control.axipropsapiCtrl.MouseDownEnable = 1;
                control.axipropsapiCtrl.MouseUpEnable = 1;
            } else {
                control.axipropsapiCtrl.MouseDownEnable = 0;
                control.axipropsapiCtrl.MouseUpEnable = 0;
            }
        }

        /// <summary>ライブ画面表示状況</summary>
        /// <value>0: 停止中 1: 再生中</value>
        public int PlayStatus {
            get { return m_PlayStatus; }
        }

        /// <summary>
        /// Used as the color argument of the single clear call in the ClearBox callback. The lines
        /// drawn by StartDrawing take their colors from each BoxModel instead.
        /// </summary>
        public int LineColor
        {
            get { return (int)GetValue(LineColorProperty); }
            set { SetValue(LineColorProperty, value); }
        }

        public static readonly System.Windows.DependencyProperty LineColorProperty =
            System.Windows.DependencyProperty.Register("LineColor", typeof(int), typeof(LiveControl), new PropertyMetadata(16777215));

        public int PostTopLeftX {
            get { return (int)GetValue(PostTopLeftXProperty); }
            set { SetValue(PostTopLeftXProperty, value); }
        }

        public static readonly System.Windows.DependencyProperty PostTopLeftXProperty =
            System.Windows.DependencyProperty.Register("PostTopLeftX", typeof(int), typeof(LiveControl), new PropertyMetadata(0));

        public int PostTopLeftY {
            get { return (int)GetValue(PostTopLeftYProperty); }
            set { SetValue(PostTopLeftYProperty, value); }
        }

        public static readonly System.Windows.DependencyProperty PostTopLeftYProperty =
            System.Windows.DependencyProperty.Register("PostTopLeftY", typeof(int), typeof(LiveControl), new PropertyMetadata(0));

        public int PosBottomRightX {
            get { return (int)GetValue(PosBottomRightXProperty); }
            set { SetValue(PosBottomRightXProperty, value); }
        }

        public static readonly System.Windows.DependencyProperty PosBottomRightXProperty =
            System.Windows.DependencyProperty.Register("PosBottomRightX", typeof(int), typeof(LiveControl), new PropertyMetadata(0));

        public int PosBottomRightY {
            get { return (int)GetValue(PosBottomRightYProperty); }
            set { SetValue(PosBottomRightYProperty, value); }
        }

        public static readonly System.Windows.DependencyProperty PosBottomRightYProperty =
            System.Windows.DependencyProperty.Register("PosBottomRightY", typeof(int), typeof(LiveControl), new PropertyMetadata(0));

        /// <summary>
        /// Holds the boxes that are drawn when StartDrawing becomes true. Each BoxModel supplies
        /// the id, line type, color and both corner coordinates for one BoxOperation call. If the
        /// collection is null, that callback returns without drawing anything.
        /// </summary>
        public ObservableCollection<BoxModel> LoadLines
        {
            get { return (ObservableCollection<BoxModel>)GetValue(LoadLinesProperty); }
            set { SetValue(LoadLinesProperty, value); }
        }

        public static readonly System.Windows.DependencyProperty LoadLinesProperty =
            System.Windows.DependencyProperty.Register("LoadLines", typeof(ObservableCollection<BoxModel>), typeof(LiveControl), new PropertyMetadata(null));



        public int DrawingId
        {
            get { return (int)GetValue(DrawingIdProperty); }
            set { SetValue(DrawingIdProperty, value); }
        }

        public static readonly System.Windows.DependencyProperty DrawingIdProperty =
            System.Windows.DependencyProperty.Register("DrawingId", typeof(int), typeof(LiveControl), new PropertyMetadata(1));

        public int ClearId
        {
            get { return (int)GetValue(ClearIdProperty); }
            set { SetValue(ClearIdProperty, value); }
        }

        /// <summary>
        /// Supplies the id passed to BoxOperation when ClearBox becomes true, and defaults to 1.
        /// </summary>
        public static readonly System.Windows.DependencyProperty ClearIdProperty =
            System.Windows.DependencyProperty.Register("ClearId", typeof(int), typeof(LiveControl), new PropertyMetadata(1));


        /// <summary>
        /// Works as a trigger. A dependency property callback runs only when the value actually
        /// changes, so binding code must set it back to false before setting it to true again to
        /// redraw.
        /// </summary>
        public bool StartDrawing
        {
            get { return (bool)GetValue(StartDrawingProperty); }
            set { SetValue(StartDrawingProperty, value); }
        }

        public static readonly System.Windows.DependencyProperty StartDrawingProperty =
            System.Windows.DependencyProperty.Register("StartDrawing", typeof(bool), typeof(LiveControl), new PropertyMetadata(false, StartDrawingPropertyChangedCallback));

        /// <summary>
        /// Calls BoxOperation once for each BoxModel in LoadLines, in list order, passing that
        /// model's fields with a fixed operation type of 3. Nothing happens unless there is a live
        /// control, isLoaded is true and the new value is true. An exception from the control is
        /// logged and ends the loop, so lines after the failing one are not drawn.
        /// </summary>
        private static void StartDrawingPropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            LiveControl control = d as LiveControl;
            try {
                if (control != null && control.axipropsapiCtrl != null && (control.isLoaded == true)) {

                    if (((bool)e.NewValue) == true) {
                        if (control.LoadLines == null) {
                            return;
                        }

                        for (int i = 0; i < control.LoadLines.Count; i++) {
                            int type = 3;

                            control.axipropsapiCtrl.BoxOperation(control.LoadLines[i].Id
                                                                , control.LoadLines[i].LineType
                                                                , control.LoadLines[i].LineColor
                                                                , type
                                                                , control.LoadLines[i].PostTopLeftX
                                                                , control.LoadLines[i].PostTopLeftY
                                                                , control.LoadLines[i].PosBottomRightX
                                                                , control.LoadLines[i].PosBottomRightY
                                                                );
                        }
                    }
                }
            } catch (Exception ex) {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// Works as a trigger like StartLivePlay. A change to true caches the bit rate and disposes
        /// the control, and the value must return to false before another stop can fire.
        /// </summary>
        public bool StopLivePlay
        {
            get { return (bool)GetValue(StopLivePlayProperty); }
            set { SetValue(StopLivePlayProperty, value); }
        }

        public bool StartLivePlay
        {
            get { return (bool)GetValue(StartLivePlayProperty); }
            set { SetValue(StartLivePlayProperty, value); }
        }


        /// <summary>
        /// A change to true rebuilds the control through ReLoadLiveControl and applies the cached
        /// static bit rate.
        /// </summary>
        public static readonly System.Windows.DependencyProperty StartLivePlayProperty =
            System.Windows.DependencyProperty.Register("StartLivePlay", typeof(bool), typeof(LiveControl), new PropertyMetadata(false, StartLivePlayCallBack));

        /// <summary>
        /// Passes isDispose as false, so no teardown happens here. The previous instance has been
        /// released only if StopLivePlay already ran CtrlDispose. The callback does not null-check
        /// d, so a target that is not a LiveControl throws inside the try and the exception is only
        /// logged.
        /// </summary>
        private static void StartLivePlayCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            try {
                LiveControl control = d as LiveControl;
                if (control.StartLivePlay == true) {
                    control.ReLoadLiveControl(false, kbps);
                }
            }
            catch (Exception ex) {
                LogHelper.WriteLog(ex, "");
            }
        }

        public static readonly System.Windows.DependencyProperty StopLivePlayProperty =
            System.Windows.DependencyProperty.Register("StopLivePlay", typeof(bool), typeof(LiveControl), new PropertyMetadata(false, StopLivePalyCallBack));

        /// <summary>
        /// Reads the bit rate before CtrlDispose runs and stores it in the static field. The next
        /// StartLivePlay on any instance then reuses that value.
        /// </summary>
        private static void StopLivePalyCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            try {
                LiveControl control = d as LiveControl;
                if (control.StopLivePlay == true) {
                    kbps = DrawGraphicsHelper.GetVideoRcvBitRateEnable(); // 旧値をキャッシュする
                    control.CtrlDispose();
                }
            } catch (Exception ex) {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// Works as a trigger. Only a change to true clears anything, so the value must be reset to
        /// false before the next clear.
        /// </summary>
        public bool ClearBox
        {
            get { return (bool)GetValue(ClearBoxProperty); }
            set { SetValue(ClearBoxProperty, value); }
        }

        public static readonly System.Windows.DependencyProperty ClearBoxProperty =
            System.Windows.DependencyProperty.Register("ClearBox", typeof(bool), typeof(LiveControl), new PropertyMetadata(false, ClearBoxPropertyChangedCallback));

        /// <summary>
        /// Issues a single BoxOperation call with ClearId, line type 0, LineColor, operation type 3
        /// and all four coordinates 0. It acts only on a change to true, with a live control and
        /// isLoaded set. Exceptions are logged.
        /// </summary>
        private static void ClearBoxPropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            LiveControl control = d as LiveControl;
            try {
                if (control != null && control.axipropsapiCtrl != null && (control.isLoaded == true)) {
                    if (((bool)e.NewValue) == true) {
                        control.axipropsapiCtrl.BoxOperation(control.ClearId, 0, control.LineColor, 3, 0, 0, 0, 0);
                    }
                }
            }
            catch (Exception ex) {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// Receives a two-element object array holding the sender and the OnFigureAreaID event
        /// args. The other forwarded commands use the same array shape, and when a command is null
        /// the event is simply dropped.
        /// </summary>
        public System.Windows.Input.ICommand GraphicsEventCommand
        {
            get { return (System.Windows.Input.ICommand)GetValue(GraphicsEventCommandProperty); }
            set { SetValue(GraphicsEventCommandProperty, value); }
        }

        public static readonly System.Windows.DependencyProperty GraphicsEventCommandProperty =
            System.Windows.DependencyProperty.Register("GraphicsEventCommand", typeof(System.Windows.Input.ICommand), typeof(LiveControl), new PropertyMetadata(null));

        /// <summary>
        /// Receives the sender and the OnAudioDetect args as a two-element object array.
        /// </summary>
        public System.Windows.Input.ICommand AudioDetectEventCommnad
        {
            get { return (System.Windows.Input.ICommand)GetValue(AudioDetectEventCommnadProperty); }
            set { SetValue(AudioDetectEventCommnadProperty, value); }
        }

        public static readonly System.Windows.DependencyProperty AudioDetectEventCommnadProperty =
            System.Windows.DependencyProperty.Register("AudioDetectEventCommnad", typeof(System.Windows.Input.ICommand), typeof(LiveControl), new PropertyMetadata(null));

        /// <summary>
        /// Receives the sender and the plain EventArgs from OnImageRefresh as a two-element object
        /// array.
        /// </summary>
        public System.Windows.Input.ICommand ImageRefreshEvnetCommand
        {
            get { return (System.Windows.Input.ICommand)GetValue(ImageRefreshEvnetCommandProperty); }
            set { SetValue(ImageRefreshEvnetCommandProperty, value); }
        }

        public static readonly System.Windows.DependencyProperty ImageRefreshEvnetCommandProperty =
            System.Windows.DependencyProperty.Register("ImageRefreshEvnetCommand", typeof(System.Windows.Input.ICommand), typeof(LiveControl), new PropertyMetadata(null));

        /// <summary>
        /// Receives the sender and the MouseDownEvent args as a two-element object array.
        /// </summary>
        public System.Windows.Input.ICommand MouseDownEventCommand
        {
            get { return (System.Windows.Input.ICommand)GetValue(MouseDownEventCommandProperty); }
            set { SetValue(MouseDownEventCommandProperty, value); }
        }

        public static readonly System.Windows.DependencyProperty MouseDownEventCommandProperty =
                System.Windows.DependencyProperty.Register("MouseDownEventCommand", typeof(System.Windows.Input.ICommand), typeof(LiveControl), new PropertyMetadata(null));

        /// <summary>
        /// Receives the sender and the MouseUpEvent args as a two-element object array.
        /// </summary>
        public System.Windows.Input.ICommand MouseUpEventCommand
        {
            get { return (System.Windows.Input.ICommand)GetValue(MouseUpEventCommandProperty); }
            set { SetValue(MouseUpEventCommandProperty, value); }
        }

        public static readonly System.Windows.DependencyProperty MouseUpEventCommandProperty =
                System.Windows.DependencyProperty.Register("MouseUpEventCommand", typeof(System.Windows.Input.ICommand), typeof(LiveControl), new PropertyMetadata(null));

        /// <summary>
        /// コントルのの幅
        /// </summary>
        public double ControlWidth
        {
            get { return (double)GetValue(ControlWidthProperty); }
            set { SetValue(ControlWidthProperty, value); }
        }

        /// <summary>
        /// The default of 0.0 marks the size as not yet computed. The SizeChanged handler fills
        /// ControlWidth and ControlHeight only while ControlWidth is 0 or less, so once set they
        /// stay fixed through later resizes. Setting it back to 0 lets the next size change
        /// recompute both values.
        /// </summary>
        public static readonly System.Windows.DependencyProperty ControlWidthProperty =
            System.Windows.DependencyProperty.Register("ControlWidth", typeof(double), typeof(LiveControl), new PropertyMetadata(0.0));

        /// <summary>
        /// コントルの高さ
        /// </summary>
        public double ControlHeight
        {
            get { return (double)GetValue(ControlHeightProperty); }
            set { SetValue(ControlHeightProperty, value); }
        }

        /// <summary>
        /// Computed from the host's actual width and the two ratio properties, and then copied to
        /// Height.
        /// </summary>
        public static readonly System.Windows.DependencyProperty ControlHeightProperty =
            System.Windows.DependencyProperty.Register("ControlHeight", typeof(double), typeof(LiveControl), new PropertyMetadata(0.0));


        public System.Windows.Input.ICommand ControlSizeChanged
        {
            get { return (System.Windows.Input.ICommand)GetValue(ControlSizeChangedProperty); }
            set { SetValue(ControlSizeChangedProperty, value); }
        }

        /// <summary>
        /// Executed with a null parameter after the SizeChanged handler has computed the size and
        /// set Height.
        /// </summary>
        public static readonly System.Windows.DependencyProperty ControlSizeChangedProperty =
            System.Windows.DependencyProperty.Register("ControlSizeChanged", typeof(System.Windows.Input.ICommand), typeof(LiveControl), new PropertyMetadata(null));

        public System.Windows.Input.ICommand OnErrorCommand
        {
            get { return (System.Windows.Input.ICommand)GetValue(OnErrorCommandProperty); }
            set { SetValue(OnErrorCommandProperty, value); }
        }

        /// <summary>
        /// Receives the sender and the OnError args as a two-element object array. Its handler has
        /// no try block, so an exception thrown by the command propagates out of that handler.
        /// </summary>
        public static readonly System.Windows.DependencyProperty OnErrorCommandProperty =
            System.Windows.DependencyProperty.Register("OnErrorCommand", typeof(System.Windows.Input.ICommand), typeof(LiveControl), new PropertyMetadata(null));
        /// <summary>
        /// コントルのの高さ比率
        /// </summary>
        public int ControlHeightRatio
        {
            get { return (int)GetValue(ControlHeightRatioProperty); }
            set { SetValue(ControlHeightRatioProperty, value); }
        }

        /// <summary>
        /// Used together with ControlWidthRatio as a height-to-width ratio, and both default to 1,
        /// which gives a height equal to the width. The arithmetic is done in double. For example,
        /// an ActualWidth of 1000 with ratios 9 and 16 gives 1000 * 9 = 9000.0, and 9000.0 / 16 =
        /// 562.5, with no integer truncation.
        /// </summary>
        public static readonly System.Windows.DependencyProperty ControlHeightRatioProperty =
            System.Windows.DependencyProperty.Register("ControlHeightRatio", typeof(int), typeof(LiveControl), new PropertyMetadata(1));

        /// <summary>
        /// コントルのの幅比率
        /// </summary>
        public int ControlWidthRatio
        {
            get { return (int)GetValue(ControlWidthRatioProperty); }
            set { SetValue(ControlWidthRatioProperty, value); }
        }

        public static readonly System.Windows.DependencyProperty ControlWidthRatioProperty =
            System.Windows.DependencyProperty.Register("ControlWidthRatio", typeof(int), typeof(LiveControl), new PropertyMetadata(1));

        /// <summary>
        /// axipropsapiのコントロール
        /// </summary>
        public AxipropsapiCtrl AxipropsapiCtrl
        {
            get { return (AxipropsapiCtrl)GetValue(AxipropsapiCtrlProperty); }
            set { 
                // The value passes through DrawGraphicsHelper.PsAPI before it is stored, so the
                // stored value is whatever that helper returns. A binding or a direct SetValue
                // call bypasses this CLR setter and stores the value as given.
                value = DrawGraphicsHelper.PsAPI(value);
                SetValue(AxipropsapiCtrlProperty, value); 
            }
        }

        /// <summary>
        /// The Loaded handler assigns the opened instance through the setter above.
        /// ReLoadLiveControl does not assign this property at all.
        /// </summary>
        public static readonly System.Windows.DependencyProperty AxipropsapiCtrlProperty =
            System.Windows.DependencyProperty.Register("AxipropsapiCtrl", typeof(AxipropsapiCtrl), typeof(LiveControl), new PropertyMetadata(null, AxipropsapiCtrlPropertyChangedCallback));

        /// <summary>
        /// プロパティ変更
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void AxipropsapiCtrlPropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            
        }

        #endregion


        /// <summary>
        /// Takes the instance from DrawGraphicsHelper.PsAPI(null), or creates a new AxipropsapiCtrl
        /// when IsExistPsAPI reports false, and hosts it as the Child. The Loaded handler later
        /// configures and opens whichever instance ends up in the field.
        /// </summary>
        public LiveControl() {
            InitializeComponent();
            this.axipropsapiCtrl = DrawGraphicsHelper.PsAPI(null);
            if (DrawGraphicsHelper.IsExistPsAPI() == false) {
                //登録されていなければ、一回だけ試しに作成しておく
                this.axipropsapiCtrl = new AxipropsapiCtrl();
            }
            
            this.WindowsFormsHost.Child = this.axipropsapiCtrl;
        }

        #region ================= PSAPI 対応 =================

        /// <summary>
        /// Both open paths call this with the result of Open. Any non-zero code, negative or
        /// positive, is turned into text by CommonFunc.GetErrorMsg&lt;PlayLiveStatusCodeT&gt; from
        /// its decimal string and shown in an OK-only info dialog. A result of 0 shows nothing.
        /// </summary>
        private void CheckPlayLive(int res) {
            if (res != 0) {
                List<object> userParam = new List<object>();
                userParam.Add(CommonFunc.GetErrorMsg<PlayLiveStatusCodeT>(Convert.ToString(res)));
                CommonFunc.ShowMessageOnlyOKWindow(null, userParam, MessageIconT.Info);
            }
        }

        /// <summary>
        /// This is the first open path. It wires the event handlers, copies connection data and
        /// stream settings to the control, opens it and starts live play on the channel returned by
        /// GetChannel. It returns at once if the constructor left no control, and any exception is
        /// logged.
        /// </summary>
        private void WindowsFormsHost_Loaded(object sender, RoutedEventArgs e) {
            //psapiの設定定義
            if (this.axipropsapiCtrl == null) {
                return;
            }
            try {
                var http = CameraParamDatas.GetHttpData();
                // isLoaded is set right after the HTTP data is read. If GetHttpData throws,
                // isLoaded stays false, and the drawing callbacks and ReLoadLiveControl remain
                // disabled. If only the later open fails, a StartLivePlay can still reload the
                // control.
                isLoaded = true;
                // Handlers are attached with new delegate objects. CtrlDispose can still remove
                // them with fresh delegates, because delegate removal matches on target and
                // method.
                this.axipropsapiCtrl.OnError
                        += new AxIPROPSAPILib._IipropsapiCtrlEvents_OnErrorEventHandler(this.axipropsapiCtrl_OnError);
                this.axipropsapiCtrl.MouseDownEvent
                        += new AxIPROPSAPILib._IipropsapiCtrlEvents_MouseDownEventHandler(this.axipropsapiCtrl_MouseDownEvent);
                this.axipropsapiCtrl.MouseUpEvent
                        += new AxIPROPSAPILib._IipropsapiCtrlEvents_MouseUpEventHandler(this.axipropsapiCtrl_MouseUpEvent);
                this.axipropsapiCtrl.OnFigureAreaID
                        += new AxIPROPSAPILib._IipropsapiCtrlEvents_OnFigureAreaIDEventHandler(this.axipropsapiCtrl_OnFigureAreaID);
                this.axipropsapiCtrl.OnAudioDetect
                        += new AxIPROPSAPILib._IipropsapiCtrlEvents_OnAudioDetectEventHandler(this.axiprospspiCtrl_OnAudioDetect);
                this.axipropsapiCtrl.OnImageRefresh
                        += new EventHandler(this.axiprospspiCtrl_OnImageRefresh);
                this.axipropsapiCtrl.PreviewKeyDown
                        += new PreviewKeyDownEventHandler(this.AxipropsapiCtrl_PreviewKeyDown);

                this.axipropsapiCtrl.IPAddr = http.IpAddress;
                this.axipropsapiCtrl.DeviceType = 2;

                this.axipropsapiCtrl.HttpPort = http.HttpPort;
                this.axipropsapiCtrl.InternetMode = InternetMode;
                this.axipropsapiCtrl.MulticastAutoConf = MulticastAutoConf;
                
                this.axipropsapiCtrl.SecureCommunicationMode = http.HttpsState ? 1 : 0;

                this.axipropsapiCtrl.UserName = http.UserName;
                IntPtr pBstrPassWord = IntPtr.Zero;
                // The password is a SecureString, so it is copied into unmanaged Unicode memory
                // and read into a string for the Password property, and the buffer is then zeroed
                // and freed. A null Password makes SecureStringToGlobalAllocUnicode throw
                // ArgumentNullException, which is logged, and the control is not opened.
                pBstrPassWord = Marshal.SecureStringToGlobalAllocUnicode(http.Password);
                this.axipropsapiCtrl.Password = Marshal.PtrToStringUni(pBstrPassWord);
                Marshal.ZeroFreeGlobalAllocUnicode(pBstrPassWord);

                // The rule applies only when StreamNumber is 0, because the ConvertUtil check is
                // evaluated only in that case. When the rule applies, the stream format comes from
                // GetStreamFormat(CgiReqT.ENCODE_TYPE) and stream 1 is opened instead. For
                // example, StreamNumber 0 with the check returning true opens stream 1, while
                // StreamNumber 2 is used as it is.
                bool rule2by4KLimit = (StreamNumber == 0) && ConvertUtil.IsNextXHighResolutionImageMode50Or60FpsLimitForForceUpdate();
                this.axipropsapiCtrl.DevMaxChannel = 4;
                this.axipropsapiCtrl.StreamFormat = rule2by4KLimit==true ? CommonFunc.GetStreamFormat(CgiReqT.ENCODE_TYPE) : StreamFormat;
                this.axipropsapiCtrl.JPEGResolution = JPEGResolution;
                this.axipropsapiCtrl.MPEG4Resolution = MPEG4Resolution;
                this.axipropsapiCtrl.H264Resolution = H264Resolution;
                this.axipropsapiCtrl.StreamNumber = rule2by4KLimit ? 1 : StreamNumber;
                // Only OnErrorEnable and OnPlayStatusEnable are set to 1, and every other
                // notification flag is set to 0. ReLoadLiveControl uses the same settings, and
                // CtrlDispose sets all of them to 0.
                this.axipropsapiCtrl.OnErrorEnable = 1;
                this.axipropsapiCtrl.OnDevStatusEnable = 0;
                this.axipropsapiCtrl.OnRecStatusEnable = 0;
                this.axipropsapiCtrl.OnPlayStatusEnable = 1;
                this.axipropsapiCtrl.OnImageRefreshEnable = 0;
                this.axipropsapiCtrl.OnRecordStatusEnable = 0;
                this.axipropsapiCtrl.OnOpStatusEnable = 0;
                this.axipropsapiCtrl.OnAlmStatusEnable = 0;
                this.axipropsapiCtrl.OnRecStatusCBEnable = 0;
                this.axipropsapiCtrl.OnSearchCBEnable = 0;
                this.axipropsapiCtrl.OnSearchExCBEnable = 0;
                this.axipropsapiCtrl.OnPlayStatusCBEnable = 0;
                this.axipropsapiCtrl.OnOpStatusCBEnable = 0;
                this.axipropsapiCtrl.OnAlmStatusCBEnable = 0;
                this.axipropsapiCtrl.OnFtpStatusCBEnable = 0;
                int res = this.axipropsapiCtrl.Open();
                this.CheckPlayLive(res);
                // Any Open result above -1 continues, so a positive code shows the dialog in
                // CheckPlayLive and still attempts PlayLive. A negative code stops here without a
                // Close call.
                if (res > -1) {
                    this.axipropsapiCtrl.AudioRcvEnable = 1;
                    this.axipropsapiCtrl.RcvAudioDec = 0;
                    int playId = 0;
                    // Uses playId 0. Only a result of 0 counts as playing. Any other result closes
                    // the control again and leaves PlayStatus at 0.
                    res = this.axipropsapiCtrl.PlayLive(this.GetChannel(), playId);
                    if (res == 0) {
                        this.m_PlayStatus = 1;
                    } else {
                        this.axipropsapiCtrl.Close();
                    }
                }
                // Runs even when Open or PlayLive failed, and passes the instance through the
                // property setter, and so through DrawGraphicsHelper.PsAPI.
                this.AxipropsapiCtrl = this.axipropsapiCtrl;
            } catch (Exception ex) {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// Maps None, ChannelNo_01_for_Stitch and PTZ03 to ChannelNo_01 and leaves every other
        /// CameraChannelNoT unchanged. The enum's underlying int is what PlayLive receives, so
        /// PTZ03, for example, is sent as (int)ChannelNo_01.
        /// </summary>
        private int GetChannel() {
            var channelNoType = CameraParamDatas.GetCameraChannelNo();
            switch (channelNoType) {
                case CameraChannelNoT.None:
                case CameraChannelNoT.ChannelNo_01_for_Stitch: 
                case CameraChannelNoT.PTZ03: { channelNoType = CameraChannelNoT.ChannelNo_01; break;}
                default: break;
            }

            return (int)channelNoType;
        }
        /// <summary>
        /// Opens HKEY_CLASSES_ROOT in the 32-bit registry view and looks for the fixed CLSID subkey
        /// under WOW6432Node. It returns true when the key exists. It returns false when the key is
        /// missing, or when opening it throws, in which case the exception is logged.
        /// </summary>
        private bool IsRegisted() {
            bool result = false;
            try {
                var baseKey = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry32);
                var key = baseKey.OpenSubKey(@"WOW6432Node\CLSID\{69ADBDBE-2035-4144-B52E-14753EB07CE9}", false);
                return key != null ? true : false;
            } catch (Exception ex) {
                LogHelper.WriteLog(ex, "");
            }

            return result;
        }

        /// <summary>
        /// This is the second open path, used by the StartLivePlay callback. Because &amp;&amp;
        /// binds tighter than ||, the guard returns when isLoaded is false, or when isDispose is
        /// true and the field is null. After StopLivePlay has nulled the field, a call with (false,
        /// kbps) evaluates (true &amp;&amp; false) || false, which is false, so the method
        /// continues and fetches a new instance.
        /// </summary>
        private void ReLoadLiveControl(bool isDispose, int kbps) {
            //psapiの設定定義
            if ((this.axipropsapiCtrl == null) && isDispose || (this.isLoaded == false)) {
                return;
            }
            try {
                // bkps keeps the caller's value. The dispose branch assigns only the parameter,
                // which hides the static field, so VideoRcvBitRateEnable below always receives the
                // value the caller passed.
                int bkps = kbps;
                if (isDispose) {
                    kbps = DrawGraphicsHelper.GetVideoRcvBitRateEnable();
                    this.CtrlDispose();
                }

                var http = CameraParamDatas.GetHttpData();
                isLoaded = true;
                // The field is always refilled from DrawGraphicsHelper.PsAPI(null) rather than
                // from a new control. If that returns null, the method stops before Child or
                // isLoaded-dependent state changes any further.
                this.axipropsapiCtrl = DrawGraphicsHelper.PsAPI(null);
                if (this.axipropsapiCtrl == null) {
                    return;
                }
                // Hosts the new instance so that it is the one displayed.
                this.WindowsFormsHost.Child = this.axipropsapiCtrl;
                this.axipropsapiCtrl.OnError
                        += new AxIPROPSAPILib._IipropsapiCtrlEvents_OnErrorEventHandler(this.axipropsapiCtrl_OnError);
                this.axipropsapiCtrl.MouseDownEvent
                        += new AxIPROPSAPILib._IipropsapiCtrlEvents_MouseDownEventHandler(this.axipropsapiCtrl_MouseDownEvent);
                this.axipropsapiCtrl.MouseUpEvent
                        += new AxIPROPSAPILib._IipropsapiCtrlEvents_MouseUpEventHandler(this.axipropsapiCtrl_MouseUpEvent);
                this.axipropsapiCtrl.OnFigureAreaID
                        += new AxIPROPSAPILib._IipropsapiCtrlEvents_OnFigureAreaIDEventHandler(this.axipropsapiCtrl_OnFigureAreaID);
                this.axipropsapiCtrl.OnAudioDetect
                        += new AxIPROPSAPILib._IipropsapiCtrlEvents_OnAudioDetectEventHandler(this.axiprospspiCtrl_OnAudioDetect);
                this.axipropsapiCtrl.OnImageRefresh
                        += new EventHandler(this.axiprospspiCtrl_OnImageRefresh);
                this.axipropsapiCtrl.PreviewKeyDown
                        += new PreviewKeyDownEventHandler(this.AxipropsapiCtrl_PreviewKeyDown);

                this.axipropsapiCtrl.IPAddr = http.IpAddress;
                this.axipropsapiCtrl.DeviceType = 2;
                this.axipropsapiCtrl.HttpPort = http.HttpPort;
                this.axipropsapiCtrl.SecureCommunicationMode = http.HttpsState ? 1 : 0;
                this.axipropsapiCtrl.UserName = http.UserName;
                this.axipropsapiCtrl.InternetMode = InternetMode;
                this.axipropsapiCtrl.MulticastAutoConf = MulticastAutoConf;
                IntPtr pBstrPassWord = IntPtr.Zero;
                pBstrPassWord = Marshal.SecureStringToGlobalAllocUnicode(http.Password);
                this.axipropsapiCtrl.Password = Marshal.PtrToStringUni(pBstrPassWord);
                Marshal.ZeroFreeGlobalAllocUnicode(pBstrPassWord);

                this.axipropsapiCtrl.DevMaxChannel = 4;
                // Unlike the Loaded handler, this path applies no limit rule, so StreamFormat and
                // StreamNumber go to the control exactly as set.
                this.axipropsapiCtrl.StreamFormat = StreamFormat;
                this.axipropsapiCtrl.JPEGResolution = JPEGResolution;
                this.axipropsapiCtrl.MPEG4Resolution = MPEG4Resolution;
                this.axipropsapiCtrl.H264Resolution = H264Resolution;
                this.axipropsapiCtrl.StreamNumber = StreamNumber;

                this.axipropsapiCtrl.OnErrorEnable = 1;
                this.axipropsapiCtrl.OnDevStatusEnable = 0;
                this.axipropsapiCtrl.OnRecStatusEnable = 0;
                this.axipropsapiCtrl.OnPlayStatusEnable = 1;
                this.axipropsapiCtrl.OnImageRefreshEnable = 0;
                this.axipropsapiCtrl.OnRecordStatusEnable = 0;
                this.axipropsapiCtrl.OnOpStatusEnable = 0;
                this.axipropsapiCtrl.OnAlmStatusEnable = 0;
                this.axipropsapiCtrl.OnRecStatusCBEnable = 0;
                this.axipropsapiCtrl.OnSearchCBEnable = 0;
                this.axipropsapiCtrl.OnSearchExCBEnable = 0;
                this.axipropsapiCtrl.OnPlayStatusCBEnable = 0;
                this.axipropsapiCtrl.OnOpStatusCBEnable = 0;
                this.axipropsapiCtrl.OnAlmStatusCBEnable = 0;
                this.axipropsapiCtrl.OnFtpStatusCBEnable = 0;

                // The decoder query runs when the camera is not a NextX camera, when the
                // resolution enum value is below 5, or when the CameraDataRes check is true. In
                // that case QueryFunction(1) returning 0 selects H264DecType 1, and any other
                // result selects 0. Only a NextX camera with a resolution of 5 or more and that
                // check false skips the query and gets 0. The Loaded path never sets H264DecType.
                if ((!CameraParamDatas.IsNextXCamera()) || ((int)CameraParamDatas.GetResolution() < 5)
                    || CameraDataRes.IsPsApiBlackByImgMode50or60FpsH264MaxSize()
                    ) {
                    if (this.axipropsapiCtrl.QueryFunction(1) == 0) {
                        this.axipropsapiCtrl.H264DecType = 1;
                    } else {
                        this.axipropsapiCtrl.H264DecType = 0;
                    }
                } else {
                    this.axipropsapiCtrl.H264DecType = 0;
                }
                // Applied before Open, so the cached rate from the last StopLivePlay is in force
                // for the new session.
                this.axipropsapiCtrl.VideoRcvBitRateEnable = bkps;

                // Opens and plays in the same way as the Loaded handler, but the AxipropsapiCtrl
                // property is not updated afterwards.
                int res = this.axipropsapiCtrl.Open();
                this.CheckPlayLive(res);
                if (res > -1) {
                    this.axipropsapiCtrl.AudioRcvEnable = 1;
                    this.axipropsapiCtrl.RcvAudioDec = 0;
                    int playId = 0;
                    res = this.axipropsapiCtrl.PlayLive(this.GetChannel(), playId);
                    if (res == 0) {
                        this.m_PlayStatus = 1;
                    } else {
                        this.axipropsapiCtrl.Close();
                    }
                }
            } catch (Exception ex) {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// Forwards the error when a command is bound, then writes the error code and description
        /// to the console in either case.
        /// </summary>
        private void axipropsapiCtrl_OnError(object sender, AxIPROPSAPILib._IipropsapiCtrlEvents_OnErrorEvent e) {
            if (this.OnErrorCommand != null) {
                object[] objs = new object[] {
                    sender,
                    e
                };
                this.OnErrorCommand.Execute(objs);
            }
            //通信エラー、カメラからエラーが通知されたときに呼ばれる．
            System.Console.WriteLine("[OnError] errorCode[" + e.errorCode.ToString() + "] description[" + e.description + "]");
        }

        /// <summary>
        /// The array is built before the command is checked. An exception from the command is
        /// logged and is not passed back to the control.
        /// </summary>
        private void axipropsapiCtrl_MouseDownEvent(object sender, AxIPROPSAPILib._IipropsapiCtrlEvents_MouseDownEvent e) {
            try {
                object[] objs = new object[] {
                    sender,
                    e
                };
                if (this.MouseDownEventCommand != null) {
                    this.MouseDownEventCommand.Execute(objs);
                }
            } catch (Exception ex) {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// Mirrors the mouse-down handler for MouseUpEvent.
        /// </summary>
        private void axipropsapiCtrl_MouseUpEvent(object sender, AxIPROPSAPILib._IipropsapiCtrlEvents_MouseUpEvent e) {
            try {
                object[] objs = new object[] {
                    sender,
                    e
                };
                if (this.MouseUpEventCommand != null) {
                    this.MouseUpEventCommand.Execute(objs);
                }
            } catch (Exception ex) {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// When Escape is pressed while the hosted control has focus, it calls
        /// DrawGraphicsHelper.DeleteFigureDraw with DrawAreaT.DelDrawingGraphics. All other keys
        /// are ignored.
        /// </summary>
        private void AxipropsapiCtrl_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            try {
                if (e.KeyCode == Keys.Escape) {
                    DrawGraphicsHelper.DeleteFigureDraw(DrawAreaT.DelDrawingGraphics);
                }
            } catch (Exception ex) {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// Forwards figure-area events to GraphicsEventCommand and logs any exception that command
        /// throws.
        /// </summary>
        private void axipropsapiCtrl_OnFigureAreaID(object sender, AxIPROPSAPILib._IipropsapiCtrlEvents_OnFigureAreaIDEvent e) {
            try {
                object[] objs = new object[] {
                    sender,
                    e
                };
                if (this.GraphicsEventCommand != null) {
                    this.GraphicsEventCommand.Execute(objs);
                }
            } catch (Exception ex) {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// Forwards audio detection to AudioDetectEventCommnad and logs any exception that command
        /// throws.
        /// </summary>
        private void axiprospspiCtrl_OnAudioDetect(object sender, AxIPROPSAPILib._IipropsapiCtrlEvents_OnAudioDetectEvent e) {
            try {
                object[] objs = new object[] {
                    sender,
                    e
                };
                if (this.AudioDetectEventCommnad != null) {
                    this.AudioDetectEventCommnad.Execute(objs);
                }
            } catch (Exception ex) {
                LogHelper.WriteLog(ex, "");
            }            
        }

        /// <summary>
        /// Forwards image refresh to ImageRefreshEvnetCommand and logs any exception that command
        /// throws.
        /// </summary>
        private void axiprospspiCtrl_OnImageRefresh(object sender, EventArgs e) {
            try {
                object[] objs = new object[] {
                    sender,
                    e
                };
                if (this.ImageRefreshEvnetCommand != null) {
                    this.ImageRefreshEvnetCommand.Execute(objs);
                }                
            } catch (Exception ex) {
                LogHelper.WriteLog(ex, "");
            }            
        }

        /// <summary>
        /// Computes the size once, while ControlWidth is still 0 or less, then sets Height and runs
        /// ControlSizeChanged. Setting Height can raise SizeChanged again, but by then ControlWidth
        /// is positive and the nested call does nothing. If ActualWidth is still 0, ControlWidth
        /// stays 0 and the next size change tries again.
        /// </summary>
        private void WindowsFormsHost_SizeChanged(object sender, SizeChangedEventArgs e) {
            try {
                if (this.ControlWidth <= 0) {
                    this.ControlWidth = this.WindowsFormsHost.ActualWidth;
                    this.ControlHeight = this.WindowsFormsHost.ActualWidth * this.ControlHeightRatio / this.ControlWidthRatio;

                    this.Height = this.ControlHeight;
                    if (this.ControlSizeChanged != null) {
                        this.ControlSizeChanged.Execute(null);
                    }
                }
            } catch (Exception ex) {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// Releases the ActiveX control first, then detaches it as Child, then disposes the host
        /// itself. Any exception is logged.
        /// </summary>
        private void WindowsFormsHost_Unloaded(object sender, RoutedEventArgs e) {
            try {
                this.CtrlDispose();
                this.Child = null;
                this.Dispose();
            } catch (Exception ex) {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// Stops playback only while PlayStatus is 1, using PlayControl with type 1, playId 0 and
        /// channel 0, followed by Close and ClearImage. It then turns off every notification flag,
        /// detaches all seven handlers, closes and disposes the control, and nulls the field. Once
        /// the field is null, a second call, for example from StopLivePlay followed by Unloaded,
        /// does nothing. An exception partway through is logged, and the field keeps the instance.
        /// </summary>
        private void CtrlDispose() {
            try {
                if (this.axipropsapiCtrl != null) {
                    if (this.m_PlayStatus == 1) {
                        //ライブ画像停止。
                        int type = 1;
                        int playId = 0;
                        int chnNo = 0;
                        this.axipropsapiCtrl.PlayControl(type, playId, chnNo);
                        this.axipropsapiCtrl.Close();
                        this.axipropsapiCtrl.ClearImage();
                        this.m_PlayStatus = 0;
                    }
                    this.axipropsapiCtrl.OnErrorEnable = 0;
                    this.axipropsapiCtrl.OnDevStatusEnable = 0;
                    this.axipropsapiCtrl.OnRecStatusEnable = 0;
                    this.axipropsapiCtrl.OnPlayStatusEnable = 0;
                    this.axipropsapiCtrl.OnImageRefreshEnable = 0;
                    this.axipropsapiCtrl.OnRecordStatusEnable = 0;
                    this.axipropsapiCtrl.OnOpStatusEnable = 0;
                    this.axipropsapiCtrl.OnAlmStatusEnable = 0;
                    this.axipropsapiCtrl.OnRecStatusCBEnable = 0;
                    this.axipropsapiCtrl.OnSearchCBEnable = 0;
                    this.axipropsapiCtrl.OnSearchExCBEnable = 0;
                    this.axipropsapiCtrl.OnPlayStatusCBEnable = 0;
                    this.axipropsapiCtrl.OnOpStatusCBEnable = 0;
                    this.axipropsapiCtrl.OnAlmStatusCBEnable = 0;
                    this.axipropsapiCtrl.OnFtpStatusCBEnable = 0;
                    this.axipropsapiCtrl.OnError
                            -= new AxIPROPSAPILib._IipropsapiCtrlEvents_OnErrorEventHandler(this.axipropsapiCtrl_OnError);
                    this.axipropsapiCtrl.MouseDownEvent
                            -= new AxIPROPSAPILib._IipropsapiCtrlEvents_MouseDownEventHandler(this.axipropsapiCtrl_MouseDownEvent);
                    this.axipropsapiCtrl.MouseUpEvent
                            -= new AxIPROPSAPILib._IipropsapiCtrlEvents_MouseUpEventHandler(this.axipropsapiCtrl_MouseUpEvent);
                    this.axipropsapiCtrl.OnFigureAreaID
                            -= new AxIPROPSAPILib._IipropsapiCtrlEvents_OnFigureAreaIDEventHandler(this.axipropsapiCtrl_OnFigureAreaID);
                    this.axipropsapiCtrl.OnAudioDetect
                            -= new AxIPROPSAPILib._IipropsapiCtrlEvents_OnAudioDetectEventHandler(this.axiprospspiCtrl_OnAudioDetect);
                    this.axipropsapiCtrl.OnImageRefresh
                            -= new EventHandler(this.axiprospspiCtrl_OnImageRefresh);
                    this.axipropsapiCtrl.PreviewKeyDown
                            -= new PreviewKeyDownEventHandler(this.AxipropsapiCtrl_PreviewKeyDown);
                    this.axipropsapiCtrl.Close();
                    this.axipropsapiCtrl.Dispose();
                    this.axipropsapiCtrl = null;
                }
            } catch (Exception ex) {
                LogHelper.WriteLog(ex, "");
            }

        }
        #endregion
    }
}
