/*
 * Backs the mode-selection page, whose label properties raise change notifications when set.
 * InitLanguageByPage fills those labels with language strings chosen by whether the selected menu
 * function supports AI VMD and by the camera's perpendicular_mode_support value. The only request
 * the page lists is mode_switch. CameraModifyHttpProcess adds selectstat as "1" to the outgoing
 * values when the held value is "0", and SleepSuccessSetup may block the calling thread while the
 * mode changes. SettingCompletedPorcess runs the base completion before activating AI VMD through
 * HttpPrepareDataHelper.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;

using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    /// <summary>
    /// AI模式选择界面的业务逻辑
    /// </summary>
    public class AI_VMD_ModeSelectPageViewModel : ExpandModelBase
    {
        private string modeSelectTitleLabel;

        private string enableFunctionLabel;

        private string normalViewLabel;

        private string directViewLabel;

        private string directViewMustLabel;

        private string directViewConditionLabel;

        private string onlyDirectViewLabel;

        #region 属性类
        public string ModeSelectTitleLabel
        {
            get
            {
                return this.modeSelectTitleLabel;
            }
            set
            {
                this.modeSelectTitleLabel = value;
                OnPropertyChanged("ModeSelectTitleLabel");
            }
        }

        public string EnableFunctionLabel
        {
            get
            {
                return this.enableFunctionLabel;
            }
            set
            {
                this.enableFunctionLabel = value;
                OnPropertyChanged("EnableFunctionLabel");
            }
        }

        public string NormalViewLabel
        {
            get
            {
                return this.normalViewLabel;
            }
            set
            {
                this.normalViewLabel = value;
                OnPropertyChanged("NormalViewLabel");
            }
        }

        public string DirectViewLabel
        {
            get
            {
                return this.directViewLabel;
            }
            set
            {
                this.directViewLabel = value;
                OnPropertyChanged("DirectViewLabel");
            }
        }

        public string DirectViewMustLabel
        {
            get
            {
                return this.directViewMustLabel;
            }
            set
            {
                this.directViewMustLabel = value;
                OnPropertyChanged("DirectViewMustLabel");
            }
        }

        public string DirectViewConditionLabel
        {
            get
            {
                return this.directViewConditionLabel;
            }
            set
            {
                this.directViewConditionLabel = value;
                OnPropertyChanged("DirectViewConditionLabel");
            }
        }

        public string OnlyDirectViewLabel
        {
            get
            {
                return this.onlyDirectViewLabel;
            }
            set
            {
                this.onlyDirectViewLabel = value;
                OnPropertyChanged("OnlyDirectViewLabel");
            }
        }

        /// <summary>
        /// The value is computed on each read from CameraDataRes and is not announced through
        /// OnPropertyChanged here, so the view sees a change only when it reads the property again.
        /// The label is visible only when IsOnlyNormalViewModelSwitch returns true.
        /// </summary>
        public Visibility IsOnlyDirectViewLabelVisible
        {
            get
            {
                if (!CameraDataRes.IsOnlyNormalViewModelSwitch()) 
                { 
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        #endregion

        #region 获取画面布局信息 发送CGI
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="enlargeThumbnailViewModel">画面选择区域的ViewModel类</param>
        /// <param name="setUpdateInfo">更新Info行显示信息的委托类</param>
        public AI_VMD_ModeSelectPageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string,bool> setUpdateInfo)
            : base (enlargeThumbnailViewModel, setUpdateInfo)
        {
        }

        /// <summary>
        /// 初始化命令
        /// </summary>
        public override void InitCommandByPage()
        {
        }

        /// <summary>
        /// 取得Cgi.req信息
        /// </summary>
        /// <returns>Cgi.req信息</returns>
        public override List<CgiReqT> GetCgiReqAllList()
        {
            // mode_switch is the only request listed for this page.
            return new List<CgiReqT>()
            {
                CgiReqT.mode_switch,
            };
        }

        /// <summary>
        /// 设置数据显示区域的窗口值
        /// </summary>
        /// <param name="obj">参数</param>
        public override void SetWindowRange(object obj = null)
        {
            SetViewWidth(304);
            SetViewHeight(830);
        }

        /// <summary>
        /// 语言显示
        /// </summary>
        public override void InitLanguageByPage()
        {
            try
            {
                base.InitLanguageByPage();
                // isAiVMD is true when the selected menu item has no FunctionID, or when
                // CameraParamDatas reports AI VMD support for that ID. It picks between two string
                // sets for the title and for the normal and direct view labels.
                var isAiVMD = !GetEnlargeThumbnailViewMode().MenuViewModel.MenuSelectSubItem.FunctionID.HasValue
                    || CameraParamDatas.IsAiVmdSupport(GetEnlargeThumbnailViewMode().MenuViewModel.MenuSelectSubItem.FunctionID.Value);
                ModeSelectTitleLabel = CommonFunc.GetLanguageStr(isAiVMD ? 60192 : 60197);
                EnableFunctionLabel = CommonFunc.GetLanguageStr(85504);
                // The two leading spaces are part of the label text for both view labels.
                NormalViewLabel = "  " + CommonFunc.GetLanguageStr(isAiVMD ? 85505 : 85515);
                DirectViewLabel = "  " + CommonFunc.GetLanguageStr(isAiVMD ? 85506 : 85516);
                DirectViewMustLabel = CommonFunc.GetLanguageStr(85507);
                DirectViewConditionLabel = CommonFunc.GetLanguageStr(85508);
                // When the support flag is present, "0" and "1" select different texts, and any
                // other value leaves OnlyDirectViewLabel as it was. Without the flag, a third text
                // is used.
                if (CgiParamMgr.IsAdamSupport(CgiReqT.perpendicular_mode_support))
                {
                    var isPerpendicularModeSupport = CgiParamMgr.GetStrValue(CgiReqT.perpendicular_mode_support, true);
                    if ("0".Equals(isPerpendicularModeSupport))
                    {
                        OnlyDirectViewLabel = CommonFunc.GetLanguageStr(85511);
                    } else if ("1".Equals(isPerpendicularModeSupport))
                    {
                        OnlyDirectViewLabel = CommonFunc.GetLanguageStr(85512);
                    }
                }
                else
                {
                    OnlyDirectViewLabel = CommonFunc.GetLanguageStr(85509);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, and any labels set before the failure keep their new values.
                LogHelper.WriteLog(ex, "");
            }
        }
        #endregion

        #region 摄像头的按钮
        /// <summary>
        /// 发送CGI成功后的处理
        /// </summary>
        public override void SleepSuccessSetup()
        {
            // The wait applies only when both mode_switch and selectstat are "0": 40000 ms on a
            // multi-camera setup and 15000 ms otherwise. In every other case the method returns at
            // once.
            var sleepTime = 0;
            // 切换模式时需要系统等待一段时间
            var modeSwitch = CgiParamMgr.GetStrValue(CgiReqT.mode_switch, false);
            var selectStat = CgiParamMgr.GetStrValue(CgiReqT.selectstat, false);
            if ("0".Equals(modeSwitch) && "0".Equals(selectStat))
            {
                if (CameraParamDatas.IsMultiCamera())
                {
                    sleepTime = 40000;
                }
                else
                {
                    sleepTime = 15000;
                }
            }
            if (sleepTime > 0)
            {
                // Thread.Sleep blocks whichever thread calls this method for the whole interval.
                Thread.Sleep(sleepTime);
            }
        }

        /// <summary>
        /// 完成设定处理进程
        /// </summary>
        public override void SettingCompletedPorcess()
        {
            base.SettingCompletedPorcess();
            HttpPrepareDataHelper.ActivationAiVMD();
        }

        /// <summary>
        /// 修改摄像头处理流程
        /// </summary>
        /// <param name="changedDic">参数</param>
        /// <returns>处理结果</returns>
        public override string CameraModifyHttpProcess(System.Collections.Generic.Dictionary<string, string> changedDic)
        {
            // selectstat is read from the held values, not from changedDic. When it is "0", the
            // send also carries selectstat "1", and Dictionary.Add throws if changedDic already
            // contains that key.
            var selectStat = CgiParamMgr.GetStrValue(CgiReqT.selectstat, false);
            if ("0".Equals(selectStat))
            {
                changedDic.Add(CgiParamMgr.SetKey(CgiReqT.selectstat), "1");
            }
            return CameraModify(changedDic);
        }

        /// <summary>
        /// 取得Camera设定时CGI系统参数
        /// </summary>
        /// <returns>CGI系统参数(***.cgi的系统参数)</returns>
        public override string GetCgiWebsiteDataType()
        {
            return "276";
        }
        #endregion
    }
}
