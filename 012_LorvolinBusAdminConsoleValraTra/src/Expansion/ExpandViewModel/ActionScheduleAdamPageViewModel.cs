/*
 * A page view model for an Adam application chosen by a function id. It resolves the application's
 * install id through PageSwitch and loads the application JSON through HttpPrepareDataHelper. That
 * JSON is then applied to the enlarged view's camera data through CameraDataRes.
 * InitCameraJsonData and GetSelectItemData share m_InstallId and m_HttpCode. The first reuses a
 * cached install id, while the second looks it up again on every call. The remaining overrides map
 * the function id to an app data type, an install id and a request method type. They also turn a
 * CGI parameter into a key/value entry in a change dictionary.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ExpandEnums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandControl;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    public class ActionScheduleAdamPageViewModel : AIViewModelBase
    {
        /// <summary>
        /// The value is kept nullable. The overrides that check it defer to the base implementation
        /// when it is null.
        /// </summary>
        private FunctionIDT? m_FunctionID;
        private string m_InstallId;
        /// <summary>
        /// This holds the status written by the PageSwitch lookup. GetSelectItemData passes it into
        /// InitApplicationData and returns it.
        /// </summary>
        private string m_HttpCode = "200";

        public ActionScheduleAdamPageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, FunctionIDT funcId, Action<string, bool> setUpdateInfo) : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            EnlargeThumbnailViewModel = enlargeThumbnailViewModel;
            m_FunctionID = funcId;
        }

        /// <summary>
        /// 相机json数据初始化
        /// </summary>
        /// <param name="isCopyData"></param>
        /// <returns></returns>
        public override string InitCameraJsonData(bool isCopyData = true)
        {
            string httpCode = "200";
            if (m_FunctionID != null)
            {
                // The lookup runs only while no install id is cached, so later calls reuse the
                // first id found.
                if (string.IsNullOrEmpty(m_InstallId))
                {
                    string statusEventId;
                    PageSwitch.IsGetApplicationByFuncId(m_FunctionID.Value, ref m_HttpCode, out m_InstallId, out statusEventId);
                }
                // httpCode starts at "200" and is passed by ref, so the return value is whatever
                // InitApplicationData leaves in it. With a null function id, "200" is returned and
                // nothing is loaded.
                HttpPrepareDataHelper.InitApplicationData(out Dictionary<string, AppJsonData> httpDic, ref httpCode, m_InstallId);
                var isActionScheduleAdam = m_FunctionID.Value.IsActionScheduleAdam();
                CameraDataRes.ExpandInitCameraAdamData(httpDic, isActionScheduleAdam, EnlargeThumbnailViewModel);
            }
            return httpCode;
        }
        public override AppDataTypeT? GetAppDataType()
        {
            if (m_FunctionID!=null)
            {
                return m_FunctionID.Value.ToAppDataTypeForActionSchedule();
            }
            return base.GetAppDataType();
        }
        public override string GetInstallIdByPage()
        {
            if( m_FunctionID !=null)
            {
                // The id comes from the function id mapping, not from m_InstallId cached by the
                // PageSwitch lookup.
                return m_FunctionID.Value.ToInstallId();
            }
            return base.GetInstallIdByPage();
        }
        /// <summary>
        /// Action Shedule的Adam管控画面show/hide
        /// 涉及到不同机种需求，根据具体机种live时间完成
        /// </summary>
        /// <param name="cgiParamModel"></param>
        /// <param name="changedDic"></param>
        public override void AddChangedDic(CgiParamModel cgiParamModel, Dictionary<string, string> changedDic)
        {
            //http://同方案.ashx?xa_category=advanced&xa_item=backup&visibility=0 (该方案无)
            //http://AiFaceIdputApp_XAE300.ashx?xa_category=advanced&xa_item=visible&visibility=1
            var cgiType = CgiParamMgr.ToAdamCgiReq(cgiParamModel.CgiReq);
            // NotReq means the request has no Adam equivalent, so nothing is added to changedDic.
            if (cgiType != CgiReqT.NotReq)
            {
                string key = CgiParamMgr.SetKey(cgiType);  //"visibility";
                // A null SetValue falls back to the configured string for that request type. The
                // indexer replaces an existing entry, so a repeated key keeps the last value.
                if (cgiParamModel.SetValue == null)
                {
                    //如果值为null，那么将配置文件中的值转换为strValue赋值给setValue
                    changedDic[key] = CgiParamMgr.GetStrValue(cgiType);
                }
                else
                {
                    changedDic[key] = cgiParamModel.SetValue.ToString();
                }
            }
        }

        public override ExpandAppMethodType GetCurrentPageAppMethodType()
        {
            ExpandAppMethodType expandAppMethodType;
            // Order matters: the Bestshot check comes first. For example, AiOnsiteLearn_XAE500
            // reaches AppMethodSet only if it is not a Bestshot app, and any other id ends at
            // AppMethodAlm.
            if (m_FunctionID.Value.IsBestshotApp())
            {
                expandAppMethodType = ExpandAppMethodType.AppMethodBestShot;
            }
            //3200的两种XAE400和XAE5000的请求url都为envset.ashx，值都一样，第一次读取http挂载无envset.ashx，所以对此特殊处理
            else if (m_FunctionID.Value == FunctionIDT.AiStatusChangeDetApp_XAE400 || m_FunctionID.Value == FunctionIDT.AiOnsiteLearn_XAE500)
            {
                expandAppMethodType = ExpandAppMethodType.AppMethodSet;
            }
            else
            {
                expandAppMethodType = ExpandAppMethodType.AppMethodAlm;
            }
            return expandAppMethodType;
        }

        /// <summary>
        /// 执行流程中State工作状态代理
        /// </summary>
        /// <returns></returns>
        public override bool IsNoLoadedFlag()
        {
            // This returns true for every call on this page.
            return true;
        }
        /// <summary>
        /// 点击下拉框后获取cgi json数据初始化
        /// </summary>
        /// <returns></returns>
        public string GetSelectItemData()
        {
            // Unlike InitCameraJsonData, this always looks up the install id again, replacing the
            // cached one and the stored status.
            PageSwitch.IsGetApplicationByFuncId(m_FunctionID.Value, ref m_HttpCode, out m_InstallId, out string statusEventId);
            HttpPrepareDataHelper.InitApplicationData(out Dictionary<string, AppJsonData> httpDic, ref m_HttpCode, m_InstallId);
            var isActionScheduleAdam = m_FunctionID.Value.IsActionScheduleAdam();
            CameraDataRes.ExpandInitCameraAdamData(httpDic, isActionScheduleAdam, EnlargeThumbnailViewModel);
            return m_HttpCode;
        }
    }
}
