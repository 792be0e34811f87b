/*
 * Edits one grouped setting through five shared combo boxes (month, week, day of week, hour,
 * AM/PM), and the element's CgiReq picks whether they edit the Start_ or the End_ parameters.
 * Display reads each parameter's current value and allowed items through CgiParamMgr and
 * CommonResource, fills the boxes and caches the values it read. The month box holds the element's
 * own value, exposed through ValueByCamera, GetDispValue and GetStringToCameraValue. The other
 * four boxes are compared with that cache in EqualsCheckMulti and returned as separate parameter
 * models by GetOtherCgiParam, so Display has to run before either of them.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// TimeComBoxElement.xaml の相互作用ロジック
    /// </summary>
    public partial class TimeComBoxElement : ElementBase
    {
        /// <summary>
        /// The outer key is the element's own CgiReq (Start_month or End_month), and the inner map
        /// ties each parameter of that group to the box that edits it. Both groups use the same
        /// five box instances, so one element shows only one group.
        /// </summary>
        private Dictionary<CgiReqT, Dictionary<CgiReqT, ComboBox>> ComboBoxDicByCgiReq;
        /// <summary>
        /// Holds the values read in the last Display, keyed by parameter, and is cleared and
        /// refilled each time. EqualsCheckMulti and GetOtherCgiParam index it directly.
        /// </summary>
        private Dictionary<CgiReqT, int> m_CurrentValueByCameraDic = new Dictionary<CgiReqT, int>();

        public TimeComBoxElement()
        {
            InitializeComponent();

            // Exposes this element's XAML error and tip controls through the base-class
            // properties.
            ErrGrid = this.errMsgGrid;
            ErrText = this.txtError;
            TipMsg = this.tipMsg;

            errMsgGrid.SetValue(VisibilityProperty, Visibility.Collapsed);
            txtError.SetValue(TextBlock.TextProperty, CommonFunc.GetLanguageStr(60534));

            // Only the two month values are outer keys. Any other CgiReq finds no entry, so
            // Display, EqualsCheckMulti and GetOtherCgiParam leave the boxes alone.
            ComboBoxDicByCgiReq = new Dictionary<CgiReqT, Dictionary<CgiReqT, ComboBox>>()
            {
                { CgiReqT.Start_month, new Dictionary<CgiReqT, ComboBox>()
                    {
                        { CgiReqT.Start_month, comboBoxMonth},
                        { CgiReqT.Start_week,  comboBoxWeek},
                        { CgiReqT.Start_dotw, comboBoxDotw },
                        { CgiReqT.Start_hour, comboBoxHour },
                        { CgiReqT.Start_ampm, comboBoxAmpm },
                    }
                },
                { CgiReqT.End_month, new Dictionary<CgiReqT, ComboBox>()
                    {
                        { CgiReqT.End_month, comboBoxMonth},
                        { CgiReqT.End_week,  comboBoxWeek},
                        { CgiReqT.End_dotw, comboBoxDotw },
                        { CgiReqT.End_hour, comboBoxHour },
                        { CgiReqT.End_ampm, comboBoxAmpm }
                    }
                }
            };
        }

        public override void Display(bool isLanguage, bool isItemSource, bool isContent)
        {

            // The title's language id follows the group: Start_month gets one string and any other
            // CgiReq gets the other.
            txtTitle.SetValue(TextBlock.TextProperty,
                CommonFunc.GetLanguageStr(CgiReq == CgiReqT.Start_month ? 61203 : 61231));

            if (ComboBoxDicByCgiReq != null && ComboBoxDicByCgiReq.ContainsKey(CgiReq))
            {
                var cbxDic = ComboBoxDicByCgiReq[CgiReq];

                if (cbxDic != null)
                {

                    // The cache is cleared first because Add below throws on a key that is already
                    // present.
                    m_CurrentValueByCameraDic.Clear();

                    foreach (var cbxCgiReq in cbxDic)
                    {
                        Tuple<int, Dictionary<int, string>> currentValueAndItems =
                            GetComboBoxItemsAndValueByCgiReq(cbxCgiReq.Key);

                        m_CurrentValueByCameraDic.Add(cbxCgiReq.Key, currentValueAndItems.Item1);

                        // Only the month parameter becomes the element's own camera value; the
                        // other keys are just cached.
                        if (IsBindingCgiReq(cbxCgiReq.Key))
                        {
                            ValueByCamera = currentValueAndItems.Item1;
                        }
                        
                        cbxCgiReq.Value.SetValue(ComboBox.ItemsSourceProperty,
                            currentValueAndItems.Item2);

                        cbxCgiReq.Value.SetValue(Selector.SelectedValueProperty,
                            currentValueAndItems.Item1);
                    }
                }
            }

            txtToolTip.Text = GetHintLanguageStr(CgiParamModel);

            // Hidden rather than Collapsed keeps the tip's layout space when the End group is
            // shown.
            TipVisibility = CgiReq == CgiReqT.Start_month ? Visibility.Visible : Visibility.Hidden;
        }

        public override object GetDispValue()
        {
            // Returns the month selection as an int, or the value read from the device when
            // nothing is selected.
            return comboBoxMonth.SelectedValue != null ? (object)(int)comboBoxMonth.SelectedValue : ValueByCamera;
        }

        public override bool EqualsCheckMulti()
        {
            // Starts as true, so a missing map counts as unchanged.
            bool ret = true;

            if (ComboBoxDicByCgiReq != null && ComboBoxDicByCgiReq.ContainsKey(CgiReq))
            {
                var cbxDic = ComboBoxDicByCgiReq[CgiReq];

                if (cbxDic != null)
                {
                    foreach (var cbxCgiReq in cbxDic)
                    {
                        // The month box is not compared here. Each other box must still hold its
                        // cached value, and the first mismatch ends the loop with false.
                        if ( (!IsBindingCgiReq(cbxCgiReq.Key) || !this.m_CurrentValueByCameraDic.ContainsKey(cbxCgiReq.Key)))
                        {
                            // Equals runs on the boxed selection against the cached int, so a null
                            // selection, or 5 against a cached 6, gives false.
                            ret = (cbxCgiReq.Value.SelectedValue != null && cbxCgiReq.Value.SelectedValue.Equals(this.m_CurrentValueByCameraDic[cbxCgiReq.Key]));

                            if (!ret)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            return ret;
        }

        public override string GetStringToCameraValue(bool isReset)
        {
            // Only the month box is converted for the element's own parameter; the other boxes are
            // sent through GetOtherCgiParam.
            return this.GetStringToCameraValueByComboBox(this.CgiReq, this.comboBoxMonth);
        }

        private string GetStringToCameraValueByComboBox(CgiReqT cgiReq, ComboBox cbx)
        {
            object value = cbx.SelectedValue;

            Dictionary<int, EnumAttribute> enumAttribute = CommonResource.GetEnumAttributesByCgiReq(cgiReq);

            // An int selection with an entry in the parameter's enum table is sent as that entry's
            // Value string. An int with no entry is sent as its number, so 7 becomes "7". With
            // nothing selected, the stored string from CgiParamMgr is returned.
            if (cbx.SelectedValue is Int32 && enumAttribute.ContainsKey((int)cbx.SelectedValue))
            {
                value = enumAttribute[(int)cbx.SelectedValue].Value;
            }

            return value != null ? value.ToString() : CgiParamMgr.GetStrValue(cgiReq);
        }

        public override List<CgiParamModel> GetOtherCgiParam()
        {
            List<CgiParamModel> cgiList = null;

            try
            {
                 // The list is created inside the try, so a later failure returns the models
                 // gathered so far rather than null.
                 cgiList = new List<CgiParamModel>();

                if (ComboBoxDicByCgiReq != null && ComboBoxDicByCgiReq.ContainsKey(CgiReq))
                {
                    var cbxDic = ComboBoxDicByCgiReq[CgiReq];

                    if (cbxDic != null)
                    {
                        foreach (var cbxCgiReq in cbxDic)
                        {
                            CgiReqT cgi = cbxCgiReq.Key;

                            ComboBox cbx = cbxCgiReq.Value;

                            // Month is skipped because it is the element's own parameter.
                            if (!IsBindingCgiReq(cgi))
                            {
                                var cgiParam = CgiParamMgr.GetCgiParamModel(cbxCgiReq.Key);

                                if (cbx.SelectedValue is Int32)
                                {
                                    int value = (int) cbx.SelectedValue;

                                    string cbxParam = value.ToString();

                                    // Maps the int key to the enum entry's Value string when the
                                    // parameter has one; otherwise the number itself is sent.
                                    if (CommonResource.CgiReqEnumSource.ContainsKey(cgi) &&  CommonResource.CgiReqEnumSource[cgi].ContainsKey(value))
                                    {
                                        cbxParam = CommonResource.CgiReqEnumSource[cgi][(int) cbx.SelectedValue].Value;
                                    }

                                    // When IsGotoPage is true, a value equal to the cached one
                                    // leaves SetValue untouched, so only changed boxes are
                                    // written; otherwise every int selection is written. The
                                    // lookup needs a prior Display, or it throws and the catch
                                    // logs it.
                                    if (!IsGotoPage || !value.Equals(m_CurrentValueByCameraDic[cbxCgiReq.Key]))
                                    {
                                        cgiParam.SetValue = cbxParam;
                                    }
                                }
                                
                                // The model is added even when no SetValue was written, for
                                // example for a null selection.
                                cgiList.Add(cgiParam);
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LogHelper.WriteLog(exception);
            }

            return cgiList;
        }

        private bool IsBindingCgiReq(CgiReqT cgiReq)
        {
            return (cgiReq == CgiReqT.Start_month || cgiReq == CgiReqT.End_month);
        }

        private Tuple<int, Dictionary<int, string>> GetComboBoxItemsAndValueByCgiReq(CgiReqT cgiReq)
        {
            Dictionary<int, string> dicItems = null;

            int currentValue=0;

            try
            {
                string strValue = CgiParamMgr.GetStrValue(cgiReq);

                CgiParamModel cgiParamModel = CgiParamMgr.GetCgiParamModel(cgiReq);

                dicItems = new Dictionary<int, string>();

                // Enum parameters get their items from the shared enum table; any other parameter
                // is treated as a number range.
                if (CommonResource.CgiReqEnumSource.ContainsKey(cgiReq))
                {
                    foreach (KeyValuePair<int, EnumAttribute> enumAttribute in CommonResource.CgiReqEnumSource[cgiReq])
                    {
                        int key = enumAttribute.Key;

                        EnumAttribute attributeValue = enumAttribute.Value;

                        // A null capability list allows every enum entry; otherwise only entries
                        // whose Value appears in the list are offered.
                        if (cgiParamModel.CapabilityParam == null || cgiParamModel.CapabilityParam.Contains(attributeValue.Value))
                        {
                            dicItems.Add(key, CommonFunc.GetLanguageStr(attributeValue.LanId));
                        }
                        // The current value is matched against all entries, not just the offered
                        // ones, so the selected key can be missing from the items. If several
                        // entries match, the last one wins; with no match the value stays 0.
                        if (enumAttribute.Value.Value == strValue)
                        {
                            currentValue = enumAttribute.Key;
                        }
                    }
                }
                else
                {
                    // For a numeric parameter, the stored string is converted to int, with 0
                    // passed as the fallback.
                    currentValue = strValue.ToTypeDef<int>(0);

                    if (cgiParamModel.Min.HasValue)
                    {
                        if (cgiParamModel.Max.HasValue)
                        {
                            // Items run from Min to Max inclusive, with the number as the text.
                            // For example, Min 1 and Max 12 give 12 items keyed 1 to 12, and a
                            // missing bound leaves the list empty.
                            for (int i = cgiParamModel.Min.Value; i <= cgiParamModel.Max.Value; i++)
                            {
                                dicItems.Add(i, i.ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // On failure the tuple still returns what was built so far; dicItems is null if
                // the failure came before it was created.
                LogHelper.WriteLog(exception);
            }
            return new Tuple<int, Dictionary<int, string>>(currentValue, dicItems);
        }

        /// <summary>
        /// フォーカスエレメント取得
        /// </summary>
        /// <returns>フォーカスされるエレメント</returns>
        public override FrameworkElement GetFocusElement()
        {
            return this.comboBoxMonth;
        }

        /// <summary>
        /// 読み込み処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ElementBase_Loaded(object sender, RoutedEventArgs e)
        {
            // The tooltip text takes the element's font once the element has loaded.
            this.txtToolTip.FontFamily = this.FontFamily;
        }
    }
}
