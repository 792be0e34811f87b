/*
 * Hosts a Windows Forms AxipropsapiCtrl inside WPF and ties its life to the host's Loaded and
 * Unloaded events. Loaded creates the control if needed, fills in its connection settings from
 * CameraParamDatas.GetHttpData(), and turns on only its error and play-status events. It then
 * publishes the control through the AxipropsapiCtrl dependency property. Unloaded stops playback,
 * turns every event off, disposes the control and clears both the field and the property, so the
 * next Loaded starts with a fresh instance. Errors from the control are forwarded to
 * OnErrorCommand.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;
using AxIPROPSAPILib;
using System.Runtime.InteropServices;
using Brushes = System.Drawing.Brushes;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    public partial class LiveControlHeatmap : System.Windows.Forms.Integration.WindowsFormsHost
    {

        #region Property
        #region DependencyProperty
        /// <summary>
        /// 控件宽
        /// </summary>
        public static readonly DependencyProperty ControlWidthProperty =
            DependencyProperty.Register("ControlWidth", typeof(double), typeof(LiveControlHeatmap), new PropertyMetadata(0.0));
        /// <summary>
        /// 控件高
        /// </summary>
        public static readonly DependencyProperty ControlHeightProperty =
            DependencyProperty.Register("ControlHeight", typeof(double), typeof(LiveControlHeatmap), new PropertyMetadata(0.0));
        /// <summary>
        /// 控件尺寸变化的命令(output)
        /// </summary>
        public static readonly DependencyProperty ControlSizeChangedProperty =
            DependencyProperty.Register("ControlSizeChanged", typeof(ICommand), typeof(LiveControlHeatmap), new PropertyMetadata(null));
        /// <summary>
        /// 控制axipropsapiCtrl对象(output)
        /// </summary>
        public static readonly DependencyProperty AxipropsapiCtrlProperty =
            DependencyProperty.Register("AxipropsapiCtrl", typeof(AxipropsapiCtrl), typeof(LiveControlHeatmap), new PropertyMetadata(null));

        /// <summary>
        /// 错误回调函数(output)
        /// </summary>
        public static readonly DependencyProperty OnErrorCommandProperty =
            DependencyProperty.Register("OnErrorCommand", typeof(ICommand), typeof(LiveControlHeatmap), new PropertyMetadata(null));
        #endregion
        public double ControlWidth
        {
            get { return (double)GetValue(ControlWidthProperty); }
            set { SetValue(ControlWidthProperty, value); }
        }
        public double ControlHeight
        {
            get { return (double)GetValue(ControlHeightProperty); }
            set { SetValue(ControlHeightProperty, value); }
        }
        public ICommand ControlSizeChanged
        {
            get { return (ICommand)GetValue(ControlSizeChangedProperty); }
            set { SetValue(ControlSizeChangedProperty, value); }
        }

        /// <summary>
        /// Set from Loaded after configuration and reset to null in CtrlDispose, so bound consumers
        /// see either a configured instance or null.
        /// </summary>
        public AxipropsapiCtrl AxipropsapiCtrl
        {
            get { return (AxipropsapiCtrl)GetValue(AxipropsapiCtrlProperty); }
            set { SetValue(AxipropsapiCtrlProperty, value); }
        }

        public ICommand OnErrorCommand
        {
            get { return (ICommand)GetValue(OnErrorCommandProperty); }
            set { SetValue(OnErrorCommandProperty, value); }
        }
        #endregion

        /// <summary>
        /// The working instance; the AxipropsapiCtrl property only mirrors it, and the mirror can
        /// lag because Loaded sets it through the dispatcher.
        /// </summary>
        private AxipropsapiCtrl axipropsapiCtrl = null;

        /// <summary>
        /// Creating the control here gives the host a child at once; Loaded reuses it and creates a
        /// new one only after CtrlDispose has cleared the field.
        /// </summary>
        public LiveControlHeatmap()
        {
            InitializeComponent();
            axipropsapiCtrl = new AxipropsapiCtrl();
            WindowsFormsHost.Child = axipropsapiCtrl;
        }
        private void WindowsFormsHost_Loaded(object sender, RoutedEventArgs e)
        {
            try
            { 
                 // Read before the null check; if this call throws or returns null, the exception
                 // is logged and the control is left unconfigured and unpublished.
                 HttpData data = CameraParamDatas.GetHttpData();

                if (axipropsapiCtrl == null)
                {
                    axipropsapiCtrl = new AxipropsapiCtrl();
                    WindowsFormsHost.Child = axipropsapiCtrl;
                }

                // The handler is added on every Loaded and removed in CtrlDispose, so each Loaded
                // and Unloaded pair leaves at most one subscription.
                axipropsapiCtrl.OnError += axipropsapiCtrl_OnError;
                axipropsapiCtrl.IPAddr = data.IpAddress;
                axipropsapiCtrl.DeviceType = 2;
                axipropsapiCtrl.HttpPort = data.HttpPort;
                axipropsapiCtrl.SecureCommunicationMode = data.HttpsState ? 1 : 0;
                axipropsapiCtrl.UserName = data.UserName;
                IntPtr passwordPtr = IntPtr.Zero;
                // The SecureString is copied into an unmanaged buffer only long enough to build
                // the plain string the control needs; the finally block zeroes and frees that
                // buffer even if the assignment throws.
                passwordPtr = Marshal.SecureStringToGlobalAllocUnicode(data.Password);
                try
                {
                    axipropsapiCtrl.Password = Marshal.PtrToStringUni(passwordPtr);
                }
                finally
                {
                    Marshal.ZeroFreeGlobalAllocUnicode(passwordPtr);
                }
                axipropsapiCtrl.DevMaxChannel = 4;
                axipropsapiCtrl.StreamFormat = 0;
                axipropsapiCtrl.JPEGResolution = 640;
                axipropsapiCtrl.MPEG4Resolution = 640;
                axipropsapiCtrl.H264Resolution = 640;

                // Of all the event switches, only OnErrorEnable and OnPlayStatusEnable are set to
                // 1 here; CtrlDispose sets every one of them back to 0.
                axipropsapiCtrl.OnErrorEnable = 1;
                axipropsapiCtrl.OnDevStatusEnable = 0;
                axipropsapiCtrl.OnRecStatusEnable = 0;
                axipropsapiCtrl.OnPlayStatusEnable = 1;
                axipropsapiCtrl.OnImageRefreshEnable = 0;
                axipropsapiCtrl.OnRecordStatusEnable = 0;
                axipropsapiCtrl.OnOpStatusEnable = 0;
                axipropsapiCtrl.OnAlmStatusEnable = 0;
                axipropsapiCtrl.OnRecStatusCBEnable = 0;
                axipropsapiCtrl.OnSearchCBEnable = 0;
                axipropsapiCtrl.OnSearchExCBEnable = 0;
                axipropsapiCtrl.OnPlayStatusCBEnable = 0;
                axipropsapiCtrl.OnOpStatusCBEnable = 0;
                axipropsapiCtrl.OnAlmStatusCBEnable = 0;
                axipropsapiCtrl.OnFtpStatusCBEnable = 0;
                // The property is set at SystemIdle priority, so it changes only after
                // higher-priority dispatcher work queued at this point has run.
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    AxipropsapiCtrl = axipropsapiCtrl;
                }), System.Windows.Threading.DispatcherPriority.SystemIdle);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }
        private void WindowsFormsHost_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The playback and event sources are stopped before the host drops its child.
                // A new control is created on the next Loaded.
                CtrlDispose();
                this.Child = null;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }


        }
        private void axipropsapiCtrl_OnError(object sender, _IipropsapiCtrlEvents_OnErrorEvent e)
        {
            if (OnErrorCommand != null)
            {
                // The sender and the event arguments go to OnErrorCommand as a two-element object
                // array with the sender first; the console line below is written whether or not a
                // command is bound.
                object[] param = new object[] { sender, e };
                OnErrorCommand.Execute(param);
            }
            Console.WriteLine("[OnError] errorCode[" + e.errorCode.ToString() + "] description[" + e.description + "]");

        }
        private void CtrlDispose()
        {
            // Stops playback with PlayControl using the values in the three locals and clears the
            // picture. It then turns off every event switch and unhooks the error handler before
            // Close and Dispose, so no callback reaches a disposed control. Last, the field and
            // the dependency property are both set to null. A failure at any step is logged and
            // skips the steps after it.
            try
            {
                if (axipropsapiCtrl != null)
                {
                    int ctrlMode = 1;
                    int boolNowRec = 0;
                    int boolNowSearch = 0;

                    axipropsapiCtrl.PlayControl(ctrlMode, boolNowRec, boolNowSearch);
                    axipropsapiCtrl.ClearImage();
                    axipropsapiCtrl.OnErrorEnable = 0;
                    axipropsapiCtrl.OnDevStatusEnable = 0;
                    axipropsapiCtrl.OnRecStatusEnable = 0;
                    axipropsapiCtrl.OnPlayStatusEnable = 0;
                    axipropsapiCtrl.OnImageRefreshEnable = 0;
                    axipropsapiCtrl.OnRecordStatusEnable = 0;
                    axipropsapiCtrl.OnOpStatusEnable = 0;
                    axipropsapiCtrl.OnAlmStatusEnable = 0;
                    axipropsapiCtrl.OnRecStatusCBEnable = 0;
                    axipropsapiCtrl.OnSearchCBEnable = 0;
                    axipropsapiCtrl.OnSearchExCBEnable = 0;
                    axipropsapiCtrl.OnPlayStatusCBEnable = 0;
                    axipropsapiCtrl.OnOpStatusCBEnable = 0;
                    axipropsapiCtrl.OnAlmStatusCBEnable = 0;
                    axipropsapiCtrl.OnFtpStatusCBEnable = 0;
                    axipropsapiCtrl.OnError -= axipropsapiCtrl_OnError;
                    axipropsapiCtrl.Close();
                    axipropsapiCtrl.Dispose();
                    axipropsapiCtrl = null;
                    AxipropsapiCtrl = axipropsapiCtrl;

                }

            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }
    }
}
