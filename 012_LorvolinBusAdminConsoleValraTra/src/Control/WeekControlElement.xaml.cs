/*
 * Backs a seven-button weekday selector for one schedule tab. It reads each day's on/off value
 * from CgiParamMgr, shows it on the matching toggle button, and later turns the button states back
 * into CGI parameter models. Display must run first: it builds the per-tab map from day to CGI
 * request, button and label id, and WeekControlDisplayProcess fills the buttons and
 * ValueByCameraDic from that map. EqualsCheckMulti compares the buttons against those read values,
 * and GetOtherCgiParam uses the result. The element's single value follows the Sunday button, and
 * ProcessByScheFunc either shows the buttons or clears and hides them.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;


namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// WeekControlElement.xaml 的交互逻辑
    /// </summary>
    public partial class WeekControlElement : ElementBase
    {
        /// <summary>
        /// Upper bound for the day loops, which compare the int value of each WeekDayT against it.
        /// </summary>
        private const int WeekDays = 7;
        /// <summary>
        /// WeekScheduleModel must be set before display does anything, and it receives a copy of
        /// the day values after each display.
        /// </summary>
        public static readonly DependencyProperty WeekScheduleModelProperty =
            DependencyProperty.Register("WeekScheduleModel", typeof(ScheduleModel), typeof(WeekControlElement));

        /// <summary>
        /// Per tab, per day: the CGI request to read and write, the toggle button showing it, and
        /// the language-string id for its label. It is rebuilt on every Display and holds only the
        /// current tab.
        /// </summary>
        private Dictionary<TabItemT, Dictionary<WeekDayT, Tuple<CgiReqT, ToggleButton, int>>> m_WeekControlCgiReqDic;
        public ScheduleModel WeekScheduleModel
        {
            get
            {
                return (ScheduleModel)GetValue(WeekScheduleModelProperty);
            }
            set
            {
                SetValue(WeekScheduleModelProperty, value);
            }
        }
        /// <summary>
        /// Day values as read in the last display; EqualsCheckMulti compares the buttons against
        /// these.
        /// </summary>
        public Dictionary<WeekDayT, bool?> ValueByCameraDic { get; set; }

        public WeekControlElement()
        {
            this.InitializeComponent();
            // Created here so the Clear in WeekControlDisplayProcess never meets a null
            // dictionary.
            this.ValueByCameraDic = new Dictionary<WeekDayT, bool?>();
            this.TipMsg = null;
        }

        /// <summary>
        /// Starts from a new map on each call. Tabs 1 to 5 share the same buttons and label ids and
        /// differ only in the SCHEn_ requests they bind, so tab 3 binds Monday to SCHE3_MON and
        /// btnMon. When ViewTabId is null the map stays empty.
        /// </summary>
        private void MakeWeekControlCgiReqDic()
        {
            m_WeekControlCgiReqDic =
                new Dictionary<TabItemT, Dictionary<WeekDayT, Tuple<CgiReqT, ToggleButton, int>>>();

            if (ViewTabId != null)
                switch ((TabItemT)ViewTabId)
                {
                    case TabItemT.TabIndex1:

                        var valWeek1 = new Dictionary<WeekDayT, Tuple<CgiReqT, ToggleButton, int>>
                        {
                            { WeekDayT.Mon, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE1_MON, btnMon, 63921) },
                            { WeekDayT.Tue, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE1_TUE, btnTue, 63923) },
                            { WeekDayT.Wed, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE1_WED, btnWed, 63925) },
                            { WeekDayT.Thu, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE1_THU, btnThu, 63927) },
                            { WeekDayT.Fri, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE1_FRI, btnFri, 63929) },
                            { WeekDayT.Sat, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE1_SAT, btnSat, 63931) },
                            { WeekDayT.Sun, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE1_SUN, btnSun, 63933) },
                        };
                        m_WeekControlCgiReqDic.Add(TabItemT.TabIndex1, valWeek1);
                        break;

                    case TabItemT.TabIndex2:
                        var valWeek2 = new Dictionary<WeekDayT, Tuple<CgiReqT, ToggleButton, int>>
                        {
                            { WeekDayT.Mon, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE2_MON, btnMon, 63921) },
                            { WeekDayT.Tue, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE2_TUE, btnTue, 63923) },
                            { WeekDayT.Wed, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE2_WED, btnWed, 63925) },
                            { WeekDayT.Thu, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE2_THU, btnThu, 63927) },
                            { WeekDayT.Fri, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE2_FRI, btnFri, 63929) },
                            { WeekDayT.Sat, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE2_SAT, btnSat, 63931) },
                            { WeekDayT.Sun, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE2_SUN, btnSun, 63933) },
                        };
                        m_WeekControlCgiReqDic.Add(TabItemT.TabIndex2, valWeek2);
                        break;

                    case TabItemT.TabIndex3:

                        var valWeek3 = new Dictionary<WeekDayT, Tuple<CgiReqT, ToggleButton, int>>
                        {
                            { WeekDayT.Mon, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE3_MON, btnMon, 63921) },
                            { WeekDayT.Tue, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE3_TUE, btnTue, 63923) },
                            { WeekDayT.Wed, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE3_WED, btnWed, 63925) },
                            { WeekDayT.Thu, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE3_THU, btnThu, 63927) },
                            { WeekDayT.Fri, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE3_FRI, btnFri, 63929) },
                            { WeekDayT.Sat, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE3_SAT, btnSat, 63931) },
                            { WeekDayT.Sun, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE3_SUN, btnSun, 63933) },
                        };
                        m_WeekControlCgiReqDic.Add(TabItemT.TabIndex3, valWeek3);
                        break;

                    case TabItemT.TabIndex4:
                        var valWeek4 = new Dictionary<WeekDayT, Tuple<CgiReqT, ToggleButton, int>>
                        {
                            { WeekDayT.Mon, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE4_MON, btnMon, 63921) },
                            { WeekDayT.Tue, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE4_TUE, btnTue, 63923) },
                            { WeekDayT.Wed, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE4_WED, btnWed, 63925) },
                            { WeekDayT.Thu, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE4_THU, btnThu, 63927) },
                            { WeekDayT.Fri, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE4_FRI, btnFri, 63929) },
                            { WeekDayT.Sat, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE4_SAT, btnSat, 63931) },
                            { WeekDayT.Sun, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE4_SUN, btnSun, 63933) },
                        };
                        m_WeekControlCgiReqDic.Add(TabItemT.TabIndex4, valWeek4);
                        break;
                    case TabItemT.TabIndex5:

                        var valWeek5 = new Dictionary<WeekDayT, Tuple<CgiReqT, ToggleButton, int>>
                        {
                            { WeekDayT.Mon, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE5_MON, btnMon, 63921) },
                            { WeekDayT.Tue, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE5_TUE, btnTue, 63923) },
                            { WeekDayT.Wed, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE5_WED, btnWed, 63925) },
                            { WeekDayT.Thu, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE5_THU, btnThu, 63927) },
                            { WeekDayT.Fri, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE5_FRI, btnFri, 63929) },
                            { WeekDayT.Sat, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE5_SAT, btnSat, 63931) },
                            { WeekDayT.Sun, new Tuple<CgiReqT, ToggleButton, int>(CgiReqT.SCHE5_SUN, btnSun, 63933) },
                        };
                        m_WeekControlCgiReqDic.Add(TabItemT.TabIndex5, valWeek5);
                        break;

                    // Any other tab id gets an empty day table, so the ContainsKey checks
                    // elsewhere pass but each day lookup then finds no entry.
                    default:
                        m_WeekControlCgiReqDic.Add((TabItemT)ViewTabId, new Dictionary<WeekDayT, Tuple<CgiReqT, ToggleButton, int>>());
                        break;
                }
        }

        /// <summary>
        /// Nothing happens when CgiReq is NONE. Otherwise the map is rebuilt before the buttons are
        /// refreshed, because the refresh reads from it. Exceptions are logged and not rethrown.
        /// </summary>
        public override void Display(bool isLanguage, bool isChecked, bool isContent)
        {
            try
            {
                if (CgiReq != CgiReqT.NONE)
                {
                    MakeWeekControlCgiReqDic();
                    this.WeekControlDisplayProcess();
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }
        private void WeekControlDisplayProcess()
        {
            try
            {
                // Without a schedule model there is nowhere to store the day values, so the
                // buttons keep their previous state.
                if (this.WeekScheduleModel == null)
                {
                    return;
                }
                // Cleared so values from an earlier tab or display cannot survive into this one.
                this.ValueByCameraDic.Clear();
                if (m_WeekControlCgiReqDic.ContainsKey((TabItemT)this.ViewTabId))
                {
                    var WeekControlCgiReqDic = m_WeekControlCgiReqDic[(TabItemT)this.ViewTabId];
                    // Covers each WeekDayT from Mon whose int value is below WeekDays.
                    for (WeekDayT i = WeekDayT.Mon; (int)i < WeekDays; i++)
                    {
                        var cgiParamT = WeekControlCgiReqDic[i].Item1;
                        var btn = WeekControlCgiReqDic[i].Item2;
                        var idcContent = WeekControlCgiReqDic[i].Item3;
                        // A day counts as checked only when the stored string is exactly "1"; "0"
                        // or any other text gives false. For example, "1" stored for SCHE2_TUE
                        // checks btnTue on tab 2.
                        var resetValue = CgiParamMgr.GetStrValue(cgiParamT, false).Equals(1.ToString());
                        // The label is set again on each display from the tuple's language-string
                        // id.
                        btn.SetValue(ContentControl.ContentProperty, CommonFunc.GetLanguageStr(idcContent));
                        btn.SetValue(ToggleButton.IsCheckedProperty, resetValue);
                        this.ValueByCameraDic[i] = resetValue;
                    }
                }
                // The element's own single value is the Sunday state, matching GetDispValue and
                // GetStringToCameraValue.
                this.ValueByCamera = this.ValueByCameraDic[WeekDayT.Sun];
                // Passes a copy, so the next Clear of ValueByCameraDic leaves the model's
                // dictionary untouched.
                this.WeekScheduleModel.WeekDaysCheck = new Dictionary<WeekDayT, bool?>(this.ValueByCameraDic);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        public override object GetDispValue()
        {
            // Reports only the Sunday button, and is true only when it is checked rather than
            // unchecked or null.
            return this.btnSun.IsChecked == true;
        }

        public override bool EqualsCheckMulti()
        {
            // Starts as true, so the method also returns true when the tab has no entry.
            var isChanged = true;
            if (m_WeekControlCgiReqDic.ContainsKey((TabItemT)this.ViewTabId))
            {
                for (WeekDayT i = WeekDayT.Mon; (int)i < WeekDays; i++)
                {
                    // Compares bool? with bool?, so a null IsChecked does not match a stored
                    // false.
                    var childValue = m_WeekControlCgiReqDic[(TabItemT)ViewTabId][i].Item2.IsChecked;
                    var fatherValue = this.ValueByCameraDic[i];
                    // Stops at the first day whose button differs from the value read, returning
                    // false. It returns true only if every day matches.
                    isChanged = childValue == fatherValue;
                    if (!isChanged)
                        break;
                }
            }
            return isChanged;
        }
        public override string GetStringToCameraValue(bool isReset)
        {
            // Gives "1" only when btnSun is checked; false or null both give "0".
            if (this.btnSun.IsChecked != true)
                return 0.ToString();
            else
                return 1.ToString();
        }

        public override List<CgiParamModel> GetOtherCgiParam()
        {
            List<CgiParamModel> tabCgiParamModels = null;
            try
            {
                // If a lookup throws, the exception is logged and the entries built so far are
                // still returned.
                tabCgiParamModels = new List<CgiParamModel>();
                if (m_WeekControlCgiReqDic.ContainsKey((TabItemT)this.ViewTabId))
                {
                    // Worked out once before the loop, because it depends only on the buttons and
                    // the read values, not on the day.
                    var isChanged = this.EqualsCheckMulti();
                    // Iterates each day whose enum value is below WeekDayT.Sun.
                    for (WeekDayT i = WeekDayT.Mon; i < WeekDayT.Sun; i++)
                    {
                        var WeekControlCgiReqDic = m_WeekControlCgiReqDic[(TabItemT)ViewTabId][i];
                        var temp = CgiParamMgr.GetCgiParamModel(WeekControlCgiReqDic.Item1);
                        // The button state is written when this is not a goto-page pass, or when
                        // some button differs from the read values. On a goto-page pass with no
                        // difference, the model is added with whatever CgiParamMgr returned.
                        if (!this.IsGotoPage || !isChanged)
                            temp.SetValue = WeekControlCgiReqDic.Item2.IsChecked == true ? 1.ToString() : 0.ToString();
                        tabCgiParamModels.Add(temp);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
            return tabCgiParamModels;
        }

        public override void ProcessByScheFunc(ScheFuncT scheFunc)
        {
            // The element is disabled only for ScheFunc_0 and all_alarm; any other function
            // enables it.
            this.IsEnabled = scheFunc != ScheFuncT.ScheFunc_0 && scheFunc != ScheFuncT.all_alarm;
            if (this.IsEnabled)
            {
                this.Visibility = Visibility.Visible;
                // When enabled, the buttons keep their current checks.
                return;
            }
            // Guards against a call that comes before Display has built the map.
            if (m_WeekControlCgiReqDic != null)
            {
                if (m_WeekControlCgiReqDic.ContainsKey((TabItemT)this.ViewTabId))
                {
                    var WeekControlCgiReqDic = m_WeekControlCgiReqDic[(TabItemT)this.ViewTabId];
                    for (WeekDayT i = WeekDayT.Mon; (int)i < WeekDays; i++)
                    {
                        // Clears every day so that hidden buttons cannot carry checked states into
                        // later reads.
                        WeekControlCgiReqDic[i].Item2.IsChecked = false;
                    }
                }
            }
            // Hidden keeps the element's layout space, unlike Collapsed.
            this.Visibility = Visibility.Hidden;
        }
    }
}
