using System.Collections.Generic;
using System.Security;
using System.Windows;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using static Lorvolin.Bus.AdminConsole.AcCommon.CommonEnum;

namespace Lorvolin.Bus.AdminConsole.Login
{
    /// <summary>
    /// Login view: user name, password and the option check boxes. The login button asks the
    /// host (ENVT_RUNIFCHECKOK) and closes the window when the host accepts.
    /// </summary>
    public class LoginWindowViewModel : ViewModelBase
    {
        /// <summary>Word ids of the view (Login's own, in words_Login.csv).</summary>
        public enum WordIds
        {
            UserName = 11130001,
            Password = 13020011,
            Login = 11140019,
            CheckVer = 13020002,
            AnonData = 13020003,
        }

        private string _userName;
        private bool _versionUpCheck;
        private bool _sendAnonData;

        public LoginWindowViewModel(int viewWidth, int viewHeight, double pnlBaseWidth, double pnlBaseHeight)
        {
            this.LoginCommand = new DelegateCommand(this.LoginCommandProcess);
            this.SetViewWidth(viewWidth);
            this.SetViewHeight(viewHeight);
            this.Margin_PnlBase = new Thickness(pnlBaseWidth, pnlBaseHeight, pnlBaseWidth, this.Margin10pxH);
            this._userName = string.Empty;
            this.Password = new SecureString();
            this.LoginResult = -1;
            this.SetWord();
        }

        public DelegateCommand LoginCommand { get; private set; }

        public Thickness Margin_PnlBase { get; set; }

        /// <summary>
        /// 0: the login was accepted. 1: the user chose to initialize after an auth error,
        /// 2: after a tool-end error (the host then deletes the auth data and the options).
        /// -1 until the window closes with OK.
        /// </summary>
        public int LoginResult { get; private set; }

        public string UserName
        {
            get { return this._userName; }
            set
            {
                this._userName = value;
                this.RaisePropertyChanged("UserName");
            }
        }

        /// <summary>Set by the view from its PasswordBox.</summary>
        public SecureString Password { get; set; }

        public bool VersionUpCheck
        {
            get { return this._versionUpCheck; }
            set
            {
                this._versionUpCheck = value;
                this.RaisePropertyChanged("VersionUpCheck");
            }
        }

        public bool SendAnonData
        {
            get { return this._sendAnonData; }
            set
            {
                this._sendAnonData = value;
                this.RaisePropertyChanged("SendAnonData");
            }
        }

        public string WordUserName { get; private set; }
        public string WordPassword { get; private set; }
        public string WordLogin { get; private set; }
        public string WordCheckVer { get; private set; }
        public string WordAnonData { get; private set; }

        public override void SetWord()
        {
            this.WordUserName = SharedInstance.Wording.GetWord((int)WordIds.UserName);
            this.WordPassword = SharedInstance.Wording.GetWord((int)WordIds.Password);
            this.WordLogin = SharedInstance.Wording.GetWord((int)WordIds.Login);
            this.WordCheckVer = SharedInstance.Wording.GetWord((int)WordIds.CheckVer);
            this.WordAnonData = SharedInstance.Wording.GetWord((int)WordIds.AnonData);
        }

        public override void SetItemData(List<ViewItemData> itemDataList)
        {
            foreach (ViewItemData item in itemDataList)
            {
                switch (item.ItemID)
                {
                    case (int)EntryLoginUserInput.inpVersionUpCheck:
                        this.VersionUpCheck = (bool)item.Value;
                        break;
                    case (int)EntryLoginUserInput.inpSendAnonData:
                        this.SendAnonData = (bool)item.Value;
                        break;
                }
            }
        }

        public override List<ViewItemData> GetItemData()
        {
            return new List<ViewItemData>
            {
                new ViewItemData { ItemID = (int)EntryLoginUserInput.inpVersionUpCheck, Value = this.VersionUpCheck },
                new ViewItemData { ItemID = (int)EntryLoginUserInput.inpSendAnonData, Value = this.SendAnonData },
            };
        }

        /// <summary>
        /// The host answers with Result_Bool true and, in Result_Int, AuthResult.OK or the
        /// initialize request of its error window; false keeps the window open.
        /// </summary>
        private void LoginCommandProcess()
        {
            AdminConsoleEventArgs e = new AdminConsoleEventArgs((int)EventIds.ENVT_RUNIFCHECKOK);
            this.GenerateAdminConsoleEvent(e);
            if (!e.Result_Bool)
            {
                return;
            }
            switch (e.Result_Int)
            {
                case (int)AcWpfDefine.AuthResult.OK:
                    this.LoginResult = 0;
                    break;
                case (int)EventResult.DELETE_AUTHDATA:
                    this.LoginResult = 1;
                    break;
                case (int)EventResult.TOOL_END:
                    this.LoginResult = 2;
                    break;
                default:
                    return;
            }
            this.ExecutOKCommand();
        }
    }
}
