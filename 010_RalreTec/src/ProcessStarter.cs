/*
 * Launches the external configuration tool, passing the current login as command-line switches,
 * and ignores repeat requests for two seconds after each launch. Execute gets the executable path
 * from RegUtils, builds the arguments from the platform's login settings and Common.languageId,
 * then starts the process. It then sets isWaiting and starts the timer, whose tick clears the flag
 * and stops the timer. When the executable is missing, a warning box appears instead.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

using System.Text;
using VideoOS.Platform;
using VideoOS.Platform.Login;

namespace RalreTec
{
    public class ProcessStarter
    {
        private Timer timer;
        private bool isWaiting;

        public ProcessStarter()
        {
            timer = new Timer();
            // Setting Enabled starts the timer at construction. Its first tick only clears a flag
            // that is already false and then stops the timer.
            timer.Enabled = true;
            timer.Interval = 2000;
            timer.Tick += Timer_Tick;
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            isWaiting = false;
            timer.Stop();
        }

        public void Execute()
        {
            string filePath = RegUtils.GetiCTforMilestoneExeFile();
            if (filePath != null)
            {
                if (isWaiting)
                    return;
                StringBuilder sb = new StringBuilder();
                // login info
                LoginSettings loginInfo = LoginSettingsCache.GetLoginSettings(EnvironmentManager.Instance.MasterSite);
                int port = EnvironmentManager.Instance.CurrentSite.ServerId.Serverport;
                string scheme = EnvironmentManager.Instance.CurrentSite.ServerId.ServerScheme;
                sb.Append(" /computer=\"" + loginInfo.Name + "\"");

                // 認証タイプ（Windows / Basic）
                string pc = Environment.UserName;
                // The value is 2 for basic users, and 0 when the Windows user name equals the
                // login user name ignoring case (for example "Operator" and "OPERATOR"). Any other
                // case gives 1.
                int authType;
                if (loginInfo.IsBasicUser)
                {
                    authType = 2;
                }
                else if (pc.ToLower() == loginInfo.UserName.ToLower() && pc != "")
                {
                    authType = 0;
                }
                else
                {
                    authType = 1;
                }
                sb.Append(" /authType=\"" + authType.ToString() + "\"");

                // ドメイン名
                string domain = loginInfo.IsBasicUser == true? Environment.UserDomainName : loginInfo.UserInformation.Domain;
                sb.Append(" /domain=\"" + domain + "\"");

                // ユーザー名
                sb.Append(" /username=\"" + loginInfo.UserName + "\"");

                // コンピュータ名
                sb.Append(" /pc=\"" + pc + "\"");

                // プロトコル (https / http)
                sb.Append(" /protocol=\"" + scheme + "\"");

                // 通信ポート
                sb.Append(" /port=\"" + port.ToString() + "\"");

                // Language
                sb.Append(" /language=\"" + (Common.languageId == LanguageEnum.J ? CommonData.ConfigForGenetec_J : CommonData.ConfigForGenetec_P) + "\"");
                // Each switch is appended with a leading space, so the argument string starts with
                // a space. The language switch is J for Japanese and P for any other setting.
                Process.Start(filePath, sb.ToString());
                // Set after the start, so a tool that fails to start does not block the next click.
                isWaiting = true;
                timer.Start();
                return;
            }

            // アプリ起動に失敗しました。
            MessageBox.Show("Please install the garsaVik Configuration Tool for Milestone.", "Application start error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
    }
}
