/*
 * Holds one queued job's settings for ProgressWindowHelper. ShowProgressWindowOpened builds it,
 * and a timer tick copies its fields into the helper's static state before removing it from the
 * queue.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Control.Windows;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.View;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System.ComponentModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    public class ProgressWindowInfo
    {
        /// <summary>
        /// Null means the helper's default work, which is a 50 ms wait.
        /// </summary>
        public DoWorkEventHandler ProgressDoWorkEventHandler
        {
            get;
            set;
        }

        /// <summary>
        /// Null means the helper's default handler, which closes the dialog.
        /// </summary>
        public RunWorkerCompletedEventHandler ProgressRunWorkerCompletedEventHandler
        {
            get;
            set;
        }

        /// <summary>
        /// When this is null and ShowProgressWindow is true, Start drops the job without running
        /// it.
        /// </summary>
        public EnlargeThumbnailViewModel EnlargeThumbnailViewModel
        {
            get;
            set;
        }

        public string WindowTitle
        {
            get;
            set;
        }

        public bool ShowProgressWindow
        {
            get;
            set;
        }

        /// <summary>
        /// ProgressWindowHelper.GetInParams returns this while the job is the current one.
        /// </summary>
        public object[] InParams
        {
            get;
            set;
        }

        public ProgressWindowInfo(DoWorkEventHandler progressDoWorkEventHandle
                 , RunWorkerCompletedEventHandler progressRunWorkerCompletedEventHandler
                 , EnlargeThumbnailViewModel enlargeThumbnailViewModel
                 , string title
                 , bool showProgressWindow
                 , object[] inParams)
        {
            this.ProgressDoWorkEventHandler = progressDoWorkEventHandle;
            this.ProgressRunWorkerCompletedEventHandler = progressRunWorkerCompletedEventHandler;
            this.EnlargeThumbnailViewModel = enlargeThumbnailViewModel;
            this.WindowTitle = title;
            this.ShowProgressWindow = showProgressWindow;
            this.InParams = inParams;
        }
    }
}
