/*
 * A view model for a page whose only control is a link button. It fills the button's text, tooltip
 * and content from language keys, fixes the view size, and hides the settings button in the
 * enlarged view. It also supplies the data type "0" and an unformatted CGI path template to the
 * inherited browser-request logic. InitInfoByCameraData does not set the strings directly. It
 * queues InitLanguageByPage on the UI dispatcher, so the strings appear only after the queued work
 * runs.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Windows;
using System.Windows.Threading;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    /// <summary>
    /// 仅使用CGI链接显示到Browser页面的ViewModel
    /// </summary>
    public class AI_ShowOnlyBrowserPageViewModel : BaseViewModel
    {
        private string showBntText;
        /// <summary>
        /// 链接按钮的文言
        /// </summary>
        public string ShowBntText
        {
            get { return showBntText; }
            // The setter raises the change notification on every assignment, even when the new
            // value equals the old one.
            set { showBntText = value; OnPropertyChanged("ShowBntText"); }
        }

        private string showBntTip;
        /// <summary>
        /// 链接按钮的Tip文言
        /// </summary>
        public string ShowBntTip
        {
            get { return showBntTip; }
            set { showBntTip = value; OnPropertyChanged("ShowBntTip"); }
        }

        private string showBtnContent;
        /// <summary>
        /// 链接按钮的文言
        /// </summary>
        public string ShowBtnContent
        {
            get { return showBtnContent; }
            set { showBtnContent = value; OnPropertyChanged("ShowBtnContent"); }
        }


        /// <summary>
        /// 链接按钮点击事件绑定
        /// </summary>
        public ExpandDelegateCommand ShowBtnClickCommand { get; set; }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="enlargeThumbnailViewModel"></param>
        /// <param name="setUpdateInfo"></param>
        public AI_ShowOnlyBrowserPageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo) : base(enlargeThumbnailViewModel, setUpdateInfo) { }

        /// <summary>
        /// 根据相机类型显示界面
        /// </summary>
        public override void InitInfoByCameraData()
        {
            // BeginInvoke returns at once, so the button strings are still unset when this method
            // returns. Application.Current must exist when this method is called.
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                InitLanguageByPage();
            }), DispatcherPriority.SystemIdle);  //执行InitData之后渲染界面
        }

        /// <summary>
        /// 初始化页面命令
        /// </summary>
        public override void InitCommandByPage()
        {
            // ShowBtnClickCommand stays null until this override runs, so a binding made earlier
            // sees no command.
            ShowBtnClickCommand = new ExpandDelegateCommand(ShowCGIDemoByURL);
        }
        /// <summary>
        /// 根据不同的页面初始化语言
        /// </summary>
        public override void InitLanguageByPage()
        {
            try
            {
                // The base strings are set first, so the page-specific assignments below come
                // after them.
                base.InitLanguageByPage();
                ShowBntText = CommonFunc.GetLanguageStr(81100);
                ShowBtnContent = CommonFunc.GetLanguageStr(82322);
                ExtAppData appConfig = HttpPrepareDataHelper.GetCurrentExtAppData();
                // When there is no app config or no FuncId, ShowBntTip is left unchanged, which is
                // null on first use.
                if (appConfig != null && appConfig.FuncId != null)
                {
                    // A FuncId equal to NumCatchApp_XAE202 selects key 81101; any other FuncId
                    // selects key 81102.
                    int languageKey = appConfig.FuncId == FunctionIDT.NumCatchApp_XAE202 ? 81101
                            : 81102;
                    ShowBntTip = CommonFunc.GetLanguageStr(languageKey);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so strings assigned before the failure
                // keep their new values.
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 设置AI页面显示范围
        /// </summary>
        /// <param name="obj"></param>
        public override void SetWindowRange(object obj)
        {
            // The size is fixed at 304 by 830 and does not depend on obj.
            SetViewWidth(304);
            SetViewHeight(830);
        }

        /// <summary>
        /// 控件放大绑定公共视图
        /// </summary>
        /// <param name="vm"></param>
        public override void CtrlEnlargeControl(EnlargeThumbnailViewModel vm)
        {
            base.CtrlEnlargeControl(vm); //控件公共放大处理
            // This runs after the shared enlarge handling, so hiding the settings button here
            // takes effect even if the base code made it visible.
            vm.SettingBtnVisibility = Visibility.Collapsed;
        }

        /// <summary>
        /// 获取数据类型(&appDataType=)
        /// 1 直接显示；2 打开url；0 其他。
        /// </summary>
        /// <returns></returns>
        public override string GetCgiDemoDataType()
        {
            // Per the summary above, "0" is the "other" data type, not direct display or opening a
            // URL.
            return "0";
        }

        /// <summary>
        /// 获取请求浏览器的地址(&s_appData=)
        /// /cgi-bin/adam.cgi?Language=1&methodName=sendDataToAdamApplication&installId={0}&s_appDataType={1}&s_appData=
        /// installId(&installId=),appDataType(&appDataType=)
        /// </summary>
        /// <returns></returns>
        public override string GetBrowserPath()
        {
            // {0} and {1} are placeholders for the install id and the data type. The string is
            // returned unformatted and ends in an empty s_appData= parameter.
            var localUrl = "/cgi-bin/adam.cgi?Language=1&methodName=sendDataToAdamApplication&installId={0}&s_appDataType={1}&s_appData=";
            return localUrl;
        }
    }
}
