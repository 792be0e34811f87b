/*
 * Holds the bindable state and commands of a mail-notification settings page built on
 * BaseViewModel: localized labels, server and authentication options, and four recipient blocks,
 * each with an address and nine event checkboxes. Text-changed commands measure the subject and
 * body text in Encoding.Default bytes and enable or disable the insertion checkboxes against byte
 * limits. They also keep the %c%, %p% and %t% tokens in the stored content in step with the
 * matching checkbox setters, which append or strip those tokens themselves. Each event checkbox
 * setter recomputes a per-block summary flag that is true while any box of that block is checked.
 * Clearing a block goes through a progress window, and EditParameter fills a parameter dictionary
 * with an empty address and the Off value for every event of the chosen area.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Converts;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
    /// <summary>
    /// SMTPPageViewModel class
    /// </summary>
    public class SMTPPageViewModel : BaseViewModel
    {
        #region Common Label
        /// <summary>
        /// Each label property below stores text that InitLanguageByPage fills and calls
        /// OnPropertyChanged on every set with no equality check; the string passed must match the
        /// property name exactly for bindings to refresh.
        /// </summary>
        private string hostCertificationTitleLabel;
        public string HostCertificationTitleLabel
        {
            get { return hostCertificationTitleLabel; }
            set { hostCertificationTitleLabel = value; OnPropertyChanged("HostCertificationTitleLabel"); }
        }

        private string destinationNotifyLabel;
        public string DestinationNotifyLabel
        {
            get { return destinationNotifyLabel; }
            // Besides storing the text, the setter copies it into slot 0 of
            // TabControlErrorTitleList, so that slot must already exist when this is set;
            // InitLanguageByPage sets it from message 63520, the same id GetTabControlErrMsgId
            // returns for every tab.
            set { destinationNotifyLabel = value; TabControlErrorTitleList[0] = destinationNotifyLabel; OnPropertyChanged("DestinationNotifyLabel"); }
        }

        private string con3Tab1Label;
        public string Con3Tab1Label
        {
            get { return con3Tab1Label; }
            set { con3Tab1Label = value; OnPropertyChanged("Con3Tab1Label"); }
        }

        private string con3Tab2Label;
        public string Con3Tab2Label
        {
            get { return con3Tab2Label; }
            set { con3Tab2Label = value; OnPropertyChanged("Con3Tab2Label"); }
        }

        private string con3Tab3Label;
        public string Con3Tab3Label
        {
            get { return con3Tab3Label; }
            set { con3Tab3Label = value; OnPropertyChanged("Con3Tab3Label"); }
        }

        private string con3Tab4Label;
        public string Con3Tab4Label
        {
            get { return con3Tab4Label; }
            set { con3Tab4Label = value; OnPropertyChanged("Con3Tab4Label"); }
        }

        private string forAlarmByExtSWLabel;
        public string ForAlarmByExtSWLabel
        {
            get { return forAlarmByExtSWLabel; }
            set { forAlarmByExtSWLabel = value; OnPropertyChanged("ForAlarmByExtSWLabel"); }
        }

        private string emailSubjectLabel;
        public string EmailSubjectLabel
        {
            get { return emailSubjectLabel; }
            set { emailSubjectLabel = value; OnPropertyChanged("EmailSubjectLabel"); }
        }

        private string emailBodyLabel;
        public string EmailBodyLabel
        {
            get { return emailBodyLabel; }
            set { emailBodyLabel = value; OnPropertyChanged("EmailBodyLabel"); }
        }

        private string terminalNameLabel;
        public string TerminalNameLabel
        {
            get { return terminalNameLabel; }
            set { terminalNameLabel = value; OnPropertyChanged("TerminalNameLabel"); }
        }

        private string emailSubjectAlarmLabel;
        public string EmailSubjectAlarmLabel
        {
            get { return emailSubjectAlarmLabel; }
            set { emailSubjectAlarmLabel = value; OnPropertyChanged("EmailSubjectAlarmLabel"); }
        }

        private string emailSubjectDiagLabel;
        public string EmailSubjectDiagLabel
        {
            get { return emailSubjectDiagLabel; }
            set { emailSubjectDiagLabel = value; OnPropertyChanged("EmailSubjectDiagLabel"); }
        }

        private string emailBodyAlarmLabel;
        public string EmailBodyAlarmLabel
        {
            get { return emailBodyAlarmLabel; }
            set { emailBodyAlarmLabel = value; OnPropertyChanged("EmailBodyAlarmLabel"); }
        }

        /// <summary>
        /// Caption for the camera-title checkbox of the alarm subject; InitLanguageByPage fills it
        /// from message 63545.
        /// </summary>
        private string mailCamTitleText;
        public string MailCamTitleText
        {
            get { return mailCamTitleText; }
            set
            {
                mailCamTitleText = value; OnPropertyChanged("MailCamTitleText");
            }
        }

        /// <summary>
        /// Filled from the same message 63545 as MailCamTitleText, so both camera-title checkboxes
        /// show the same caption.
        /// </summary>
        private string mailSelfCamTitleText;
        public string MailSelfCamTitleText
        {
            get { return mailSelfCamTitleText; }
            set
            {
                mailSelfCamTitleText = value; OnPropertyChanged("MailSelfCamTitleText");
            }
        }

        /// <summary>
        /// Caption for the %p% checkbox of the mail body, filled from message 63547.
        /// </summary>
        private string almChkText;
        public string AlmChkText
        {
            get { return almChkText; }
            set
            {
                almChkText = value; OnPropertyChanged("AlmChkText");
            }
        }

        private string imageModeWarningLabel;
        public string ImageModeWarningLabel
        {
            get { return imageModeWarningLabel; }
            set { imageModeWarningLabel = value; OnPropertyChanged("ImageModeWarningLabel"); }
        }

        #endregion
        /// <summary>
        /// Nullable so that no selection is null; ProgressDoWorkerInputParams places this value
        /// fourth in InputParams, where an empty selection boxes to null.
        /// </summary>
        private KeyValuePair<int, string>? deleteListSelectedItem;
        public KeyValuePair<int, string>? DeleteListSelectedItem
        {
            get { return deleteListSelectedItem; }
            set { deleteListSelectedItem = value; OnPropertyChanged("DeleteListSelectedItem"); }
        }

        private TabItemT clearTabItemIndex;
        /// <summary>
        /// indicate clear tab item
        /// </summary>
        public TabItemT ClearTabItemIndex
        {
            get { return clearTabItemIndex; }
            set { clearTabItemIndex = value; OnPropertyChanged("ClearTabItemIndex"); }
        }


        /// <summary>
        /// Backing field for the selected resolution entry; its setter also derives
        /// ImageResolution.
        /// </summary>
        private KeyValuePair<int, string> resolutionSelectedItem;

        public KeyValuePair<int, string> ResolutionSelectedItem
        {
            get { return resolutionSelectedItem; }
            // ImageResolution is recomputed from the new item through
            // GetJPEGResolutionBySelectItem before this property's own notification, so a listener
            // to ResolutionSelectedItem already finds the matching ImageResolution.
            set
            {
                resolutionSelectedItem = value;
                ImageResolution = GetJPEGResolutionBySelectItem(value);
                OnPropertyChanged("ResolutionSelectedItem");
            }
        }

        private string imageResolution;

        public string ImageResolution
        {
            get { return imageResolution; }
            set { imageResolution = value; OnPropertyChanged("ImageResolution"); }
        }

        /// <summary>
        /// Zero-based tab position; ChangeTabIndex keeps it within 0 to 7, and
        /// ProgressDoWorkerInputParams sends it plus one.
        /// </summary>
        private int tabSelectedIndex;

        /// <summary>
        /// TabSelectedIndex
        /// </summary>
        public int TabSelectedIndex
        {
            get { return tabSelectedIndex; }
            set
            {
                tabSelectedIndex = value;
                OnPropertyChanged("TabSelectedIndex");
            }
        }


        private bool startClearCommand = false;

        /// <summary>
        /// StartClearCommand
        /// </summary>
        public bool StartClearCommand
        {
            get { return startClearCommand; }
            set
            {
                startClearCommand = value;
                OnPropertyChanged("StartClearCommand");
            }
        }

        /// <summary>
        /// False until InitInfoByCameraData sets it to the negation of the ConvertUtil image-mode
        /// check.
        /// </summary>
        private bool isJpegEnabled = false;
        /// <summary>
        /// True: enable
        /// </summary>
        public bool IsJpegEnabled
        {
            get { return isJpegEnabled; }
            set
            {
                isJpegEnabled = value;
                OnPropertyChanged("IsJpegEnabled");
            }
        }

        #region 
        /// <summary>
        /// Backing flag for the camera-title checkbox of the alarm subject; the setter edits
        /// MailCamtitleContent as a side effect.
        /// </summary>
        private bool isMailCamtitleChecked;
        public bool IsMailCamtitleChecked
        {
            get
            {
                return this.isMailCamtitleChecked;
            }
            // Keeps the %c% token in MailCamtitleContent in step with this checkbox: checking
            // appends it once when missing, unchecking removes every occurrence. A null content is
            // left untouched either way.
            set
            {
                this.isMailCamtitleChecked = value;
                if (this.isMailCamtitleChecked)
                {
                    if (null != this.MailCamtitleContent && !this.MailCamtitleContent.Contains("%c%"))
                    {
                        this.MailCamtitleContent = this.MailCamtitleContent + "%c%";
                    }

                    // While the %p% checkbox is unchecked, a content longer than 47 bytes disables
                    // IsMailAlmEnable; for example 45 bytes of text plus the appended %c% gives 48
                    // and turns it off. Nothing in this setter turns it back on;
                    // MailTextChangedEvent and InitInfoByCameraData do.
                    if (!this.IsMailAlmChecked && null != this.MailCamtitleContent)
                    {
                        try
                        {
                            // The limit is in bytes under Encoding.Default, not characters, so a
                            // character that encodes to several bytes counts once for each byte.
                            int charIdx = Encoding.Default.GetBytes(this.MailCamtitleContent.ToString().ToCharArray()).Length;
                            if (charIdx > 47)
                            {
                                this.IsMailAlmEnable = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex);
                        }
                    }
                }
                else
                {
                    // Replace removes every %c% in the content, not only the last one appended.
                    if (null != this.MailCamtitleContent && this.MailCamtitleContent.Contains("%c%"))
                    {
                        this.MailCamtitleContent = this.MailCamtitleContent.Replace("%c%", string.Empty);
                    }
                }
                // The content setter has already raised its own notification by this point, so
                // listeners to this checkbox find the updated text.
                this.OnPropertyChanged("IsMailCamtitleChecked");
            }
        }

        /// <summary>
        /// Backing flag for the %p% checkbox that shares MailCamtitleContent with the camera-title
        /// checkbox.
        /// </summary>
        private bool isMailAlmChecked;
        public bool IsMailAlmChecked
        {
            get
            {
                return isMailAlmChecked;
            }
            // Mirror of IsMailCamtitleChecked for the %p% token in the same string, so both tokens
            // can sit in one subject; checking appends after whatever is there, e.g. "Door%c%"
            // becomes "Door%c%%p%".
            set
            {
                this.isMailAlmChecked = value;
                if (this.isMailAlmChecked)
                {
                    if (null != this.MailCamtitleContent && !this.MailCamtitleContent.Contains("%p%"))
                    {
                        this.MailCamtitleContent = this.MailCamtitleContent + "%p%";
                    }
                    // Same 47-byte rule, applied while the camera-title box is unchecked, and it
                    // clears the same IsMailAlmEnable flag.
                    if (!this.IsMailCamtitleChecked && null != this.MailCamtitleContent)
                    {
                        try
                        {
                            int charIdx = Encoding.Default.GetBytes(this.MailCamtitleContent.ToString().ToCharArray()).Length;
                            if (charIdx > 47)
                            {
                                this.IsMailAlmEnable = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex);
                        }
                    }
                }
                else
                {
                    // The test strips %c% first because the tokens share a percent sign: "A%c%p%"
                    // contains "%p%" across the end of %c%, but after stripping it is "Ap%", so
                    // nothing is removed. When the test passes, the removal runs on the unstripped
                    // content.
                    if (null != this.MailCamtitleContent && this.MailCamtitleContent.Replace("%c%", "").Contains("%p%"))
                    {
                        this.MailCamtitleContent = this.MailCamtitleContent.Replace("%p%", string.Empty);
                    }
                }
                this.OnPropertyChanged("IsMailAlmChecked");
            }
        }

        /// <summary>
        /// Subject text shared by both subject checkboxes and written back whole by
        /// MailTextChangedEvent; plain store and notify with no length check of its own.
        /// </summary>
        private string mailCamtitleContent;
        public string MailCamtitleContent
        {
            get
            {
                return mailCamtitleContent;
            }
            set
            {
                mailCamtitleContent = value;
                this.OnPropertyChanged("MailCamtitleContent");
            }
        }

        /// <summary>
        /// Reset to true by InitInfoByCameraData and at the start of every MailTextChangedEvent,
        /// and set false by the 47-byte checks here and in the two checkbox setters.
        /// </summary>
        private bool isMailAlmEnable;
        public bool IsMailAlmEnable
        {
            get
            {
                return isMailAlmEnable;
            }
            set
            {
                isMailAlmEnable = value;
                this.OnPropertyChanged("IsMailAlmEnable");
            }
        }

        private bool isMailSelfCamtitleChecked;
        public bool IsMailSelfCamtitleChecked
        {
            get
            {
                return this.isMailSelfCamtitleChecked;
            }
            // Keeps %c% in MailSelfCamtitleContent in step with this checkbox, the same way
            // IsMailCamtitleChecked does for MailCamtitleContent; this content has no %p%
            // counterpart.
            set
            {
                this.isMailSelfCamtitleChecked = value;
                if (this.isMailSelfCamtitleChecked)
                {
                    if (null != this.MailSelfCamtitleContent && !this.MailSelfCamtitleContent.Contains("%c%"))
                    {
                        this.MailSelfCamtitleContent = this.MailSelfCamtitleContent + "%c%";
                    }

                    if (!this.isMailSelfCamtitleChecked && null != this.MailSelfCamtitleContent)
                    {
                        try
                        {
                            int charIdx = Encoding.Default.GetBytes(this.MailSelfCamtitleContent.ToString().ToCharArray()).Length;
                            if (charIdx > 47)
                            {
                                this.IsMailSelfCamtitleEnable = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex);
                        }
                    }
                }
                else
                {
                    if (null != this.MailSelfCamtitleContent && this.MailSelfCamtitleContent.Contains("%c%"))
                    {
                        this.MailSelfCamtitleContent = this.MailSelfCamtitleContent.Replace("%c%", string.Empty);
                    }
                }
                this.OnPropertyChanged("IsMailSelfCamtitleChecked");
            }
        }

        /// <summary>
        /// Subject text for the self-mail camera-title checkbox; MailSelfTextChangedEvent stores
        /// the typed text here when it holds %c%.
        /// </summary>
        private string mailSelfCamtitleContent;
        public string MailSelfCamtitleContent
        {
            get
            {
                return mailSelfCamtitleContent;
            }
            set
            {
                mailSelfCamtitleContent = value;
                this.OnPropertyChanged("MailSelfCamtitleContent");
            }
        }

        /// <summary>
        /// Set true by InitInfoByCameraData and at the start of MailSelfTextChangedEvent, and false
        /// there when the text passes 47 bytes.
        /// </summary>
        private bool isMailSelfCamtitleEnable;
        public bool IsMailSelfCamtitleEnable
        {
            get
            {
                return isMailSelfCamtitleEnable;
            }
            set
            {
                isMailSelfCamtitleEnable = value;
                this.OnPropertyChanged("IsMailSelfCamtitleEnable");
            }
        }

        private bool isAlmChkChecked;
        public bool IsAlmChkChecked
        {
            get
            {
                return isAlmChkChecked;
            }
            // Keeps the %p% token in AlmChkContent in step with this checkbox: checking appends it
            // once when missing, unchecking removes all occurrences, and a null content is left
            // alone.
            set
            {
                this.isAlmChkChecked = value;
                if (this.isAlmChkChecked)
                {
                    if (null != this.AlmChkContent && !this.AlmChkContent.Contains("%p%"))
                    {
                        this.AlmChkContent = this.AlmChkContent + "%p%";
                    }
                    if (!this.isAlmChkChecked && null != this.AlmChkContent)
                    {
                        try
                        {
                            int charIdx = Encoding.Default.GetBytes(this.AlmChkContent.ToString().ToCharArray()).Length;
                            if (charIdx > 197)
                            {
                                this.AlmChkEnable = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex);
                        }
                    }
                }
                else
                {
                    if (null != this.AlmChkContent && this.AlmChkContent.Contains("%p%"))
                    {
                        this.AlmChkContent = this.AlmChkContent.Replace("%p%", string.Empty);
                    }
                }
                this.OnPropertyChanged("IsAlmChkChecked");
            }
        }

        private bool isTimeChkChecked;
        public bool IsTimeChkChecked
        {
            get
            {
                return isTimeChkChecked;
            }
            // Handles the %t% token in the same AlmChkContent string, so one body can hold both
            // tokens; "Alarm%p%" becomes "Alarm%p%%t%" when this box is checked.
            set
            {
                this.isTimeChkChecked = value;
                if (this.isTimeChkChecked)
                {
                    if (null != this.AlmChkContent && !this.AlmChkContent.Contains("%t%"))
                    {
                        this.AlmChkContent = this.AlmChkContent + "%t%";
                    }

                    if (!this.isTimeChkChecked && null != this.AlmChkContent)
                    {
                        try
                        {
                            int charIdx = Encoding.Default.GetBytes(this.AlmChkContent.ToString().ToCharArray()).Length;
                            if (charIdx > 197)
                            {
                                this.AlmChkEnable = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex);
                        }
                    }
                }
                else
                {
                    // Strips %p% before testing for %t% because the tokens share a percent sign:
                    // "%p%t%" contains "%t%" only across the end of %p%, and after stripping it is
                    // "t%", so no removal takes place.
                    if (null != this.AlmChkContent && this.AlmChkContent.Replace("%p%", "").Contains("%t%"))
                    {
                        this.AlmChkContent = this.AlmChkContent.Replace("%t%", string.Empty);
                    }
                }
                this.OnPropertyChanged("IsTimeChkChecked");
            }
        }

        /// <summary>
        /// Mail body text shared by the %p% and %t% checkboxes; MailAlmChkChangedEvent stores the
        /// typed text here when a token is present.
        /// </summary>
        private string almChkContent;
        public string AlmChkContent
        {
            get
            {
                return almChkContent;
            }
            set
            {
                almChkContent = value;
                this.OnPropertyChanged("AlmChkContent");
            }
        }

        /// <summary>
        /// Reset to true by InitInfoByCameraData and at the start of MailAlmChkChangedEvent, and
        /// set false there when the body passes 197 bytes.
        /// </summary>
        private bool almChkEnable;
        public bool AlmChkEnable
        {
            get
            {
                return almChkEnable;
            }
            set
            {
                almChkEnable = value;
                this.OnPropertyChanged("AlmChkEnable");
            }
        }

        #endregion


        #region Modify event check
        /// <summary>
        /// Set by MailADD1TextChangedEvent and true while the first address text is non-empty;
        /// flags 2 to 4 follow the same rule for their own address box.
        /// </summary>
        private bool isEvenText1Checked = false;
        /// <summary>
        /// IsEvenText1Checked
        /// </summary>
        public bool IsEvenText1Checked
        {
            get
            {
                return this.isEvenText1Checked;
            }

            set
            {
                this.isEvenText1Checked = value;
                this.OnPropertyChanged("IsEvenText1Checked");
            }
        }

        private bool isEvenText2Checked = false;
        /// <summary>
        /// IsEvenText2Checked
        /// </summary>
        public bool IsEvenText2Checked
        {
            get
            {
                return this.isEvenText2Checked;
            }

            set
            {
                this.isEvenText2Checked = value;
                this.OnPropertyChanged("IsEvenText2Checked");
            }
        }

        private bool isEvenText3Checked = false;
        /// <summary>
        /// IsEvenText3Checked
        /// </summary>
        public bool IsEvenText3Checked
        {
            get
            {
                return this.isEvenText3Checked;
            }

            set
            {
                this.isEvenText3Checked = value;
                this.OnPropertyChanged("IsEvenText3Checked");
            }
        }

        private bool isEvenText4Checked = false;
        /// <summary>
        /// IsEvenText4Checked
        /// </summary>
        public bool IsEvenText4Checked
        {
            get
            {
                return this.isEvenText4Checked;
            }

            set
            {
                this.isEvenText4Checked = value;
                this.OnPropertyChanged("IsEvenText4Checked");
            }
        }

        private Dictionary<string, object[]> deleteResultValue;

        /// <summary>
        /// DeleteResultValue
        /// </summary>
        public Dictionary<string, object[]> DeleteResultValue
        {
            get { return deleteResultValue; }
            set { deleteResultValue = value; OnPropertyChanged("DeleteResultValue"); }
        }

        /// <summary>
        /// Driven by IsSSLEnable: false when the selected SSL key is 1, true for any other key.
        /// </summary>
        private bool isAuthEnable;

        /// <summary>
        /// IsAuthEnable
        /// </summary>
        public bool IsAuthEnable
        {
            get { return isAuthEnable; }
            set { isAuthEnable = value; OnPropertyChanged("IsAuthEnable"); }
        }

        private KeyValuePair<int, string> isSSLEnable;

        public KeyValuePair<int, string> IsSSLEnable
        {
            get { return isSSLEnable; }
            // When the selected key is 1, AuthSelectIndex is forced to 2 and IsAuthEnable is
            // turned off; any other key only turns IsAuthEnable back on and leaves AuthSelectIndex
            // as it was.
            set
            {
                isSSLEnable = value;
                if (isSSLEnable.Key == 1)
                {
                    // The index passes through null before 2, so listeners get two notifications
                    // and see a change even when the index was already 2.
                    AuthSelectIndex = default(int?);
                    AuthSelectIndex = 2;
                    IsAuthEnable = false;
                }
                else
                {
                    IsAuthEnable = true;
                }
                OnPropertyChanged("IsSSLEnable");
            }
        }
        /// <summary>
        /// Nullable so it can be cleared; within this class only IsSSLEnable writes it apart from
        /// the binding.
        /// </summary>
        private int? authSelectIndex;
        /// <summary>
        /// AuthSelectIndex
        /// </summary>
        public int? AuthSelectIndex
        {
            get { return authSelectIndex; }
            set { authSelectIndex = value; OnPropertyChanged("AuthSelectIndex"); }
        }

        /// <summary>
        /// Computed once, when the type is first used, from the attribute value attached to
        /// EnableT.Off; SMTPClear writes it for every non-address request of a cleared block.
        /// </summary>
        private static string Clear_Off = CommonResource.GetEnumAttributeByField(EnableT.Off).Value;

        /// <summary>
        /// Summary flag for the first recipient block, recomputed by NeedCheckSpecialInputLimit1
        /// from that block's nine event checkboxes; a direct set lasts only until the next checkbox
        /// change overwrites it.
        /// </summary>
        private bool smtpSpecialInputLimitCheck1 = false;
        /// <summary>
        /// SmtpSpecialInputLimitCheck1
        /// </summary>
        public bool SmtpSpecialInputLimitCheck1
        {
            get
            {
                return smtpSpecialInputLimitCheck1;
            }
            set
            {
                smtpSpecialInputLimitCheck1 = value;
                OnPropertyChanged("SmtpSpecialInputLimitCheck1");
            }
        }

        private bool mlEventTrm1_1Check = false;
        /// <summary>
        /// IsMlEventTrm1_1Check
        /// </summary>
        public bool MlEventTrm1_1Check
        {
            get
            {
                return mlEventTrm1_1Check;
            }


            // Each event checkbox setter stores the field, recomputes the block's summary flag,
            // and only then raises its own notification, so the summary is current when listeners
            // react; blocks 2 to 4 repeat this with their own NeedCheckSpecialInputLimit method.
            set
            {
                mlEventTrm1_1Check = value;
                NeedCheckSpecialInputLimit1();
                OnPropertyChanged("MlEventTrm1_1Check");
            }
        }

        private bool mlEventTrm2_1Check = false;
        /// <summary>
        /// IsMlEventTrm2_1Check
        /// </summary>
        public bool MlEventTrm2_1Check
        {
            get
            {
                return mlEventTrm2_1Check;
            }


            set
            {
                mlEventTrm2_1Check = value;
                NeedCheckSpecialInputLimit1();
                OnPropertyChanged("MlEventTrm2_1Check");
            }
        }

        private bool mlEventTrm3_1Check = false;
        /// <summary>
        /// IsMlEventTrm3_1Check
        /// </summary>
        public bool MlEventTrm3_1Check
        {
            get
            {
                return mlEventTrm3_1Check;
            }

            set
            {
                mlEventTrm3_1Check = value;
                NeedCheckSpecialInputLimit1();
                OnPropertyChanged("MlEventTrm3_1Check");
            }
        }

        private bool mlEventCom1Check = false;
        /// <summary>
        /// IsMlEventCom1Check
        /// </summary>
        public bool MlEventCom1Check
        {
            get
            {
                return mlEventCom1Check;
            }

            set
            {
                mlEventCom1Check = value;
                NeedCheckSpecialInputLimit1();
                OnPropertyChanged("MlEventCom1Check");
            }
        }

        private bool mlEventVmd1Check = false;
        /// <summary>
        /// IsMlEventVmd1Check
        /// </summary>
        public bool MlEventVmd1Check
        {
            get
            {
                return mlEventVmd1Check;
            }

            set
            {
                mlEventVmd1Check = value;
                NeedCheckSpecialInputLimit1();
                OnPropertyChanged("MlEventVmd1Check");
            }
        }

        private bool mlEventScd1Check = false;
        /// <summary>
        /// IsMlEventScd1Check
        /// </summary>
        public bool MlEventScd1Check
        {
            get
            {
                return mlEventScd1Check;
            }

            set
            {
                mlEventScd1Check = value;
                NeedCheckSpecialInputLimit1();
                OnPropertyChanged("MlEventScd1Check");
            }
        }

        private bool mlEventAudioDetect1Check = false;
        /// <summary>
        /// IsMlEventAudioDetect1Check
        /// </summary>
        public bool MlEventAudioDetect1Check
        {
            get
            {
                return mlEventAudioDetect1Check;
            }

            set
            {
                mlEventAudioDetect1Check = value;
                NeedCheckSpecialInputLimit1();
                OnPropertyChanged("MlEventAudioDetect1Check");
            }
        }

        private bool mlEventAutoAttrack1Check = false;
        /// <summary>
        /// IsMlEventAutoAttrack1Check
        /// </summary>
        public bool MlEventAutoAttrack1Check
        {
            get
            {
                return mlEventAutoAttrack1Check;
            }

            set
            {
                mlEventAutoAttrack1Check = value;
                NeedCheckSpecialInputLimit1();
                OnPropertyChanged("MlEventAutoAttrack1Check");
            }
        }

        private bool mlNotice1Check = false;
        /// <summary>
        /// IsMlNotice1Check
        /// </summary>
        public bool MlNotice1Check
        {
            get
            {
                return mlNotice1Check;
            }

            set
            {
                mlNotice1Check = value;
                NeedCheckSpecialInputLimit1();
                OnPropertyChanged("MlNotice1Check");
            }
        }

        /// <summary>
        /// Summary flag for the second recipient block, kept up to date by
        /// NeedCheckSpecialInputLimit2 in the same way as block 1.
        /// </summary>
        private bool smtpSpecialInputLimitCheck2 = false;
        /// <summary>
        /// SmtpSpecialInputLimitCheck2
        /// </summary>
        public bool SmtpSpecialInputLimitCheck2
        {
            get
            {
                return smtpSpecialInputLimitCheck2;
            }
            set
            {
                smtpSpecialInputLimitCheck2 = value;
                OnPropertyChanged("SmtpSpecialInputLimitCheck2");
            }
        }

        private bool mlEventTrm1_2Check = false;
        /// <summary>
        /// IsMlEventTrm1_2Check
        /// </summary>
        public bool MlEventTrm1_2Check
        {
            get
            {
                return mlEventTrm1_2Check;
            }

            // Block 2 setters follow the block 1 pattern and call NeedCheckSpecialInputLimit2.
            set
            {
                mlEventTrm1_2Check = value;
                NeedCheckSpecialInputLimit2();
                OnPropertyChanged("MlEventTrm1_2Check");
            }
        }

        private bool mlEventTrm2_2Check = false;
        /// <summary>
        /// IsMlEventTrm2_2Check
        /// </summary>
        public bool MlEventTrm2_2Check
        {
            get
            {
                return mlEventTrm2_2Check;
            }

            set
            {
                mlEventTrm2_2Check = value;
                NeedCheckSpecialInputLimit2();
                OnPropertyChanged("MlEventTrm2_2Check");
            }
        }

        private bool mlEventTrm3_2Check = false;
        /// <summary>
        /// IsMlEventTrm3_2Check
        /// </summary>
        public bool MlEventTrm3_2Check
        {
            get
            {
                return mlEventTrm3_2Check;
            }

            set
            {
                mlEventTrm3_2Check = value;
                NeedCheckSpecialInputLimit2();
                OnPropertyChanged("MlEventTrm3_2Check");
            }
        }

        private bool mlEventCom2Check = false;
        /// <summary>
        /// IsMlEventCom2Check
        /// </summary>
        public bool MlEventCom2Check
        {
            get
            {
                return mlEventCom2Check;
            }

            set
            {
                mlEventCom2Check = value;
                NeedCheckSpecialInputLimit2();
                OnPropertyChanged("MlEventCom2Check");
            }
        }

        private bool mlEventVmd2Check = false;
        /// <summary>
        /// IsMlEventVmd2Check
        /// </summary>
        public bool MlEventVmd2Check
        {
            get
            {
                return mlEventVmd2Check;
            }

            set
            {
                mlEventVmd2Check = value;
                NeedCheckSpecialInputLimit2();
                OnPropertyChanged("MlEventVmd2Check");
            }
        }

        private bool mlEventScd2Check = false;
        /// <summary>
        /// IsMlEventScd2Check
        /// </summary>
        public bool MlEventScd2Check
        {
            get
            {
                return mlEventScd2Check;
            }

            set
            {
                mlEventScd2Check = value;
                NeedCheckSpecialInputLimit2();
                OnPropertyChanged("MlEventScd2Check");
            }
        }

        private bool mlEventAudioDetect2Check = false;
        /// <summary>
        /// IsMlEventAudioDetect2Check
        /// </summary>
        public bool MlEventAudioDetect2Check
        {
            get
            {
                return mlEventAudioDetect2Check;
            }

            set
            {
                mlEventAudioDetect2Check = value;
                NeedCheckSpecialInputLimit2();
                OnPropertyChanged("MlEventAudioDetect2Check");
            }
        }

        private bool mlEventAutoAttrack2Check = false;
        /// <summary>
        /// IsMlEventAutoAttrack2Check
        /// </summary>
        public bool MlEventAutoAttrack2Check
        {
            get
            {
                return mlEventAutoAttrack2Check;
            }

            set
            {
                mlEventAutoAttrack2Check = value;
                NeedCheckSpecialInputLimit2();
                OnPropertyChanged("MlEventAutoAttrack2Check");
            }
        }

        private bool mlNotice2Check = false;
        /// <summary>
        /// IsMlNotice2Check
        /// </summary>
        public bool MlNotice2Check
        {
            get
            {
                return mlNotice2Check;
            }

            set
            {
                mlNotice2Check = value;
                NeedCheckSpecialInputLimit2();
                OnPropertyChanged("MlNotice2Check");
            }
        }

        /// <summary>
        /// Summary flag for the third recipient block, kept up to date by
        /// NeedCheckSpecialInputLimit3.
        /// </summary>
        private bool smtpSpecialInputLimitCheck3 = false;
        /// <summary>
        /// SmtpSpecialInputLimitCheck3
        /// </summary>
        public bool SmtpSpecialInputLimitCheck3
        {
            get
            {
                return smtpSpecialInputLimitCheck3;
            }
            set
            {
                smtpSpecialInputLimitCheck3 = value;
                OnPropertyChanged("SmtpSpecialInputLimitCheck3");
            }
        }

        private bool mlEventTrm1_3Check = false;
        /// <summary>
        /// IsMlEventTrm1_3Check
        /// </summary>
        public bool MlEventTrm1_3Check
        {
            get
            {
                return mlEventTrm1_3Check;
            }

            // Block 3 setters follow the block 1 pattern and call NeedCheckSpecialInputLimit3.
            set
            {
                mlEventTrm1_3Check = value;
                NeedCheckSpecialInputLimit3();
                OnPropertyChanged("MlEventTrm1_3Check");
            }
        }

        private bool mlEventTrm2_3Check = false;
        /// <summary>
        /// IsMlEventTrm2_3Check
        /// </summary>
        public bool MlEventTrm2_3Check
        {
            get
            {
                return mlEventTrm2_3Check;
            }

            set
            {
                mlEventTrm2_3Check = value;
                NeedCheckSpecialInputLimit3();
                OnPropertyChanged("MlEventTrm2_3Check");
            }
        }

        private bool mlEventTrm3_3Check = false;
        /// <summary>
        /// IsMlEventTrm3_3Check
        /// </summary>
        public bool MlEventTrm3_3Check
        {
            get
            {
                return mlEventTrm3_3Check;
            }

            set
            {
                mlEventTrm3_3Check = value;
                NeedCheckSpecialInputLimit3();
                OnPropertyChanged("MlEventTrm3_3Check");
            }
        }

        private bool mlEventCom3Check = false;
        /// <summary>
        /// IsMlEventCom3Check
        /// </summary>
        public bool MlEventCom3Check
        {
            get
            {
                return mlEventCom3Check;
            }

            set
            {
                mlEventCom3Check = value;
                NeedCheckSpecialInputLimit3();
                OnPropertyChanged("MlEventCom3Check");
            }
        }

        private bool mlEventVmd3Check = false;
        /// <summary>
        /// IsMlEventVmd3Check
        /// </summary>
        public bool MlEventVmd3Check
        {
            get
            {
                return mlEventVmd3Check;
            }

            set
            {
                mlEventVmd3Check = value;
                NeedCheckSpecialInputLimit3();
                OnPropertyChanged("MlEventVmd3Check");
            }
        }

        private bool mlEventScd3Check = false;
        /// <summary>
        /// IsMlEventScd3Check
        /// </summary>
        public bool MlEventScd3Check
        {
            get
            {
                return mlEventScd3Check;
            }

            set
            {
                mlEventScd3Check = value;
                NeedCheckSpecialInputLimit3();
                OnPropertyChanged("MlEventScd3Check");
            }
        }

        private bool mlEventAudioDetect3Check = false;
        /// <summary>
        /// IsMlEventAudioDetect3Check
        /// </summary>
        public bool MlEventAudioDetect3Check
        {
            get
            {
                return mlEventAudioDetect3Check;
            }

            set
            {
                mlEventAudioDetect3Check = value;
                NeedCheckSpecialInputLimit3();
                OnPropertyChanged("MlEventAudioDetect3Check");
            }
        }

        private bool mlEventAutoAttrack3Check = false;
        /// <summary>
        /// IsMlEventAutoAttrack3Check
        /// </summary>
        public bool MlEventAutoAttrack3Check
        {
            get
            {
                return mlEventAutoAttrack3Check;
            }

            set
            {
                mlEventAutoAttrack3Check = value;
                NeedCheckSpecialInputLimit3();
                OnPropertyChanged("MlEventAutoAttrack3Check");
            }
        }

        private bool mlNotice3Check = false;
        /// <summary>
        /// IsMlNotice3Check
        /// </summary>
        public bool MlNotice3Check
        {
            get
            {
                return mlNotice3Check;
            }

            set
            {
                mlNotice3Check = value;
                NeedCheckSpecialInputLimit3();
                OnPropertyChanged("MlNotice3Check");
            }
        }

        /// <summary>
        /// Summary flag for the fourth recipient block, kept up to date by
        /// NeedCheckSpecialInputLimit4.
        /// </summary>
        private bool smtpSpecialInputLimitCheck4 = false;
        /// <summary>
        /// SmtpSpecialInputLimitCheck4
        /// </summary>
        public bool SmtpSpecialInputLimitCheck4
        {
            get
            {
                return smtpSpecialInputLimitCheck4;
            }
            set
            {
                smtpSpecialInputLimitCheck4 = value;
                OnPropertyChanged("SmtpSpecialInputLimitCheck4");
            }
        }

        private bool mlEventTrm1_4Check = false;
        /// <summary>
        /// IsMlEventTrm1_4Check
        /// </summary>
        public bool MlEventTrm1_4Check
        {
            get
            {
                return mlEventTrm1_4Check;
            }

            // Block 4 setters follow the block 1 pattern and call NeedCheckSpecialInputLimit4.
            set
            {
                mlEventTrm1_4Check = value;
                NeedCheckSpecialInputLimit4();
                OnPropertyChanged("MlEventTrm1_4Check");
            }
        }

        private bool mlEventTrm2_4Check = false;
        /// <summary>
        /// IsMlEventTrm2_4Check
        /// </summary>
        public bool MlEventTrm2_4Check
        {
            get
            {
                return mlEventTrm2_4Check;
            }

            set
            {
                mlEventTrm2_4Check = value;
                NeedCheckSpecialInputLimit4();
                OnPropertyChanged("MlEventTrm2_4Check");
            }
        }

        private bool mlEventTrm3_4Check = false;
        /// <summary>
        /// IsMlEventTrm3_4Check
        /// </summary>
        public bool MlEventTrm3_4Check
        {
            get
            {
                return mlEventTrm3_4Check;
            }

            set
            {
                mlEventTrm3_4Check = value;
                NeedCheckSpecialInputLimit4();
                OnPropertyChanged("MlEventTrm3_4Check");
            }
        }

        private bool mlEventCom4Check = false;
        /// <summary>
        /// IsMlEventCom4Check
        /// </summary>
        public bool MlEventCom4Check
        {
            get
            {
                return mlEventCom4Check;
            }

            set
            {
                mlEventCom4Check = value;
                NeedCheckSpecialInputLimit4();
                OnPropertyChanged("MlEventCom4Check");
            }
        }

        private bool mlEventVmd4Check = false;
        /// <summary>
        /// IsMlEventVmd4Check
        /// </summary>
        public bool MlEventVmd4Check
        {
            get
            {
                return mlEventVmd4Check;
            }

            set
            {
                mlEventVmd4Check = value;
                NeedCheckSpecialInputLimit4();
                OnPropertyChanged("MlEventVmd4Check");
            }
        }

        private bool mlEventScd4Check = false;
        /// <summary>
        /// IsMlEventScd4Check
        /// </summary>
        public bool MlEventScd4Check
        {
            get
            {
                return mlEventScd4Check;
            }

            set
            {
                mlEventScd4Check = value;
                NeedCheckSpecialInputLimit4();
                OnPropertyChanged("MlEventScd4Check");
            }
        }

        private bool mlEventAudioDetect4Check = false;
        /// <summary>
        /// IsMlEventAudioDetect4Check
        /// </summary>
        public bool MlEventAudioDetect4Check
        {
            get
            {
                return mlEventAudioDetect4Check;
            }

            set
            {
                mlEventAudioDetect4Check = value;
                NeedCheckSpecialInputLimit4();
                OnPropertyChanged("MlEventAudioDetect4Check");
            }
        }

        private bool mlEventAutoAttrack4Check = false;
        /// <summary>
        /// IsMlEventAutoAttrack4Check
        /// </summary>
        public bool MlEventAutoAttrack4Check
        {
            get
            {
                return mlEventAutoAttrack4Check;
            }

            set
            {
                mlEventAutoAttrack4Check = value;
                NeedCheckSpecialInputLimit4();
                OnPropertyChanged("MlEventAutoAttrack4Check");
            }
        }

        private bool mlNotice4Check = false;
        /// <summary>
        /// IsMlNotice4Check
        /// </summary>
        public bool MlNotice4Check
        {
            get
            {
                return mlNotice4Check;
            }

            set
            {
                mlNotice4Check = value;
                NeedCheckSpecialInputLimit4();
                OnPropertyChanged("MlNotice4Check");
            }
        }
        #endregion

        /// <summary>
        /// These commands stay null until InitCommandByPage creates them, and as auto-properties
        /// they raise no change notification, so a binding that read them before that call keeps
        /// the old value.
        /// </summary>
        public DelegateCommand MailTextChangedEventCommand { get; set; }

        public DelegateCommand MailSelfTextChangedEventCommand { get; set; }

        public DelegateCommand MailAlmChkChangedEventCommand { get; set; }

        public DelegateCommand DetectionAreaClearEventCommand { get; set; }

        /// <summary>
        /// One command per recipient address box; each hands the current text to a handler that
        /// sets the matching IsEvenText flag.
        /// </summary>
        public DelegateCommand MailAdd1TextChangedEventCommand { get; set; }

        public DelegateCommand MailAdd2TextChangedEventCommand { get; set; }

        public DelegateCommand MailAdd3TextChangedEventCommand { get; set; }

        public DelegateCommand MailAdd4TextChangedEventCommand { get; set; }

        /// <summary>
        /// SMTPPageViewModel constructor
        /// </summary>
        public SMTPPageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
            : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
        }

        /// <summary>
        /// Init command method
        /// </summary>
        public override void InitCommandByPage()
        {
            // Builds every command fresh, replacing any earlier instances; the text-changed
            // commands expect the current text as their parameter.
            this.MailTextChangedEventCommand = new DelegateCommand(MailTextChangedEvent);
            this.MailSelfTextChangedEventCommand = new DelegateCommand(MailSelfTextChangedEvent);
            this.MailAlmChkChangedEventCommand = new DelegateCommand(MailAlmChkChangedEvent);
            this.DetectionAreaClearEventCommand = new DelegateCommand(DetectionAreaClearEvent);
            this.MailAdd1TextChangedEventCommand = new DelegateCommand(MailADD1TextChangedEvent);
            this.MailAdd2TextChangedEventCommand = new DelegateCommand(MailADD2TextChangedEvent);
            this.MailAdd3TextChangedEventCommand = new DelegateCommand(MailADD3TextChangedEvent);
            this.MailAdd4TextChangedEventCommand = new DelegateCommand(MailADD4TextChangedEvent);
        }

        /// <summary>
        /// set view size by page
        /// </summary>
        /// <param name="obj">set view size</param>
        public override void SetWindowRange(object obj)
        {
            // Fixed page size of 644 wide by 830 high, passed to the base setters.
            this.SetViewWidth(644d);
            this.SetViewHeight(830d);
        }

        /// <summary>
        /// Init info by camera data
        /// </summary>
        public override void InitInfoByCameraData()
        {
            // Re-enables the three insertion checkboxes so that the next text events apply their
            // byte limits from a clean state.
            IsMailAlmEnable = true;
            IsMailSelfCamtitleEnable = true;
            AlmChkEnable = true;
            // IsAllModify is set false and then true, so it ends true and its setter runs twice.
            IsAllModify = false;
            this.IsAllModify = true;

            // JPEG options are disabled exactly when the ConvertUtil check returns true.
            IsJpegEnabled = !ConvertUtil.IsNextXHighResolutionImageMode50Or60FpsLimitForForceUpdate();
        }

        /// <summary>
        /// ChangeTabIndex
        /// </summary>
        /// <param name="tabItemIndex">tabItemIndex</param>
        public override void ChangeTabIndex(TabItemT tabItemIndex)
        {
            // Tab values 0 to 7 pass through as the selected index; anything else, such as 9 or a
            // negative value, falls back to the first tab.
            if ((int)tabItemIndex >= 0 && (int)tabItemIndex <= 7)
            {
                TabSelectedIndex = (int)tabItemIndex;
            }
            else
            {
                TabSelectedIndex = 0;
            }
        }

        /// <summary>
        /// Results for the Inpassword request count as success without consulting the base class;
        /// every other item goes to the base check.
        /// </summary>
        public override bool IsSetValueChangedSuccess(string valueRet, CgiParamModel item)
        {
            if (item.CgiReq == CgiReqT.Inpassword)
            {
                return true;
            }

            return base.IsSetValueChangedSuccess(valueRet, item);
        }

        /// <summary>
        /// Init cgi param
        /// </summary>
        public override List<CgiReqT> GetCgiReqAllList()
        {
            // Tab 1 and tab 2 requests come first, then four recipient blocks of ten requests
            // each. Each block lists its address first and then its nine event flags, in the same
            // order that EditParameter clears them, and the terminal names and mail texts follow.
            return new List<CgiReqT> {
                //SMTP【TAB1】送信条件
                CgiReqT.Mail,
                CgiReqT.I_append,
                CgiReqT.Resolution,

                //SMTP【TAB2】SM認証
                CgiReqT.Smtpserver_addr,
                CgiReqT.Port_num,
                CgiReqT.Popserver_addr,
                CgiReqT.Inserver_auth,
                CgiReqT.Inuser_name,
                CgiReqT.Inpassword,
                CgiReqT.Sender_mailaddr,
                CgiReqT.Mail_ssl,

                //SMTP【TAB3】アラーム通知先設定
                CgiReqT.MLTOADD1,
                CgiReqT.MLEVENTTRM1_1,
                CgiReqT.MLEVENTTRM2_1,
                CgiReqT.MLEVENTTRM3_1,
                CgiReqT.MLEVENTCOM1,
                CgiReqT.MLEVENTVMD1,
                CgiReqT.MLEVENTSCD1,
                CgiReqT.MLEVENTAUDIODETECT1,
                CgiReqT.MLEVENTATTRACK1,
                CgiReqT.MLNOTICE1,

                CgiReqT.MLTOADD2,
                CgiReqT.MLEVENTTRM1_2,
                CgiReqT.MLEVENTTRM2_2,
                CgiReqT.MLEVENTTRM3_2,
                CgiReqT.MLEVENTCOM2,
                CgiReqT.MLEVENTVMD2,
                CgiReqT.MLEVENTSCD2,
                CgiReqT.MLEVENTAUDIODETECT2,
                CgiReqT.MLEVENTATTRACK2,
                CgiReqT.MLNOTICE2,

                CgiReqT.MLTOADD3,
                CgiReqT.MLEVENTTRM1_3,
                CgiReqT.MLEVENTTRM2_3,
                CgiReqT.MLEVENTTRM3_3,
                CgiReqT.MLEVENTCOM3,
                CgiReqT.MLEVENTVMD3,
                CgiReqT.MLEVENTSCD3,
                CgiReqT.MLEVENTAUDIODETECT3,
                CgiReqT.MLEVENTATTRACK3,
                CgiReqT.MLNOTICE3,

                CgiReqT.MLTOADD4,
                CgiReqT.MLEVENTTRM1_4,
                CgiReqT.MLEVENTTRM2_4,
                CgiReqT.MLEVENTTRM3_4,
                CgiReqT.MLEVENTCOM4,
                CgiReqT.MLEVENTVMD4,
                CgiReqT.MLEVENTSCD4,
                CgiReqT.MLEVENTAUDIODETECT4,
                CgiReqT.MLEVENTATTRACK4,
                CgiReqT.MLNOTICE4,

                CgiReqT.Name_terminal1,
                CgiReqT.Name_terminal2,
                CgiReqT.Name_terminal3,
                CgiReqT.Mail_subject,
                CgiReqT.Mail_self_subject,
                CgiReqT.Mail_content
            };
        }

        /// <summary>
        /// get show page cgi req list
        /// </summary>
        public override List<CgiReqT> GetShowPageCgiList()
        {
            // A new list is copied from m_CgiReqCheckList and the two prvgrd entries are appended
            // to the copy, so the base list is not changed; if it already holds either entry, that
            // entry appears twice.
            return new List<CgiReqT>(this.m_CgiReqCheckList) {
                CgiReqT.prvgrd_target,CgiReqT.prvgrd_targetStream
            };
        }

        /// <summary>
        /// Init language by page
        /// </summary>
        public override void InitLanguageByPage()
        {
            // Runs the base localization first and then looks up each page label by its numeric
            // message id.
            base.InitLanguageByPage();

            this.HostCertificationTitleLabel = CommonFunc.GetLanguageStr(63500);
            this.DestinationNotifyLabel = CommonFunc.GetLanguageStr(63520);
            this.Con3Tab1Label = CommonFunc.GetLanguageStr(60209);
            this.Con3Tab2Label = CommonFunc.GetLanguageStr(60210);
            this.Con3Tab3Label = CommonFunc.GetLanguageStr(60211);
            this.Con3Tab4Label = CommonFunc.GetLanguageStr(60212);
            this.ForAlarmByExtSWLabel = CommonFunc.GetLanguageStr(63540);
            this.EmailSubjectLabel = CommonFunc.GetLanguageStr(63541);
            this.EmailBodyLabel = CommonFunc.GetLanguageStr(63550);
            this.TerminalNameLabel = CommonFunc.GetLanguageStr(63555);
            this.EmailSubjectAlarmLabel = CommonFunc.GetLanguageStr(63542);
            this.EmailSubjectDiagLabel = CommonFunc.GetLanguageStr(63548);
            this.EmailBodyAlarmLabel = CommonFunc.GetLanguageStr(63552);
            this.MailCamTitleText = CommonFunc.GetLanguageStr(63545);
            this.MailSelfCamTitleText = CommonFunc.GetLanguageStr(63545);
            this.AlmChkText = CommonFunc.GetLanguageStr(63547);

            this.ImageModeWarningLabel = CommonFunc.GetLanguageStr(60672);
        }

        /// <summary>
        /// Answers true for this page on every call.
        /// </summary>
        public override bool IsSmtpNotifyAddChangedDic()
        {
            return true;
        }

        /// <summary>
        /// Mail Text changed event
        /// </summary>
        /// <param name="value">value of Text changed</param>
        private void MailTextChangedEvent(object value)
        {
            // Runs on each edit of the subject text. It first recomputes IsMailAlmEnable from the
            // byte length and then syncs both checkboxes from the tokens present. A null value
            // makes value.ToString() throw before anything changes, and the catch logs it.
            try
            {
                int charIdx = Encoding.Default.GetBytes(value.ToString().ToCharArray()).Length;
                // The flag is enabled first and then disabled past 47 bytes, so shortening the
                // text re-enables it: 48 bytes gives false, 47 gives true.
                this.IsMailAlmEnable = true;
                string primaryContent = value.ToString();
                if (charIdx > 47)
                {
                    this.IsMailAlmEnable = false;
                }
                // When %c% is present, the whole text becomes MailCamtitleContent before the
                // checkbox is set, so the setter finds the token already there and appends
                // nothing.
                if (value.ToString().Contains("%c%"))
                {
                    this.MailCamtitleContent = value.ToString();
                    this.IsMailCamtitleChecked = true;
                    // Removing %c% from the copy before the %p% test keeps text such as "X%c%p%"
                    // from matching %p% across the shared percent sign.
                    primaryContent = primaryContent.Replace("%c%", "");
                }
                else
                {
                    // In this branch MailCamtitleContent is not reassigned from value, so the
                    // setter strips %c% from the content that is already stored.
                    this.IsMailCamtitleChecked = false;
                }
                if (primaryContent.Contains("%p%"))
                {
                    this.MailCamtitleContent = value.ToString();
                    // The content is stored before the flag is set, so the setter sees %p% present
                    // and leaves the text as typed.
                    this.IsMailAlmChecked = true;
                }
                else
                {
                    // As with %c%, unchecking acts on the stored content rather than on the text
                    // just passed in.
                    this.IsMailAlmChecked = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        //MailSelfTextChangedEvent
        private void MailSelfTextChangedEvent(object value)
        {
            // Same flow as MailTextChangedEvent for the self-mail subject, but only %c% is tracked
            // and the 47-byte check drives IsMailSelfCamtitleEnable.
            try
            {
                int charIdx = Encoding.Default.GetBytes(value.ToString().ToCharArray()).Length;
                this.IsMailSelfCamtitleEnable = true;
                if (charIdx > 47)
                {
                    this.IsMailSelfCamtitleEnable = false;
                }
                // For "Cam%c%" the text is stored and the checkbox checked; for "Cam" only the
                // checkbox is cleared, and its setter acts on the stored content.
                if (value.ToString().Contains("%c%"))
                {
                    this.MailSelfCamtitleContent = value.ToString();
                    this.IsMailSelfCamtitleChecked = true;
                }
                else
                {
                    this.IsMailSelfCamtitleChecked = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// Mail body counterpart: a 197-byte limit drives AlmChkEnable, and %p% and %t% drive
        /// IsAlmChkChecked and IsTimeChkChecked, in that order.
        /// </summary>
        private void MailAlmChkChangedEvent(object value)
        {
            try
            {
                int charIdx = Encoding.Default.GetBytes(value.ToString().ToCharArray()).Length;
                this.AlmChkEnable = true;
                string primaryContent = value.ToString();
                // A 198-byte body disables AlmChkEnable, and deleting one byte re-enables it on
                // the next event.
                if (charIdx > 197)
                {
                    this.AlmChkEnable = false;
                }
                if (value.ToString().Contains("%p%"))
                {
                    this.AlmChkContent = value.ToString();
                    this.IsAlmChkChecked = true;
                    // %p% is stripped from the copy so that "%p%t%" is not taken as holding %t%.
                    primaryContent = primaryContent.Replace("%p%", "");
                }
                else
                {
                    this.IsAlmChkChecked = false;
                }
                // The body is stored before IsTimeChkChecked is set, so the setter finds %t%
                // present and appends nothing.
                if (primaryContent.Contains("%t%"))
                {
                    this.AlmChkContent = value.ToString();
                    this.IsTimeChkChecked = true;
                }
                else
                {
                    this.IsTimeChkChecked = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// NeedShowProgressWindow
        /// </summary>
        /// <returns>need show progress window</returns>
        public override bool NeedShowProgressWindow()
        {
            // Defers entirely to the base class; DetectionAreaClearEvent uses the result to decide
            // whether to clear at all.
            return base.NeedShowProgressWindow();
        }

        /// <summary>
        /// ProgressDoWorkerInputParams
        /// </summary>
        /// <param name="param">param</param>
        public override void ProgressDoWorkerInputParams(object param)
        {
            // The parameter must be a ComboBoxElement; for any other non-null type the cast throws
            // InvalidCastException.
            ComboBoxElement infoParam = (ComboBoxElement)param;
            // A one-based tab number is sent: TabSelectedIndex 0 goes out as 1, and 3 as 4.
            int tabItemIndex = TabSelectedIndex + 1;

            // The array is read by position, so its ten entries must keep this order; it carries
            // the element, the tab number, AreaId4, the selected delete-list item, the field names
            // del_mailaddr and mail_addr, and message id 63539.
            this.InputParams = new object[] { infoParam,
                                              tabItemIndex,
                                              DrawAreaT.AreaId4,
                                              DeleteListSelectedItem,
                                              null,
                                              new string[] { "del_mailaddr", "mail_addr" },
                                              false,
                                              63539,
                                              true,
                                              null };
        }

        /// <summary>
        /// DetectionAreaClearEvent
        /// </summary>
        /// <param name="value">detectionArea value</param>
        private void DetectionAreaClearEvent(object value)
        {
            // Nothing happens when NeedShowProgressWindow is false. Otherwise InputParams is
            // filled before ShowProgressWindowOpened receives the DoWork and Completed callbacks,
            // with the window captioned by message 60560.
            if (this.NeedShowProgressWindow())
            {
                this.ProgressDoWorkerInputParams(value);
                ProgressWindowHelper.ShowProgressWindowOpened(DetectionAreaClearDoWork, DetectionAreaClearCompleted, this.GetEnlargeThumbnailViewMode(), CommonFunc.GetLanguageStr(60560), true);
            }
        }

        /// <summary>
        /// Get Tab Error Msg Id by Tab Id
        /// </summary>
        /// <param name="tabId"> Tab index </param>
        /// <returns> Tab name msg id </returns>
        public override int GetTabControlErrMsgId(int tabId)
        {
            // Every tab maps to message 63520, the same text used for DestinationNotifyLabel.
            return 63520;
        }

        /// <summary>
        /// EditParameter
        /// </summary>
        /// <param name="area">area</param>
        /// <param name="par">par</param>
        public override void EditParameter(DrawAreaT area, ref Dictionary<CgiReqT, string> par)
        {
            // Maps each recipient area to its ten requests and adds them to par through SMTPClear;
            // an area other than AreaId1 to AreaId4 leaves par unchanged. A request already in par
            // makes the add throw, the catch logs it, and entries added before the duplicate stay
            // in par.
            try
            {
                if (area == DrawAreaT.AreaId1)
                {
                    // AreaId1 pairs with the first address block and its nine event flags; each
                    // later branch uses its own block's requests in the same order.
                    this.SMTPClear(0, new CgiReqT[]
                    {
                        CgiReqT.MLTOADD1,
                        CgiReqT.MLEVENTTRM1_1,
                        CgiReqT.MLEVENTTRM2_1,
                        CgiReqT.MLEVENTTRM3_1,
                        CgiReqT.MLEVENTCOM1,
                        CgiReqT.MLEVENTVMD1,
                        CgiReqT.MLEVENTSCD1,
                        CgiReqT.MLEVENTAUDIODETECT1,
                        CgiReqT.MLEVENTATTRACK1,
                        CgiReqT.MLNOTICE1
                    }, ref par);
                    area = DrawAreaT.AreaId1;
                }
                else if (area == DrawAreaT.AreaId2)
                {
                    this.SMTPClear(2, new CgiReqT[]
                    {
                        CgiReqT.MLTOADD2,
                        CgiReqT.MLEVENTTRM1_2,
                        CgiReqT.MLEVENTTRM2_2,
                        CgiReqT.MLEVENTTRM3_2,
                        CgiReqT.MLEVENTCOM2,
                        CgiReqT.MLEVENTVMD2,
                        CgiReqT.MLEVENTSCD2,
                        CgiReqT.MLEVENTAUDIODETECT2,
                        CgiReqT.MLEVENTATTRACK2,
                        CgiReqT.MLNOTICE2
                    }, ref par);
                    area = DrawAreaT.AreaId2;
                }
                else if (area == DrawAreaT.AreaId3)
                {
                    this.SMTPClear(4, new CgiReqT[]
                    {
                        CgiReqT.MLTOADD3,
                        CgiReqT.MLEVENTTRM1_3,
                        CgiReqT.MLEVENTTRM2_3,
                        CgiReqT.MLEVENTTRM3_3,
                        CgiReqT.MLEVENTCOM3,
                        CgiReqT.MLEVENTVMD3,
                        CgiReqT.MLEVENTSCD3,
                        CgiReqT.MLEVENTAUDIODETECT3,
                        CgiReqT.MLEVENTATTRACK3,
                        CgiReqT.MLNOTICE3
                    }, ref par);
                    area = DrawAreaT.AreaId3;
                }
                else if (area == DrawAreaT.AreaId4)
                {
                    this.SMTPClear(6, new CgiReqT[]
                    {
                        CgiReqT.MLTOADD4,
                        CgiReqT.MLEVENTTRM1_4,
                        CgiReqT.MLEVENTTRM2_4,
                        CgiReqT.MLEVENTTRM3_4,
                        CgiReqT.MLEVENTCOM4,
                        CgiReqT.MLEVENTVMD4,
                        CgiReqT.MLEVENTSCD4,
                        CgiReqT.MLEVENTAUDIODETECT4,
                        CgiReqT.MLEVENTATTRACK4,
                        CgiReqT.MLNOTICE4
                    }, ref par);
                    area = DrawAreaT.AreaId4;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// Address requests get an empty string and every other request gets Clear_Off; for
        /// example, the block 2 array yields MLTOADD2 as empty plus nine entries set to Clear_Off.
        /// </summary>
        private void SMTPClear(int index, CgiReqT[] cgiReqList, ref Dictionary<CgiReqT, string> par)
        {
            foreach (CgiReqT item in cgiReqList)
            {
                switch (item)
                {
                    case CgiReqT.MLTOADD1:
                    case CgiReqT.MLTOADD2:
                    case CgiReqT.MLTOADD3:
                    case CgiReqT.MLTOADD4:
                        {
                            // Dictionary.Add is used instead of the indexer, so a request already
                            // present throws ArgumentException instead of being overwritten.
                            par.Add(item, string.Empty);
                            break;
                        }

                    default:
                        {
                            par.Add(item, SMTPPageViewModel.Clear_Off);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// The flag is set true first and then false for a null or empty value, so "" gives false
        /// while " " counts as text and gives true.
        /// </summary>
        private void MailADD1TextChangedEvent(object value)
        {
            this.IsEvenText1Checked = true;
            if (null == value || string.IsNullOrEmpty(value.ToString()))
            {
                this.IsEvenText1Checked = false;
            }
        }

        /// <summary>
        /// Same rule as the first address handler, applied to IsEvenText2Checked.
        /// </summary>
        private void MailADD2TextChangedEvent(object value)
        {
            this.IsEvenText2Checked = true;
            if (null == value || string.IsNullOrEmpty(value.ToString()))
            {
                this.IsEvenText2Checked = false;
            }
        }

        /// <summary>
        /// Same rule as the first address handler, applied to IsEvenText3Checked.
        /// </summary>
        private void MailADD3TextChangedEvent(object value)
        {
            this.IsEvenText3Checked = true;
            if (null == value || string.IsNullOrEmpty(value.ToString()))
            {
                this.IsEvenText3Checked = false;
            }
        }

        /// <summary>
        /// Same rule as the first address handler, applied to IsEvenText4Checked.
        /// </summary>
        private void MailADD4TextChangedEvent(object value)
        {
            this.IsEvenText4Checked = true;
            if (null == value || string.IsNullOrEmpty(value.ToString()))
            {
                this.IsEvenText4Checked = false;
            }
        }

        #region 
        /// <summary>
        /// True while any of block 1's nine event checkboxes is checked; for example, only
        /// MlEventVmd1Check set gives true, and clearing it gives false. Each of those setters
        /// calls this after storing its field.
        /// </summary>
        private void NeedCheckSpecialInputLimit1()
        {
            SmtpSpecialInputLimitCheck1 = MlEventTrm1_1Check || MlEventTrm2_1Check || MlEventTrm3_1Check || MlEventCom1Check || MlEventVmd1Check || MlEventScd1Check || MlEventAudioDetect1Check || MlNotice1Check || MlEventAutoAttrack1Check;
        }

        /// <summary>
        /// Same rule for block 2's nine checkboxes, written to SmtpSpecialInputLimitCheck2.
        /// </summary>
        private void NeedCheckSpecialInputLimit2()
        {
            SmtpSpecialInputLimitCheck2 = MlEventTrm1_2Check || MlEventTrm2_2Check || MlEventTrm3_2Check || MlEventCom2Check || MlEventVmd2Check || MlEventScd2Check || MlEventAudioDetect2Check || MlNotice2Check || MlEventAutoAttrack2Check;
        }

        /// <summary>
        /// Same rule for block 3's nine checkboxes, written to SmtpSpecialInputLimitCheck3.
        /// </summary>
        private void NeedCheckSpecialInputLimit3()
        {
            SmtpSpecialInputLimitCheck3 = MlEventTrm1_3Check || MlEventTrm2_3Check || MlEventTrm3_3Check || MlEventCom3Check || MlEventVmd3Check || MlEventScd3Check || MlEventAudioDetect3Check || MlNotice3Check || MlEventAutoAttrack3Check;
        }

        /// <summary>
        /// Same rule for block 4's nine checkboxes, written to SmtpSpecialInputLimitCheck4.
        /// </summary>
        private void NeedCheckSpecialInputLimit4()
        {
            SmtpSpecialInputLimitCheck4 = MlEventTrm1_4Check || MlEventTrm2_4Check || MlEventTrm3_4Check || MlEventCom4Check || MlEventVmd4Check || MlEventScd4Check || MlEventAudioDetect4Check || MlNotice4Check || MlEventAutoAttrack4Check;
        }
        #endregion
    }
}
