/*
 * Runs queued background jobs one at a time on a shared BackgroundWorker and can show a progress
 * dialog by toggling flags on an EnlargeThumbnailViewModel. ShowProgressWindowOpened adds a job to
 * the queue and starts a 50 ms timer. On each tick, if no job is busy, the timer sets isBusy.
 * Then, on the UI dispatcher, it copies the first job into static fields, removes it from the
 * queue and calls Start. Start opens the dialog, pauses the ThreadHelper polling thread and runs
 * the worker. Only ClearBusyStatus clears isBusy, so the next job waits until it is called.
 * OpenProcessWindow and CloseProcessWindow separately show a ProgressWindowView over a disabled
 * owner window.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Control.Windows;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.View;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Timers;
using System.Windows;
using System.Windows.Threading;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    public class ProgressWindowHelper
    {
        #region Param
        /// <summary>
        /// Set by OpenProcessWindow and nulled by CloseProcessWindow; while it is non-null, Start
        /// does not raise the view model's open flag.
        /// </summary>
        static ProgressWindowView _progressWindow = null;
        /// <summary>
        /// Disabled while the process window is open; CloseProcessWindow enables it again through
        /// the dispatcher.
        /// </summary>
        static Window _owner = null;
        static BaseViewModel _baseView = null;

        /// <summary>
        /// 画面开启时
        /// </summary>
        private static BackgroundWorker _progressBackgroundWorker { get; set; }
        /// <summary>
        /// Hold the handlers attached to the current worker, so ClearBusyStatus can detach exactly
        /// those; when a job passes null, they hold the defaults.
        /// </summary>
        static DoWorkEventHandler _progressDoWorkEventHandler;
        static RunWorkerCompletedEventHandler _progressRunWorkerCompletedEventHandler;
        /// <summary>
        /// Describe the job most recently loaded by InitProgressWindow; each loaded job overwrites
        /// them.
        /// </summary>
        static EnlargeThumbnailViewModel _enlargeThumbnailViewModel;
        static string _windowTitle;
        static bool _showProgressWindow;
        /// <summary>
        /// Global switch set by HiddenProgressWindow; while it is true, jobs still run but Start
        /// and the default completion handler leave the dialog alone.
        /// </summary>
        static bool _hiddenProgressWindow = false;

        /// <summary>
        /// True from the tick that picks a job until ClearBusyStatus; while it is set, the timer
        /// takes nothing from the queue.
        /// </summary>
        private static bool isBusy { get; set; }
        /// <summary>
        /// Set when Start raises the dialog and reset when the default completion handler closes
        /// it; a job run without the dialog never sets it.
        /// </summary>
        static bool isProgressing = false;
        public static bool IsProgressing
        {
            get { return isProgressing; }
        }

        /// <summary>
        /// Pending jobs in first-in, first-out order; created by the first ShowProgressWindowOpened
        /// call and replaced as a whole by ClearProgressWindowInfoList.
        /// </summary>
        private static List<ProgressWindowInfo> ProgressWindowInfoList { get; set; }
        /// <summary>
        /// 参数
        /// </summary>
        private static object[] _inParams { get; set; }
        /// <summary>
        /// Checks the queue every 50 ms; nulled when the queue is found empty and created again by
        /// the next InitDispatcherTimer call.
        /// </summary>
        private static System.Timers.Timer _eventTimer = null;

        /// <summary>
        /// 初始化计时器
        /// </summary>
        public static void InitDispatcherTimer()
        {
            // Creates the auto-resetting timer once; the second check enables again a timer that
            // exists but was stopped.
            if (_eventTimer == null)
            {
                _eventTimer = new System.Timers.Timer(50);
                _eventTimer.Elapsed += new ElapsedEventHandler(TimerElapsedEvent);
                _eventTimer.AutoReset = true;
                _eventTimer.Enabled = true;
            }

            if (!_eventTimer.Enabled)
            {
                _eventTimer.Enabled = true;
                _eventTimer.Start();
            }
        }

        /// <summary>
        /// Runs on a timer thread, not the UI thread; any exception, including one thrown while the
        /// job is set up on the dispatcher, is caught and ignored.
        /// </summary>
        private static void TimerElapsedEvent(object sender, EventArgs e)
        {
            try
            {
                // An empty queue stops and discards the timer; the count check below then also
                // fails, so this tick does nothing more.
                if (ProgressWindowInfoList.Count == 0)
                {
                    if (_eventTimer != null && _eventTimer.Enabled)
                    {
                        _eventTimer.Stop();
                        _eventTimer.Enabled = false;
                        _eventTimer = null;
                    }
                }

                // isBusy is set before the dispatcher call, so later ticks take nothing from the
                // queue until ClearBusyStatus runs.
                if (!isBusy && ProgressWindowInfoList.Count > 0)
                {
                    //接下来状态改为忙碌
                    isBusy = true;
                    // Invoke blocks this timer thread until the UI thread has loaded and started
                    // the job; Send priority puts it ahead of other pending dispatcher work.
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        // Checked again on the UI thread because ClearProgressWindowInfoList may
                        // have emptied the queue since the outer check.
                        if (ProgressWindowInfoList.Count > 0)
                        {
                            InitProgressWindow(ProgressWindowInfoList[0].EnlargeThumbnailViewModel, ProgressWindowInfoList[0].WindowTitle, ProgressWindowInfoList[0].ProgressDoWorkEventHandler, ProgressWindowInfoList[0].ProgressRunWorkerCompletedEventHandler, ProgressWindowInfoList[0].ShowProgressWindow, ProgressWindowInfoList[0].InParams);
                            // The job is removed only after its fields are copied and before
                            // Start, so it is never loaded twice.
                            ProgressWindowInfoList.RemoveAt(0);
                            Start();
                        }
                    }, DispatcherPriority.Send);
                }
            }
            catch (Exception)
            { }
        }
        #endregion

        #region Method
        /// <summary>
        /// All state is static, so an instance only overwrites the shared view model and title;
        /// Start and the completion handler read these until the next job is loaded.
        /// </summary>
        public ProgressWindowHelper(EnlargeThumbnailViewModel enlargeThumbnailViewModel, string windowTitle)
        {
            _enlargeThumbnailViewModel = enlargeThumbnailViewModel;
            _windowTitle = windowTitle;
        }

        /// <summary>
        /// 显示进度条画面
        /// </summary>
        /// <param name="doWork"></param>
        /// <param name="runWorkerCompleted"></param>
        /// <param name="enlargeThumbnailViewModel"></param>
        public static void ShowProgressWindowOpened(DoWorkEventHandler doWork, RunWorkerCompletedEventHandler runWorkerCompleted, EnlargeThumbnailViewModel enlargeThumbnailViewModel, string windowTitle, bool showProgressWindow = true, object[] inParams = null)
        {
            // Jobs run in the order they are added. InitProgressWindow replaces a null handler
            // with a default, and GetInParams returns inParams while the job is current.
            if (ProgressWindowInfoList == null)
            {
                ProgressWindowInfoList = new List<ProgressWindowInfo>();
            }
            ProgressWindowInfo info = new ProgressWindowInfo(doWork, runWorkerCompleted, enlargeThumbnailViewModel, windowTitle, showProgressWindow, inParams);
            ProgressWindowInfoList.Add(info);

            // Makes sure the timer runs, even if it was discarded when the queue last became
            // empty.
            InitDispatcherTimer();
        }

        /// <summary>
        /// 清空显示进度条画面
        /// </summary>
        public static void ClearProgressWindowInfoList()
        {

            // Drops jobs that have not started; a job already loaded keeps running, and the timer
            // stops on its next tick.
            ProgressWindowInfoList = new List<ProgressWindowInfo>();

        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="doWork"></param>
        /// <param name="runWorkerCompleted"></param>
        /// <param name="enlargeThumbnailViewModel"></param>
        private static void InitProgressWindow(EnlargeThumbnailViewModel enlargeThumbnailViewModel, string windowTitle, DoWorkEventHandler progressDoWorkEventHandler, RunWorkerCompletedEventHandler progressRunWorkerCompletedEventHandler, bool showProgressWindow, object[] inParams)
        {
            // Runs on the UI thread, called from the timer tick.
            _enlargeThumbnailViewModel = enlargeThumbnailViewModel;
            _windowTitle = windowTitle;
            _showProgressWindow = showProgressWindow;
            _inParams = inParams;

            // A worker is kept between jobs until ClearBusyStatus disposes it and nulls this
            // field.
            if (_progressBackgroundWorker == null)
            {
                _progressBackgroundWorker = new BackgroundWorker();
            }
            // Handlers are added with +=, so the copies stored here are what ClearBusyStatus later
            // removes.
            if (progressDoWorkEventHandler == null)
            {
                _progressDoWorkEventHandler = BackgroundWorkerBtn_DoWork;
                _progressBackgroundWorker.DoWork += BackgroundWorkerBtn_DoWork;
            }
            else
            {
                _progressDoWorkEventHandler = progressDoWorkEventHandler;
                _progressBackgroundWorker.DoWork += progressDoWorkEventHandler;
            }
            if (progressRunWorkerCompletedEventHandler == null)
            {
                _progressRunWorkerCompletedEventHandler = BackgroundWorkerBtn_RunWorkerCompleted;
                _progressBackgroundWorker.RunWorkerCompleted += BackgroundWorkerBtn_RunWorkerCompleted;
            }
            else
            {
                _progressRunWorkerCompletedEventHandler = progressRunWorkerCompletedEventHandler;
                _progressBackgroundWorker.RunWorkerCompleted += progressRunWorkerCompletedEventHandler;
            }
        }

        /// <summary>
        /// 进度条画面显示
        /// </summary>
        public static void Start()
        {
            // For example, a job that asks for the dialog but has no view model is dropped. A job
            // with showProgressWindow false runs without any dialog, even if its view model is
            // null.
            try
            {
                // A job that wants the dialog but has no view model is dropped without running.
                // Its handlers are detached and isBusy is cleared so the next queued job can run.
                if (_enlargeThumbnailViewModel == null && _showProgressWindow)
                {
                    ClearBusyStatus();
                    return;
                }

                // The dialog is shown only when the job asks for it and the global hide switch is
                // off.
                if (_showProgressWindow && !_hiddenProgressWindow)
                {
                    isProgressing = true;
                    // Clearing the title first makes the second assignment a change, even when two
                    // jobs share the same title.
                    _enlargeThumbnailViewModel.ProgressWindowitle = string.Empty;
                    _enlargeThumbnailViewModel.ProgressWindowitle = _windowTitle;
                    // Only the view model's dialog is requested here; while OpenProcessWindow's
                    // window is open, no second dialog is requested.
                    if (_progressWindow == null)
                    {
                        // Setting false then true changes the flag for every job, so a view bound
                        // to it sees a new open request even if the flag was left true.
                        _enlargeThumbnailViewModel.IsOpenProgressWindow = false;
                        _enlargeThumbnailViewModel.IsOpenProgressWindow = true;
                    }
                }
                // Pauses the ThreadHelper polling thread, waiting up to about 3 s, before the
                // job's work starts; only Close or CloseProcessWindow resume it.
                ThreadHelper.StopThread();
                // Returns at once. DoWork runs on a pool thread, and RunWorkerCompleted is raised
                // back on the UI thread because the worker is started from there.
                _progressBackgroundWorker.RunWorkerAsync();
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, "");
            }
        }

        /// <summary>
        /// Returns the inParams of the job most recently loaded, or null when it was given none; a
        /// job's DoWork handler can read its inputs here.
        /// </summary>
        public static object[] GetInParams()
        {
            object[] result = _inParams;
            if (result == null)
            {
                result = null;
            }
            return result;
        }


        public static bool IsBusy()
        {
            return isBusy;
        }

        /// <summary>
        /// Ends the current job. It detaches the job's handlers and disposes the worker, so the
        /// next job gets a new one. It then clears isBusy, so the timer can load that job.
        /// </summary>
        public static void ClearBusyStatus()
        {
            if (_progressBackgroundWorker != null)
            {
                _progressBackgroundWorker.DoWork -= _progressDoWorkEventHandler;
                _progressBackgroundWorker.RunWorkerCompleted -= _progressRunWorkerCompletedEventHandler;
                _progressBackgroundWorker.Dispose();
                _progressBackgroundWorker = null;
            }
            isBusy = false;
        }


        /// <summary>
        /// Calls the default completion handler directly to close the dialog; that handler reads
        /// neither sender nor args, so nulls work. It then resumes the polling thread that Start
        /// paused.
        /// </summary>
        public static void Close()
        {
            BackgroundWorkerBtn_RunWorkerCompleted(null, null);
            ThreadHelper.RestartThread();
        }

        /// <summary>
        /// 进度条画面画面描绘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void BackgroundWorkerBtn_DoWork(object sender, DoWorkEventArgs e)
        {
            // Default work for a job with no DoWork handler: it only waits 50 ms on the worker
            // thread.
            System.Threading.Thread.Sleep(50);
        }
        /// <summary>
        /// 进度条画面画面执行完成时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void BackgroundWorkerBtn_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Default completion: with no view model there is no dialog to close.
            if (_enlargeThumbnailViewModel == null)
            {
                return;
            }

            // Uses the same condition as Start, so each close request matches an earlier open
            // request.
            if (_showProgressWindow && !_hiddenProgressWindow)
            {
                isProgressing = false;
                // Set false then true, as in Start, so each close request is seen as a change.
                _enlargeThumbnailViewModel.IsCloseProgressWindow = false;
                _enlargeThumbnailViewModel.IsCloseProgressWindow = true;
            }
        }

        /// <summary>
        /// Must be paired with CloseProcessWindow, which enables the owner again and resumes the
        /// polling thread paused here.
        /// </summary>
        public static void OpenProcessWindow(BaseViewModel baseView, Window owner, string title)
        {
            ThreadHelper.StopThread();
            _baseView = baseView;
            _owner = owner;
            _progressWindow = new ProgressWindowView(baseView);
            _progressWindow.TextMessage = title;

            // A maximized owner is moved to 0,0 only while the start position is worked out; its
            // old Top and Left are then put back.
            double defaultTop = _owner.Top;
            double defaultLeft = _owner.Left;

            if (_owner.WindowState == WindowState.Maximized)
            {
                _owner.Top = 0;
                _owner.Left = 0;
            }

            _progressWindow.Owner = _owner;
            _progressWindow.SetWindowStartPosition();

            _owner.Top = defaultTop;
            _owner.Left = defaultLeft;

            // The owner stays disabled until CloseProcessWindow.
            _owner.IsEnabled = false;
            baseView.OpenWindow(_owner, _progressWindow);
        }
        public static void CloseProcessWindow()
        {
            // Nothing is closed unless OpenProcessWindow ran, but the polling thread is resumed
            // either way.
            if (_baseView != null)
            {
                _baseView.CloseWindow();
                // Detaches the window's sub-window handlers from the view model's events before
                // the references are dropped.
                _baseView.OpenSubWindowEvent -= _progressWindow.OpenSubWindowEvent;
                _baseView.CloseSubWindowEvent -= _progressWindow.CloseSubWindowEvent;
                _baseView = null;
                // Goes through the dispatcher because this method may be called off the UI thread,
                // and WPF windows can only be changed on their own thread.
                Application.Current.Dispatcher.Invoke(() => { _owner.IsEnabled = true; });
                _progressWindow = null;
            }
            ThreadHelper.RestartThread();
        }

        /// <summary>
        /// 进度条画面隐藏设定
        /// </summary>
        public static void HiddenProgressWindow()
        {
            // Changes only whether later Start and completion calls touch the dialog; queued jobs
            // still run.
            _hiddenProgressWindow = true;
        }

        /// <summary>
        /// 进度条画面显示设定
        /// </summary>
        public static void VisibleProgressWindow()
        {
            _hiddenProgressWindow = false;
        }
        #endregion

    }
}
