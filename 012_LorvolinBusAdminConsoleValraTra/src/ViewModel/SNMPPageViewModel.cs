/*
 * View model for an SNMP settings page. It fills localized section titles, lists the CGI
 * parameters the page reads and writes, and sets a fixed view size. Choosing an authentication
 * method through SetdataAuthMethodSelectedValue recomputes the password length limit. Before
 * values are submitted, IsCanSubmitToCamera may show an OK/Cancel note when key 1 is selected
 * while the stored authentication method is md5, and the user's answer decides whether submission
 * continues.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
    public class SNMPPageViewModel : BaseViewModel
    {
        private string sNMPAgentSettingLabel;
        public string SNMPAgentSettingLabel
        {
            get => sNMPAgentSettingLabel;
            set
            {
                sNMPAgentSettingLabel = value;
                OnPropertyChanged("SNMPAgentSettingLabel");
            }
        }
        private string sNMPV2MIBSysytemSettingLabel;
        public string SNMPV2MIBSysytemSettingLabel
        {
            get => sNMPV2MIBSysytemSettingLabel;
            set
            {
                sNMPV2MIBSysytemSettingLabel = value;
                OnPropertyChanged("SNMPV2MIBSysytemSettingLabel");
            }
        }
        private string sNMPTrapSettingLabel;
        public string SNMPTrapSettingLabel
        {
            get => sNMPTrapSettingLabel;
            set
            {
                sNMPTrapSettingLabel = value;
                OnPropertyChanged("SNMPTrapSettingLabel");
            }
        }
        private string trapSettingLabel;
        public string TrapSettingLabel
        {
            get => trapSettingLabel;
            set
            {
                trapSettingLabel = value;
                OnPropertyChanged("TrapSettingLabel");
            }
        }
        private string genericTrapLabel;
        public string GenericTrapLabel
        {
            get => genericTrapLabel;
            set
            {
                genericTrapLabel = value;
                OnPropertyChanged("GenericTrapLabel");
            }
        }
        private string alarmLabel;
        public string AlarmLabel
        {
            get => alarmLabel;
            set
            {
                alarmLabel = value;
                OnPropertyChanged("AlarmLabel");
            }
        }
        private string sDMemoryCardLabel;
        public string SDMemoryCardLabel
        {
            get => sDMemoryCardLabel;
            set
            {
                sDMemoryCardLabel = value;
                OnPropertyChanged("SDMemoryCardLabel");
            }
        }

        /// <summary>
        /// Selected authentication method as a key/label pair. A null value means nothing is
        /// selected, and then the password limit is left as it was.
        /// </summary>
        private KeyValuePair<int, string>? setdataAuthMethodSelectedValue;
        public KeyValuePair<int, string>? SetdataAuthMethodSelectedValue
        {
            get => setdataAuthMethodSelectedValue;
            set
            {
                setdataAuthMethodSelectedValue = value;
                // The limit is recomputed before this property's own notification, so
                // PassWordMaxLength raises its change first.
                PassWordMaxLengthContorl();
                OnPropertyChanged("SetdataAuthMethodSelectedValue");
            }
        }

        /// <summary>
        /// Maximum password length for the input. It stays 0 until an authentication method with
        /// key 0 or 1 has been selected.
        /// </summary>
        private int passWordMaxLength;
        public int PassWordMaxLength
        {
            get => passWordMaxLength;
            set
            {
                passWordMaxLength = value;
                OnPropertyChanged("PassWordMaxLength");
            }
        }

        /// <summary>
        /// Horizontal gap between the two cards of the layout. It is set to 10 in SetWindowRange.
        /// </summary>
        private double columnWidthBetweenTwoCards;
        public double ColumnWidthBetweenTwoCards
        {
            get => columnWidthBetweenTwoCards;
            set
            {
                columnWidthBetweenTwoCards = value;
                OnPropertyChanged("ColumnWidthBetweenTwoCards");
            }
        }
        public SNMPPageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo) : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
        }
        public override void InitInfoByCameraData()
        {
            // Assigning false before true makes the final assignment a change from false to true,
            // even if the flag was already true.
            IsAllModify = false;
            IsAllModify = true;
        }

        public override void InitCommandByPage()
        {
        }

        /// <summary>
        /// The argument is ignored. The page always uses a fixed 644 by 830 view.
        /// </summary>
        public override void SetWindowRange(object obj)
        {
            SetViewWidth(644);
            SetViewHeight(830);
            ColumnWidthBetweenTwoCards = 10;
        }

        public override void InitLanguageByPage()
        {
            // Shared labels come from the base class first. The SNMP-specific section titles are
            // then looked up by their language IDs.
            base.InitLanguageByPage();
            SNMPAgentSettingLabel = CommonFunc.GetLanguageStr((int)LanguageID.SNMP_SNMPAgentSetting);
            SNMPV2MIBSysytemSettingLabel = CommonFunc.GetLanguageStr((int)LanguageID.SNMP_SNMPv2_MIBSysytem_Setting);
            SNMPTrapSettingLabel = CommonFunc.GetLanguageStr((int)LanguageID.SNMP_SNMP_Trap_Setting);
            TrapSettingLabel = CommonFunc.GetLanguageStr((int)LanguageID.SNMP_Trap_Setting);
            GenericTrapLabel = CommonFunc.GetLanguageStr((int)LanguageID.SNMP_GenericTrap);
            AlarmLabel = CommonFunc.GetLanguageStr((int)LanguageID.SNMP_Alarm);
            SDMemoryCardLabel = CommonFunc.GetLanguageStr((int)LanguageID.SNMP_SD_Memory_Card);
        }

        /// <summary>
        /// Returns a new list on each call, so callers can change it freely. The order is: SNMP
        /// version and community, manager address, the v3 user, authentication, encryption and
        /// password, and the system name, location and contact. Next come the notification switch,
        /// destination, port and community. Then each trap source follows as an on/off item
        /// followed by its text, and the overall SNMP on/off item comes last.
        /// </summary>
        public override List<CgiReqT> GetCgiReqAllList()
        {
            return new List<CgiReqT>
            {
                CgiReqT.Snmp_ver,
                CgiReqT.Community,
                CgiReqT.Addr_manager,
                CgiReqT.setdata_Inuser_name,
                CgiReqT.setdata_Auth_method,
                CgiReqT.Encryption,
                CgiReqT.setdata_Inpassword,
                CgiReqT.Sysname,
                CgiReqT.Syslocation,
                CgiReqT.Syscontact,
                CgiReqT.Notification_onoff,
                CgiReqT.Notification_dst,
                CgiReqT.Notification_dstport,
                CgiReqT.Notification_community,
                CgiReqT.Incoldstart_onoff,
                CgiReqT.Coldstart_text,
                CgiReqT.Inlinkup_onoff,
                CgiReqT.Linkup_text,
                CgiReqT.Inautherr_onoff,
                CgiReqT.Autherr_text,
                CgiReqT.Interminal01_onoff,
                CgiReqT.Terminal01_text,
                CgiReqT.Interminal02_onoff,
                CgiReqT.Terminal02_text,
                CgiReqT.Interminal03_onoff,
                CgiReqT.Terminal03_text,
                CgiReqT.Invmd_onoff,
                CgiReqT.Vmd_text,
                CgiReqT.SNMPTRAP_AT_onoff,
                CgiReqT.SNMPTRAP_AT_text,
                CgiReqT.Audio_onoff,
                CgiReqT.Audio_text,
                CgiReqT.Incmd_onoff,
                CgiReqT.Cmd_text,
                CgiReqT.Insd_onoff,
                CgiReqT.Sd_text,
                CgiReqT.Snmp_onoff,
            };
        }

        public override bool IsSetValueChangedSuccess(string valueRet, CgiParamModel item)
        {
            // Any reply for the password item counts as success, whatever valueRet holds. All
            // other items use the base check.
            if (item.CgiReq == CgiReqT.setdata_Inpassword)
            {
                return true;
            }
            else
            {
                return base.IsSetValueChangedSuccess(valueRet, item);
            }
        }

        public override List<CgiReqT> GetShowPageCgiList()
        {
            // Copies m_CgiReqCheckList so that callers cannot alter the field through the returned
            // list.
            return new List<CgiReqT>(m_CgiReqCheckList);
        }
        public override bool IsSnmpNotifyAddChangedDic()
        {
            // This page always answers true to this base-class query.
            return true;
        }

        public override bool IsCanSubmitToCamera(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            // Reads the authentication method currently held by CgiParamMgr, not the one selected
            // on screen.
            bool isMD5 = CgiParamMgr.GetValueByType<SnmpV3AuthT>(CgiReqT.setdata_Auth_method) == SnmpV3AuthT.md5;
            // Asks for confirmation only when the selected key is 1 and the held value is md5. For
            // example, selecting key 1 while the held value is md5 shows the note. Pressing Cancel
            // returns false, and every other combination returns true without a prompt.
            if (SetdataAuthMethodSelectedValue.HasValue && SetdataAuthMethodSelectedValue.Value.Key == 1 && isMD5)
            {
                var okhandle = CommonFunc.ShowMessageWindow(EnlargeThumbnailViewModel.EnlargeWindow, new List<object> { (int)LanguageID.SNMP_AUTHENTICATION_MD5_NOTE },
                    MessageBoxButton.OKCancel, MessageIconT.Info);
                if (okhandle == MessageBoxResult.OK) return true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Maps the selected authentication key to a password length: key 0 gives 16 and key 1
        /// gives 20.
        /// </summary>
        private void PassWordMaxLengthContorl()
        {
            if (SetdataAuthMethodSelectedValue != null)
            {
                switch (SetdataAuthMethodSelectedValue.Value.Key)
                {
                    case 0:
                        PassWordMaxLength = 16;
                        break;
                    case 1:
                        PassWordMaxLength = 20;
                        break;
                    // Any other key leaves PassWordMaxLength at its previous value.
                    default:
                        break;
                }
            }
        }
    }
}
