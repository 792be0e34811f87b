using System.Windows;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcWpfControl;

namespace Lorvolin.Bus.AdminConsole.Login
{
    /// <summary>
    /// Error window of the login: the auth-error or the tool-end text, and optionally the
    /// "initialize" check box. Checking it is confirmed with the host (ENVT_RUNIFCHECKNG_DONTINITIALIZE)
    /// when the window is closed with OK.
    /// </summary>
    public class LoginErrWindowViewModel : ViewModelBase
    {
        /// <summary>Word ids of the view (Login's own, in words_Login.csv).</summary>
        public enum WordIds
        {
            AuthError = 13020012,
            ToolEnd = 13020013,
            Initialize = 13020014,
            OK = 11140001,
        }

        private bool _initializeCheck;

        public LoginErrWindowViewModel()
        {
            this.OKCommand = new DelegateCommand(this.OKCommandProcess);
            this.SetViewWidth(450);
            this.SetViewHeight(200);
            this.ChkboxVisible = Visibility.Collapsed;
            this.AuthErrorVisible = Visibility.Visible;
            this.ToolEndVisible = Visibility.Collapsed;
            this.SetWord();
        }

        public DelegateCommand OKCommand { get; private set; }

        public Visibility ChkboxVisible { get; set; }

        public Visibility AuthErrorVisible { get; set; }

        public Visibility ToolEndVisible { get; set; }

        /// <summary>The user asks to delete the registered user and the options.</summary>
        public bool InitializeCheck
        {
            get { return this._initializeCheck; }
            set
            {
                this._initializeCheck = value;
                this.RaisePropertyChanged("InitializeCheck");
            }
        }

        public string WordAuthError { get; private set; }
        public string WordToolEnd { get; private set; }
        public string WordInitialize { get; private set; }
        public string WordOK { get; private set; }

        public override void SetWord()
        {
            this.WordAuthError = SharedInstance.Wording.GetWord((int)WordIds.AuthError);
            this.WordToolEnd = SharedInstance.Wording.GetWord((int)WordIds.ToolEnd);
            this.WordInitialize = SharedInstance.Wording.GetWord((int)WordIds.Initialize);
            this.WordOK = SharedInstance.Wording.GetWord((int)WordIds.OK);
        }

        private void OKCommandProcess()
        {
            if (this.InitializeCheck)
            {
                AdminConsoleEventArgs e = new AdminConsoleEventArgs((int)EventIds.ENVT_RUNIFCHECKNG_DONTINITIALIZE);
                this.GenerateAdminConsoleEvent(e);
                // No: nothing is initialized.
                this.InitializeCheck = e.Result_Bool;
            }
            this.ExecutOKCommand();
        }
    }
}
