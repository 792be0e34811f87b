/*
 * View model for the MQTT settings page. It supplies the page's fixed size, its localized section
 * labels and the list of CGI request types the page owns, all through overrides of BaseViewModel
 * hooks. GetCgiReqAllList names every parameter on the page, and GetShowPageCgiList returns a copy
 * of the base check list as the shown set. IsSetValueChangedSuccess counts the user password as
 * written without checking the returned value, and sends every other parameter to the base check.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{

    public class MQTTPageViewModel : BaseViewModel
    {
        #region 字段
        private string mqttSettingLabel;
        /// <summary>
        /// Each label property raises a change notification so that bound text updates when
        /// InitLanguageByPage assigns it.
        /// </summary>
        public string MQTTSettingLabel
        {
            get { return mqttSettingLabel; }
            set
            {
                mqttSettingLabel = value;
                this.OnPropertyChanged(nameof(MQTTSettingLabel));
            }
        }

        private string mqttNotificationSettingLabel;
        public string MQTTNotificationSettingLabel
        {
            get { return mqttNotificationSettingLabel; }
            set
            {
                mqttNotificationSettingLabel = value;
                this.OnPropertyChanged(nameof(MQTTNotificationSettingLabel));
            }
        }

        private string alarmLabel;
        public string AlarmLabel
        {
            get { return alarmLabel; }
            set
            {
                alarmLabel = value;
                OnPropertyChanged(nameof(AlarmLabel));
            }
        }

        /// <summary>
        /// Set in SetWindowRange as the gap, in view units, between the page's two card columns.
        /// </summary>
        private double columnWidthBetweenTwoCards;
        /// <summary>
        /// 两个卡片之间的列宽
        /// </summary>
        public double ColumnWidthBetweenTwoCards
        {
            get { return columnWidthBetweenTwoCards; }
            set
            {
                columnWidthBetweenTwoCards = value;
                OnPropertyChanged(nameof(ColumnWidthBetweenTwoCards));
            }
        }
        #endregion

        #region 构造函数
        public MQTTPageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, System.Action<string, bool> setUpdateInfo) :
            base(enlargeThumbnailViewModel, setUpdateInfo)
        {
        }
        #endregion

        /// <summary>
        /// 设置Info By Camera Data
        /// </summary>
        public override void InitInfoByCameraData()
        {
            // Setting IsAllModify to false and then to true makes it pass through a change even if
            // it was already true when camera data is loaded.
            IsAllModify = false;
            IsAllModify = true;
        }

        /// <summary>
        /// 设置页面初始化Command
        /// </summary>
        public override void InitCommandByPage()
        {

        }

        /// <summary>
        /// 设置值是否发生变化成功
        /// </summary>
        /// <param name="valueRet"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public override bool IsSetValueChangedSuccess(string valueRet, CgiParamModel item)
        {
            // The password is reported as written whatever valueRet holds, so it is never compared
            // against the value that was sent.
            if (item.CgiReq == CgiReqT.MQTT_UserPassword)
            {
                return true;
            }

            return base.IsSetValueChangedSuccess(valueRet, item);
        }

        /// <summary>
        /// 自定义页面的宽高
        /// </summary>
        /// <param name="obj"></param>
        public override void SetWindowRange(object obj)
        {
            // The page size is fixed at 644 by 830 with a 10-unit gap between cards, whatever is
            // passed in obj.
            this.SetViewWidth(644);
            this.SetViewHeight(830);

            ColumnWidthBetweenTwoCards = 10;
        }

        /// <summary>
        /// 国际化处理
        /// </summary>
        public override void InitLanguageByPage()
        {
            // The base labels are set first. The page's three labels are then looked up by numeric
            // language-string id.
            base.InitLanguageByPage();

            MQTTSettingLabel = CommonFunc.GetLanguageStr(64101);

            MQTTNotificationSettingLabel = CommonFunc.GetLanguageStr(64110);

            AlarmLabel = CommonFunc.GetLanguageStr(64111);
        }

        /// <summary>
        /// 获取当前页面的CgiReqT层次的权限列表
        /// </summary>
        /// <returns></returns>
        public override List<CgiReqT> GetCgiReqAllList()
        {
            // A new list is built on every call, with 41 entries. Six connection settings come
            // first, then seven groups (three terminals, VMD, audio, command and AT). Each group
            // has the same five items: switch, topic, payload, QoS and retain.
            return new List<CgiReqT>()
            {
                CgiReqT.MQTT_Startup,
                CgiReqT.MQTT_UserAddress,
                CgiReqT.MQTT_UserPort,
                CgiReqT.MQTT_UserProtocol,
                CgiReqT.MQTT_UserName,
                CgiReqT.MQTT_UserPassword,

                CgiReqT.MQTT_Terminal1,
                CgiReqT.MQTT_Terminal1_Topic,
                CgiReqT.MQTT_Terminal1_Payload,
                CgiReqT.MQTT_Terminal1_QoS,
                CgiReqT.MQTT_Terminal1_Retain,

                CgiReqT.MQTT_Terminal2,
                CgiReqT.MQTT_Terminal2_Topic,
                CgiReqT.MQTT_Terminal2_Payload,
                CgiReqT.MQTT_Terminal2_QoS,
                CgiReqT.MQTT_Terminal2_Retain,

                CgiReqT.MQTT_Terminal3,
                CgiReqT.MQTT_Terminal3_Topic,
                CgiReqT.MQTT_Terminal3_Payload,
                CgiReqT.MQTT_Terminal3_QoS,
                CgiReqT.MQTT_Terminal3_Retain,

                CgiReqT.MQTT_VMD,
                CgiReqT.MQTT_VMD_TOPIC,
                CgiReqT.MQTT_VMD_PAYLOAD,
                CgiReqT.MQTT_VMD_QOS,
                CgiReqT.MQTT_VMD_RETAIN,

                CgiReqT.MQTT_Audio,
                CgiReqT.MQTT_Audio_Topic,
                CgiReqT.MQTT_Audio_Payload,
                CgiReqT.MQTT_Audio_QoS,
                CgiReqT.MQTT_Audio_Retain,

                CgiReqT.MQTT_Command,
                CgiReqT.MQTT_Command_Topic,
                CgiReqT.MQTT_Command_Payload,
                CgiReqT.MQTT_Command_QoS,
                CgiReqT.MQTT_Command_Retain,

                CgiReqT.MQTT_AT,
                CgiReqT.MQTT_AT_TOPIC,
                CgiReqT.MQTT_AT_PAYLOAD,
                CgiReqT.MQTT_AT_QOS,
                CgiReqT.MQTT_AT_RETAIN,
            };
        }

        /// <summary>
        /// 获取当前显示的CgiReqT层次的权限列表
        /// </summary>
        /// <returns></returns>
        public override List<CgiReqT> GetShowPageCgiList()
        {
            // Copies m_CgiReqCheckList so the caller can change the returned list without changing
            // the base field. This page adds no entries of its own.
            var cgiReqShowList = new List<CgiReqT>(m_CgiReqCheckList);
            return cgiReqShowList;
        }
    }
}
