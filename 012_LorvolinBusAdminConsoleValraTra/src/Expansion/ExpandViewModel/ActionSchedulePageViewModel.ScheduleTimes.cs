/*
 * Turns the CGI request keys stored for the current extension app into schedule drawing updates
 * for the action schedule page. UpdateScheduleDrawInfos walks the key/value pairs held at the
 * index GetExtAppIndex returns and reads each key's string through CgiParamMgr. It then decodes
 * the key name into three arguments for ChangeScheduleDrawInfos: a draw color from the TIME part
 * (TIME1 white, TIME2 blue), a schedule number from the SCHE part (1 to 6), and a field from the
 * suffix (mode, start hour, start minute, end hour, end minute). The EXT1 to EXT9 prefix never
 * changes those three arguments, so 60 call shapes cover 540 case labels. Keys outside these
 * labels fall to the default branch and cause no call.
 */
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    public partial class ActionSchedulePageViewModel : BaseViewModel
    {
        /// <summary>
        /// Update schedule page UI by schedule cgi reqest's value.
        /// e.g. when cgi is EXT1_TIME1_SCHE1_MODE 
        /// call ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo1, ScheduleInfoT.Mode, value, cgi)
        /// </summary>
        private void UpdateScheduleDrawInfos()
        {
            // Only the pairs in the collection at the index GetExtAppIndex returns are visited in
            // this pass. If that collection is empty, the loop body never runs and
            // ChangeScheduleDrawInfos is not called at all.
            foreach(KeyValuePair<CgiReqT,string> item in CgiReqAndValueDic[GetExtAppIndex()])
            {
                // The string handed to ChangeScheduleDrawInfos is the one CgiParamMgr returns for
                // this key, read with the second argument false, rather than item.Value. It is
                // fetched before the switch, so a key that ends in the default branch still costs
                // one lookup.
                string _value = CgiParamMgr.GetStrValue(item.Key, false);
                // Key names are decoded by case grouping. TIME1 gives Color_White and TIME2 gives
                // Color_Blue. SCHEn gives ActionScheduleNon. The suffixes MODE, START_H, START_M,
                // END_H and END_M give Mode, StartHour, StartMinute, EndHour and EndMinute. Each
                // group stacks nine labels, EXT1 to EXT9, on one shared call, so the extension
                // number reaches ChangeScheduleDrawInfos only inside item.Key.
                switch(item.Key)
                {
                    // Example trace: EXT3_TIME1_SCHE1_MODE matches here and produces Color_White,
                    // ActionScheduleNo1 and ScheduleInfoT.Mode, followed by the CgiParamMgr string
                    // and the key itself. Every later group follows this same pattern with
                    // different decoded values.
                    case CgiReqT.EXT1_TIME1_SCHE1_MODE:
                    case CgiReqT.EXT2_TIME1_SCHE1_MODE:
                    case CgiReqT.EXT3_TIME1_SCHE1_MODE:
                    case CgiReqT.EXT4_TIME1_SCHE1_MODE:
                    case CgiReqT.EXT5_TIME1_SCHE1_MODE:
                    case CgiReqT.EXT6_TIME1_SCHE1_MODE:
                    case CgiReqT.EXT7_TIME1_SCHE1_MODE:
                    case CgiReqT.EXT8_TIME1_SCHE1_MODE:
                    case CgiReqT.EXT9_TIME1_SCHE1_MODE:
                        // Arguments go in fixed order: color, schedule number, field, value, key.
                        // Passing the original key as well gives the callee the full EXT and TIME
                        // information that the first three arguments only summarise.
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo1,
                            ScheduleInfoT.Mode, _value, item.Key);
                        // Each group ends in break, so a matched key produces exactly one
                        // ChangeScheduleDrawInfos call. C# rejects a non-empty section that falls
                        // into the next one, so a new group must also end this way.
                        break;
                    // Schedule 2 of TIME1: EXT9_TIME1_SCHE2_MODE traces to Color_White,
                    // ActionScheduleNo2, Mode. Only the schedule number differs from the group
                    // above.
                    case CgiReqT.EXT1_TIME1_SCHE2_MODE:
                    case CgiReqT.EXT2_TIME1_SCHE2_MODE:
                    case CgiReqT.EXT3_TIME1_SCHE2_MODE:
                    case CgiReqT.EXT4_TIME1_SCHE2_MODE:
                    case CgiReqT.EXT5_TIME1_SCHE2_MODE:
                    case CgiReqT.EXT6_TIME1_SCHE2_MODE:
                    case CgiReqT.EXT7_TIME1_SCHE2_MODE:
                    case CgiReqT.EXT8_TIME1_SCHE2_MODE:
                    case CgiReqT.EXT9_TIME1_SCHE2_MODE:
                        // The SCHE digit in the labels and the ActionScheduleDataNoT value here
                        // must stay paired. Changing one without the other would send this value
                        // to a different schedule number.
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo2,
                            ScheduleInfoT.Mode, _value, item.Key);
                        break;
                    // EXT1_TIME1_SCHE3_MODE traces to Color_White, ActionScheduleNo3, Mode. The
                    // value string is whatever CgiParamMgr holds for that key; no parsing or range
                    // check happens in this method.
                    case CgiReqT.EXT1_TIME1_SCHE3_MODE:
                    case CgiReqT.EXT2_TIME1_SCHE3_MODE:
                    case CgiReqT.EXT3_TIME1_SCHE3_MODE:
                    case CgiReqT.EXT4_TIME1_SCHE3_MODE:
                    case CgiReqT.EXT5_TIME1_SCHE3_MODE:
                    case CgiReqT.EXT6_TIME1_SCHE3_MODE:
                    case CgiReqT.EXT7_TIME1_SCHE3_MODE:
                    case CgiReqT.EXT8_TIME1_SCHE3_MODE:
                    case CgiReqT.EXT9_TIME1_SCHE3_MODE:
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo3,
                            ScheduleInfoT.Mode, _value, item.Key);
                        break;
                    // Schedule 4, TIME1 mode keys: for example EXT6_TIME1_SCHE4_MODE gives
                    // Color_White, ActionScheduleNo4, ScheduleInfoT.Mode.
                    case CgiReqT.EXT1_TIME1_SCHE4_MODE:
                    case CgiReqT.EXT2_TIME1_SCHE4_MODE:
                    case CgiReqT.EXT3_TIME1_SCHE4_MODE:
                    case CgiReqT.EXT4_TIME1_SCHE4_MODE:
                    case CgiReqT.EXT5_TIME1_SCHE4_MODE:
                    case CgiReqT.EXT6_TIME1_SCHE4_MODE:
                    case CgiReqT.EXT7_TIME1_SCHE4_MODE:
                    case CgiReqT.EXT8_TIME1_SCHE4_MODE:
                    case CgiReqT.EXT9_TIME1_SCHE4_MODE:
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo4,
                            ScheduleInfoT.Mode, _value, item.Key);
                        break;
                    // Schedule 5, TIME1 mode keys: EXT2_TIME1_SCHE5_MODE gives Color_White,
                    // ActionScheduleNo5, Mode, with its own key passed last.
                    case CgiReqT.EXT1_TIME1_SCHE5_MODE:
                    case CgiReqT.EXT2_TIME1_SCHE5_MODE:
                    case CgiReqT.EXT3_TIME1_SCHE5_MODE:
                    case CgiReqT.EXT4_TIME1_SCHE5_MODE:
                    case CgiReqT.EXT5_TIME1_SCHE5_MODE:
                    case CgiReqT.EXT6_TIME1_SCHE5_MODE:
                    case CgiReqT.EXT7_TIME1_SCHE5_MODE:
                    case CgiReqT.EXT8_TIME1_SCHE5_MODE:
                    case CgiReqT.EXT9_TIME1_SCHE5_MODE:
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo5,
                            ScheduleInfoT.Mode, _value, item.Key);
                        break;
                    // Last of the six TIME1 mode groups. The SCHE digits run 1 to 6, and
                    // ActionScheduleNo6 is the highest schedule number this method passes.
                    case CgiReqT.EXT1_TIME1_SCHE6_MODE:
                    case CgiReqT.EXT2_TIME1_SCHE6_MODE:
                    case CgiReqT.EXT3_TIME1_SCHE6_MODE:
                    case CgiReqT.EXT4_TIME1_SCHE6_MODE:
                    case CgiReqT.EXT5_TIME1_SCHE6_MODE:
                    case CgiReqT.EXT6_TIME1_SCHE6_MODE:
                    case CgiReqT.EXT7_TIME1_SCHE6_MODE:
                    case CgiReqT.EXT8_TIME1_SCHE6_MODE:
                    case CgiReqT.EXT9_TIME1_SCHE6_MODE:
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo6,
                            ScheduleInfoT.Mode, _value, item.Key);
                        break;
                    // From here, TIME2 keys switch the color to Color_Blue while the schedule
                    // number and field decode as before. EXT2_TIME2_SCHE1_MODE gives Color_Blue,
                    // ActionScheduleNo1, Mode. A TIME1 key and a TIME2 key with the same SCHE
                    // digit and suffix differ in color only.
                    case CgiReqT.EXT1_TIME2_SCHE1_MODE:
                    case CgiReqT.EXT2_TIME2_SCHE1_MODE:
                    case CgiReqT.EXT3_TIME2_SCHE1_MODE:
                    case CgiReqT.EXT4_TIME2_SCHE1_MODE:
                    case CgiReqT.EXT5_TIME2_SCHE1_MODE:
                    case CgiReqT.EXT6_TIME2_SCHE1_MODE:
                    case CgiReqT.EXT7_TIME2_SCHE1_MODE:
                    case CgiReqT.EXT8_TIME2_SCHE1_MODE:
                    case CgiReqT.EXT9_TIME2_SCHE1_MODE:
                        // The only change from the TIME1 schedule 1 mode call is Color_Blue in
                        // place of Color_White. The schedule number and field are the same.
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo1,
                            ScheduleInfoT.Mode, _value, item.Key);
                        break;
                    // EXT7_TIME2_SCHE2_MODE traces to Color_Blue, ActionScheduleNo2, Mode.
                    case CgiReqT.EXT1_TIME2_SCHE2_MODE:
                    case CgiReqT.EXT2_TIME2_SCHE2_MODE:
                    case CgiReqT.EXT3_TIME2_SCHE2_MODE:
                    case CgiReqT.EXT4_TIME2_SCHE2_MODE:
                    case CgiReqT.EXT5_TIME2_SCHE2_MODE:
                    case CgiReqT.EXT6_TIME2_SCHE2_MODE:
                    case CgiReqT.EXT7_TIME2_SCHE2_MODE:
                    case CgiReqT.EXT8_TIME2_SCHE2_MODE:
                    case CgiReqT.EXT9_TIME2_SCHE2_MODE:
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo2,
                            ScheduleInfoT.Mode, _value, item.Key);
                        break;
                    // TIME2 schedule 3 mode keys: EXT4_TIME2_SCHE3_MODE gives Color_Blue,
                    // ActionScheduleNo3, Mode.
                    case CgiReqT.EXT1_TIME2_SCHE3_MODE:
                    case CgiReqT.EXT2_TIME2_SCHE3_MODE:
                    case CgiReqT.EXT3_TIME2_SCHE3_MODE:
                    case CgiReqT.EXT4_TIME2_SCHE3_MODE:
                    case CgiReqT.EXT5_TIME2_SCHE3_MODE:
                    case CgiReqT.EXT6_TIME2_SCHE3_MODE:
                    case CgiReqT.EXT7_TIME2_SCHE3_MODE:
                    case CgiReqT.EXT8_TIME2_SCHE3_MODE:
                    case CgiReqT.EXT9_TIME2_SCHE3_MODE:
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo3,
                            ScheduleInfoT.Mode, _value, item.Key);
                        break;
                    // TIME2 schedule 4 mode keys: EXT8_TIME2_SCHE4_MODE gives Color_Blue,
                    // ActionScheduleNo4, Mode.
                    case CgiReqT.EXT1_TIME2_SCHE4_MODE:
                    case CgiReqT.EXT2_TIME2_SCHE4_MODE:
                    case CgiReqT.EXT3_TIME2_SCHE4_MODE:
                    case CgiReqT.EXT4_TIME2_SCHE4_MODE:
                    case CgiReqT.EXT5_TIME2_SCHE4_MODE:
                    case CgiReqT.EXT6_TIME2_SCHE4_MODE:
                    case CgiReqT.EXT7_TIME2_SCHE4_MODE:
                    case CgiReqT.EXT8_TIME2_SCHE4_MODE:
                    case CgiReqT.EXT9_TIME2_SCHE4_MODE:
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo4,
                            ScheduleInfoT.Mode, _value, item.Key);
                        break;
                    // TIME2 schedule 5 mode keys: EXT1_TIME2_SCHE5_MODE gives Color_Blue,
                    // ActionScheduleNo5, Mode.
                    case CgiReqT.EXT1_TIME2_SCHE5_MODE:
                    case CgiReqT.EXT2_TIME2_SCHE5_MODE:
                    case CgiReqT.EXT3_TIME2_SCHE5_MODE:
                    case CgiReqT.EXT4_TIME2_SCHE5_MODE:
                    case CgiReqT.EXT5_TIME2_SCHE5_MODE:
                    case CgiReqT.EXT6_TIME2_SCHE5_MODE:
                    case CgiReqT.EXT7_TIME2_SCHE5_MODE:
                    case CgiReqT.EXT8_TIME2_SCHE5_MODE:
                    case CgiReqT.EXT9_TIME2_SCHE5_MODE:
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo5,
                            ScheduleInfoT.Mode, _value, item.Key);
                        break;
                    // Last mode group: TIME2 schedule 6. EXT5_TIME2_SCHE6_MODE gives Color_Blue,
                    // ActionScheduleNo6, Mode. Together the 12 mode groups cover both TIME parts
                    // for all six schedules.
                    case CgiReqT.EXT1_TIME2_SCHE6_MODE:
                    case CgiReqT.EXT2_TIME2_SCHE6_MODE:
                    case CgiReqT.EXT3_TIME2_SCHE6_MODE:
                    case CgiReqT.EXT4_TIME2_SCHE6_MODE:
                    case CgiReqT.EXT5_TIME2_SCHE6_MODE:
                    case CgiReqT.EXT6_TIME2_SCHE6_MODE:
                    case CgiReqT.EXT7_TIME2_SCHE6_MODE:
                    case CgiReqT.EXT8_TIME2_SCHE6_MODE:
                    case CgiReqT.EXT9_TIME2_SCHE6_MODE:
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo6,
                            ScheduleInfoT.Mode, _value, item.Key);
                        break;
                    #region StarHour
                    // Start-hour keys (suffix START_H) map to ScheduleInfoT.StartHour under the
                    // same color and schedule rules. EXT5_TIME1_SCHE1_START_H gives Color_White,
                    // ActionScheduleNo1, StartHour.
                    case CgiReqT.EXT1_TIME1_SCHE1_START_H:
                    case CgiReqT.EXT2_TIME1_SCHE1_START_H:
                    case CgiReqT.EXT3_TIME1_SCHE1_START_H:
                    case CgiReqT.EXT4_TIME1_SCHE1_START_H:
                    case CgiReqT.EXT5_TIME1_SCHE1_START_H:
                    case CgiReqT.EXT6_TIME1_SCHE1_START_H:
                    case CgiReqT.EXT7_TIME1_SCHE1_START_H:
                    case CgiReqT.EXT8_TIME1_SCHE1_START_H:
                    case CgiReqT.EXT9_TIME1_SCHE1_START_H:
                        // Only the field argument separates this call from the TIME1 schedule 1
                        // mode call. The color and schedule number come from the TIME and SCHE
                        // parts exactly as before.
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo1,
                            ScheduleInfoT.StartHour, _value, item.Key);
                        break;
                    // EXT3_TIME1_SCHE2_START_H traces to Color_White, ActionScheduleNo2,
                    // StartHour.
                    case CgiReqT.EXT1_TIME1_SCHE2_START_H:
                    case CgiReqT.EXT2_TIME1_SCHE2_START_H:
                    case CgiReqT.EXT3_TIME1_SCHE2_START_H:
                    case CgiReqT.EXT4_TIME1_SCHE2_START_H:
                    case CgiReqT.EXT5_TIME1_SCHE2_START_H:
                    case CgiReqT.EXT6_TIME1_SCHE2_START_H:
                    case CgiReqT.EXT7_TIME1_SCHE2_START_H:
                    case CgiReqT.EXT8_TIME1_SCHE2_START_H:
                    case CgiReqT.EXT9_TIME1_SCHE2_START_H:                        
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo2,
                            ScheduleInfoT.StartHour, _value, item.Key);
                        break;
                    // TIME1 schedule 3 start hour: EXT8_TIME1_SCHE3_START_H gives Color_White,
                    // ActionScheduleNo3, StartHour.
                    case CgiReqT.EXT1_TIME1_SCHE3_START_H:
                    case CgiReqT.EXT2_TIME1_SCHE3_START_H:
                    case CgiReqT.EXT3_TIME1_SCHE3_START_H:
                    case CgiReqT.EXT4_TIME1_SCHE3_START_H:
                    case CgiReqT.EXT5_TIME1_SCHE3_START_H:
                    case CgiReqT.EXT6_TIME1_SCHE3_START_H:
                    case CgiReqT.EXT7_TIME1_SCHE3_START_H:
                    case CgiReqT.EXT8_TIME1_SCHE3_START_H:
                    case CgiReqT.EXT9_TIME1_SCHE3_START_H:
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo3,
                            ScheduleInfoT.StartHour, _value, item.Key);
                        break;
                    // TIME1 schedule 4 start hour: EXT2_TIME1_SCHE4_START_H gives Color_White,
                    // ActionScheduleNo4, StartHour.
                    case CgiReqT.EXT1_TIME1_SCHE4_START_H:
                    case CgiReqT.EXT2_TIME1_SCHE4_START_H:
                    case CgiReqT.EXT3_TIME1_SCHE4_START_H:
                    case CgiReqT.EXT4_TIME1_SCHE4_START_H:
                    case CgiReqT.EXT5_TIME1_SCHE4_START_H:
                    case CgiReqT.EXT6_TIME1_SCHE4_START_H:
                    case CgiReqT.EXT7_TIME1_SCHE4_START_H:
                    case CgiReqT.EXT8_TIME1_SCHE4_START_H:
                    case CgiReqT.EXT9_TIME1_SCHE4_START_H:
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo4,
                            ScheduleInfoT.StartHour, _value, item.Key);
                        break;
                    // TIME1 schedule 5 start hour: EXT9_TIME1_SCHE5_START_H gives Color_White,
                    // ActionScheduleNo5, StartHour.
                    case CgiReqT.EXT1_TIME1_SCHE5_START_H:
                    case CgiReqT.EXT2_TIME1_SCHE5_START_H:
                    case CgiReqT.EXT3_TIME1_SCHE5_START_H:
                    case CgiReqT.EXT4_TIME1_SCHE5_START_H:
                    case CgiReqT.EXT5_TIME1_SCHE5_START_H:
                    case CgiReqT.EXT6_TIME1_SCHE5_START_H:
                    case CgiReqT.EXT7_TIME1_SCHE5_START_H:
                    case CgiReqT.EXT8_TIME1_SCHE5_START_H:
                    case CgiReqT.EXT9_TIME1_SCHE5_START_H:
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo5,
                            ScheduleInfoT.StartHour, _value, item.Key);
                        break;
                    // TIME1 schedule 6 start hour: EXT4_TIME1_SCHE6_START_H gives Color_White,
                    // ActionScheduleNo6, StartHour.
                    case CgiReqT.EXT1_TIME1_SCHE6_START_H:
                    case CgiReqT.EXT2_TIME1_SCHE6_START_H:
                    case CgiReqT.EXT3_TIME1_SCHE6_START_H:
                    case CgiReqT.EXT4_TIME1_SCHE6_START_H:
                    case CgiReqT.EXT5_TIME1_SCHE6_START_H:
                    case CgiReqT.EXT6_TIME1_SCHE6_START_H:
                    case CgiReqT.EXT7_TIME1_SCHE6_START_H:
                    case CgiReqT.EXT8_TIME1_SCHE6_START_H:
                    case CgiReqT.EXT9_TIME1_SCHE6_START_H:
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo6,
                            ScheduleInfoT.StartHour, _value, item.Key);
                        break;
                    // TIME2 start-hour keys use Color_Blue. EXT6_TIME2_SCHE1_START_H gives
                    // Color_Blue, ActionScheduleNo1, StartHour.
                    case CgiReqT.EXT1_TIME2_SCHE1_START_H:
                    case CgiReqT.EXT2_TIME2_SCHE1_START_H:
                    case CgiReqT.EXT3_TIME2_SCHE1_START_H:
                    case CgiReqT.EXT4_TIME2_SCHE1_START_H:
                    case CgiReqT.EXT5_TIME2_SCHE1_START_H:
                    case CgiReqT.EXT6_TIME2_SCHE1_START_H:
                    case CgiReqT.EXT7_TIME2_SCHE1_START_H:
                    case CgiReqT.EXT8_TIME2_SCHE1_START_H:
                    case CgiReqT.EXT9_TIME2_SCHE1_START_H:
                        // The hour string is passed through unchanged. Any conversion to a number,
                        // and any handling of an out-of-range or empty string, happens outside
                        // this method.
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo1,
                            ScheduleInfoT.StartHour, _value, item.Key);
                        break;
                    // TIME2 schedule 2 start hour: EXT1_TIME2_SCHE2_START_H gives Color_Blue,
                    // ActionScheduleNo2, StartHour.
                    case CgiReqT.EXT1_TIME2_SCHE2_START_H:
                    case CgiReqT.EXT2_TIME2_SCHE2_START_H:
                    case CgiReqT.EXT3_TIME2_SCHE2_START_H:
                    case CgiReqT.EXT4_TIME2_SCHE2_START_H:
                    case CgiReqT.EXT5_TIME2_SCHE2_START_H:
                    case CgiReqT.EXT6_TIME2_SCHE2_START_H:
                    case CgiReqT.EXT7_TIME2_SCHE2_START_H:
                    case CgiReqT.EXT8_TIME2_SCHE2_START_H:
                    case CgiReqT.EXT9_TIME2_SCHE2_START_H:
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo2,
                            ScheduleInfoT.StartHour, _value, item.Key);
                        break;
                    // TIME2 schedule 3 start hour: EXT7_TIME2_SCHE3_START_H gives Color_Blue,
                    // ActionScheduleNo3, StartHour.
                    case CgiReqT.EXT1_TIME2_SCHE3_START_H:
                    case CgiReqT.EXT2_TIME2_SCHE3_START_H:
                    case CgiReqT.EXT3_TIME2_SCHE3_START_H:
                    case CgiReqT.EXT4_TIME2_SCHE3_START_H:
                    case CgiReqT.EXT5_TIME2_SCHE3_START_H:
                    case CgiReqT.EXT6_TIME2_SCHE3_START_H:
                    case CgiReqT.EXT7_TIME2_SCHE3_START_H:
                    case CgiReqT.EXT8_TIME2_SCHE3_START_H:
                    case CgiReqT.EXT9_TIME2_SCHE3_START_H:
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo3,
                            ScheduleInfoT.StartHour, _value, item.Key);
                        break;
                    // TIME2 schedule 4 start hour: EXT3_TIME2_SCHE4_START_H gives Color_Blue,
                    // ActionScheduleNo4, StartHour.
                    case CgiReqT.EXT1_TIME2_SCHE4_START_H:
                    case CgiReqT.EXT2_TIME2_SCHE4_START_H:
                    case CgiReqT.EXT3_TIME2_SCHE4_START_H:
                    case CgiReqT.EXT4_TIME2_SCHE4_START_H:
                    case CgiReqT.EXT5_TIME2_SCHE4_START_H:
                    case CgiReqT.EXT6_TIME2_SCHE4_START_H:
                    case CgiReqT.EXT7_TIME2_SCHE4_START_H:
                    case CgiReqT.EXT8_TIME2_SCHE4_START_H:
                    case CgiReqT.EXT9_TIME2_SCHE4_START_H:
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo4,
                            ScheduleInfoT.StartHour, _value, item.Key);
                        break;
                    // TIME2 schedule 5 start hour: EXT8_TIME2_SCHE5_START_H gives Color_Blue,
                    // ActionScheduleNo5, StartHour.
                    case CgiReqT.EXT1_TIME2_SCHE5_START_H:
                    case CgiReqT.EXT2_TIME2_SCHE5_START_H:
                    case CgiReqT.EXT3_TIME2_SCHE5_START_H:
                    case CgiReqT.EXT4_TIME2_SCHE5_START_H:
                    case CgiReqT.EXT5_TIME2_SCHE5_START_H:
                    case CgiReqT.EXT6_TIME2_SCHE5_START_H:
                    case CgiReqT.EXT7_TIME2_SCHE5_START_H:
                    case CgiReqT.EXT8_TIME2_SCHE5_START_H:
                    case CgiReqT.EXT9_TIME2_SCHE5_START_H:
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo5,
                            ScheduleInfoT.StartHour, _value, item.Key);
                        break;
                    // Last start-hour group: EXT9_TIME2_SCHE6_START_H gives Color_Blue,
                    // ActionScheduleNo6, StartHour.
                    case CgiReqT.EXT1_TIME2_SCHE6_START_H:
                    case CgiReqT.EXT2_TIME2_SCHE6_START_H:
                    case CgiReqT.EXT3_TIME2_SCHE6_START_H:
                    case CgiReqT.EXT4_TIME2_SCHE6_START_H:
                    case CgiReqT.EXT5_TIME2_SCHE6_START_H:
                    case CgiReqT.EXT6_TIME2_SCHE6_START_H:
                    case CgiReqT.EXT7_TIME2_SCHE6_START_H:
                    case CgiReqT.EXT8_TIME2_SCHE6_START_H:
                    case CgiReqT.EXT9_TIME2_SCHE6_START_H:
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo6,
                            ScheduleInfoT.StartHour, _value, item.Key);
                        break;
                    #endregion StarHour
                    #region "Start Min"
                    // Start-minute keys (suffix START_M) map to ScheduleInfoT.StartMinute.
                    // EXT2_TIME1_SCHE1_START_M gives Color_White, ActionScheduleNo1, StartMinute.
                    // The hour and the minute of one start time arrive as separate keys and
                    // trigger separate calls.
                    case CgiReqT.EXT1_TIME1_SCHE1_START_M:
                    case CgiReqT.EXT2_TIME1_SCHE1_START_M:
                    case CgiReqT.EXT3_TIME1_SCHE1_START_M:
                    case CgiReqT.EXT4_TIME1_SCHE1_START_M:
                    case CgiReqT.EXT5_TIME1_SCHE1_START_M:
                    case CgiReqT.EXT6_TIME1_SCHE1_START_M:
                    case CgiReqT.EXT7_TIME1_SCHE1_START_M:
                    case CgiReqT.EXT8_TIME1_SCHE1_START_M:
                    case CgiReqT.EXT9_TIME1_SCHE1_START_M:
                        // A start time therefore needs both a START_H and a START_M entry in the
                        // collection. Each one updates only its own field through its own call.
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo1,
                            ScheduleInfoT.StartMinute, _value, item.Key);
                        break;
                    // TIME1 schedule 2 start minute: EXT4_TIME1_SCHE2_START_M gives Color_White,
                    // ActionScheduleNo2, StartMinute.
                    case CgiReqT.EXT1_TIME1_SCHE2_START_M:
                    case CgiReqT.EXT2_TIME1_SCHE2_START_M:
                    case CgiReqT.EXT3_TIME1_SCHE2_START_M:
                    case CgiReqT.EXT4_TIME1_SCHE2_START_M:
                    case CgiReqT.EXT5_TIME1_SCHE2_START_M:
                    case CgiReqT.EXT6_TIME1_SCHE2_START_M:
                    case CgiReqT.EXT7_TIME1_SCHE2_START_M:
                    case CgiReqT.EXT8_TIME1_SCHE2_START_M:
                    case CgiReqT.EXT9_TIME1_SCHE2_START_M:
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo2,
                            ScheduleInfoT.StartMinute, _value, item.Key);
                        break;
                    // TIME1 schedule 3 start minute: EXT6_TIME1_SCHE3_START_M gives Color_White,
                    // ActionScheduleNo3, StartMinute.
                    case CgiReqT.EXT1_TIME1_SCHE3_START_M:
                    case CgiReqT.EXT2_TIME1_SCHE3_START_M:
                    case CgiReqT.EXT3_TIME1_SCHE3_START_M:
                    case CgiReqT.EXT4_TIME1_SCHE3_START_M:
                    case CgiReqT.EXT5_TIME1_SCHE3_START_M:
                    case CgiReqT.EXT6_TIME1_SCHE3_START_M:
                    case CgiReqT.EXT7_TIME1_SCHE3_START_M:
                    case CgiReqT.EXT8_TIME1_SCHE3_START_M:
                    case CgiReqT.EXT9_TIME1_SCHE3_START_M:
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo3,
                            ScheduleInfoT.StartMinute, _value, item.Key);
                        break;
                    // TIME1 schedule 4 start minute: EXT1_TIME1_SCHE4_START_M gives Color_White,
                    // ActionScheduleNo4, StartMinute.
                    case CgiReqT.EXT1_TIME1_SCHE4_START_M:
                    case CgiReqT.EXT2_TIME1_SCHE4_START_M:
                    case CgiReqT.EXT3_TIME1_SCHE4_START_M:
                    case CgiReqT.EXT4_TIME1_SCHE4_START_M:
                    case CgiReqT.EXT5_TIME1_SCHE4_START_M:
                    case CgiReqT.EXT6_TIME1_SCHE4_START_M:
                    case CgiReqT.EXT7_TIME1_SCHE4_START_M:
                    case CgiReqT.EXT8_TIME1_SCHE4_START_M:
                    case CgiReqT.EXT9_TIME1_SCHE4_START_M:
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo4,
                            ScheduleInfoT.StartMinute, _value, item.Key);
                        break;
                    // TIME1 schedule 5 start minute: EXT7_TIME1_SCHE5_START_M gives Color_White,
                    // ActionScheduleNo5, StartMinute.
                    case CgiReqT.EXT1_TIME1_SCHE5_START_M:
                    case CgiReqT.EXT2_TIME1_SCHE5_START_M:
                    case CgiReqT.EXT3_TIME1_SCHE5_START_M:
                    case CgiReqT.EXT4_TIME1_SCHE5_START_M:
                    case CgiReqT.EXT5_TIME1_SCHE5_START_M:
                    case CgiReqT.EXT6_TIME1_SCHE5_START_M:
                    case CgiReqT.EXT7_TIME1_SCHE5_START_M:
                    case CgiReqT.EXT8_TIME1_SCHE5_START_M:
                    case CgiReqT.EXT9_TIME1_SCHE5_START_M:
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo5,
                            ScheduleInfoT.StartMinute, _value, item.Key);
                        break;
                    // TIME1 schedule 6 start minute: EXT3_TIME1_SCHE6_START_M gives Color_White,
                    // ActionScheduleNo6, StartMinute.
                    case CgiReqT.EXT1_TIME1_SCHE6_START_M:
                    case CgiReqT.EXT2_TIME1_SCHE6_START_M:
                    case CgiReqT.EXT3_TIME1_SCHE6_START_M:
                    case CgiReqT.EXT4_TIME1_SCHE6_START_M:
                    case CgiReqT.EXT5_TIME1_SCHE6_START_M:
                    case CgiReqT.EXT6_TIME1_SCHE6_START_M:
                    case CgiReqT.EXT7_TIME1_SCHE6_START_M:
                    case CgiReqT.EXT8_TIME1_SCHE6_START_M:
                    case CgiReqT.EXT9_TIME1_SCHE6_START_M:
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo6,
                            ScheduleInfoT.StartMinute, _value, item.Key);
                        break;
                    // TIME2 start-minute keys use Color_Blue. EXT5_TIME2_SCHE1_START_M gives
                    // Color_Blue, ActionScheduleNo1, StartMinute.
                    case CgiReqT.EXT1_TIME2_SCHE1_START_M:
                    case CgiReqT.EXT2_TIME2_SCHE1_START_M:
                    case CgiReqT.EXT3_TIME2_SCHE1_START_M:
                    case CgiReqT.EXT4_TIME2_SCHE1_START_M:
                    case CgiReqT.EXT5_TIME2_SCHE1_START_M:
                    case CgiReqT.EXT6_TIME2_SCHE1_START_M:
                    case CgiReqT.EXT7_TIME2_SCHE1_START_M:
                    case CgiReqT.EXT8_TIME2_SCHE1_START_M:
                    case CgiReqT.EXT9_TIME2_SCHE1_START_M:
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo1,
                            ScheduleInfoT.StartMinute, _value, item.Key);
                        break;
                    // TIME2 schedule 2 start minute: EXT8_TIME2_SCHE2_START_M gives Color_Blue,
                    // ActionScheduleNo2, StartMinute.
                    case CgiReqT.EXT1_TIME2_SCHE2_START_M:
                    case CgiReqT.EXT2_TIME2_SCHE2_START_M:
                    case CgiReqT.EXT3_TIME2_SCHE2_START_M:
                    case CgiReqT.EXT4_TIME2_SCHE2_START_M:
                    case CgiReqT.EXT5_TIME2_SCHE2_START_M:
                    case CgiReqT.EXT6_TIME2_SCHE2_START_M:
                    case CgiReqT.EXT7_TIME2_SCHE2_START_M:
                    case CgiReqT.EXT8_TIME2_SCHE2_START_M:
                    case CgiReqT.EXT9_TIME2_SCHE2_START_M:
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo2,
                            ScheduleInfoT.StartMinute, _value, item.Key);
                        break;
                    // TIME2 schedule 3 start minute: EXT2_TIME2_SCHE3_START_M gives Color_Blue,
                    // ActionScheduleNo3, StartMinute.
                    case CgiReqT.EXT1_TIME2_SCHE3_START_M:
                    case CgiReqT.EXT2_TIME2_SCHE3_START_M:
                    case CgiReqT.EXT3_TIME2_SCHE3_START_M:
                    case CgiReqT.EXT4_TIME2_SCHE3_START_M:
                    case CgiReqT.EXT5_TIME2_SCHE3_START_M:
                    case CgiReqT.EXT6_TIME2_SCHE3_START_M:
                    case CgiReqT.EXT7_TIME2_SCHE3_START_M:
                    case CgiReqT.EXT8_TIME2_SCHE3_START_M:
                    case CgiReqT.EXT9_TIME2_SCHE3_START_M:
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo3,
                            ScheduleInfoT.StartMinute, _value, item.Key);
                        break;
                    // TIME2 schedule 4 start minute: EXT9_TIME2_SCHE4_START_M gives Color_Blue,
                    // ActionScheduleNo4, StartMinute.
                    case CgiReqT.EXT1_TIME2_SCHE4_START_M:
                    case CgiReqT.EXT2_TIME2_SCHE4_START_M:
                    case CgiReqT.EXT3_TIME2_SCHE4_START_M:
                    case CgiReqT.EXT4_TIME2_SCHE4_START_M:
                    case CgiReqT.EXT5_TIME2_SCHE4_START_M:
                    case CgiReqT.EXT6_TIME2_SCHE4_START_M:
                    case CgiReqT.EXT7_TIME2_SCHE4_START_M:
                    case CgiReqT.EXT8_TIME2_SCHE4_START_M:
                    case CgiReqT.EXT9_TIME2_SCHE4_START_M:
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo4,
                            ScheduleInfoT.StartMinute, _value, item.Key);
                        break;
                    // TIME2 schedule 5 start minute: EXT4_TIME2_SCHE5_START_M gives Color_Blue,
                    // ActionScheduleNo5, StartMinute.
                    case CgiReqT.EXT1_TIME2_SCHE5_START_M:
                    case CgiReqT.EXT2_TIME2_SCHE5_START_M:
                    case CgiReqT.EXT3_TIME2_SCHE5_START_M:
                    case CgiReqT.EXT4_TIME2_SCHE5_START_M:
                    case CgiReqT.EXT5_TIME2_SCHE5_START_M:
                    case CgiReqT.EXT6_TIME2_SCHE5_START_M:
                    case CgiReqT.EXT7_TIME2_SCHE5_START_M:
                    case CgiReqT.EXT8_TIME2_SCHE5_START_M:
                    case CgiReqT.EXT9_TIME2_SCHE5_START_M:
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo5,
                            ScheduleInfoT.StartMinute, _value, item.Key);
                        break;
                    // Last start-minute group: EXT6_TIME2_SCHE6_START_M gives Color_Blue,
                    // ActionScheduleNo6, StartMinute.
                    case CgiReqT.EXT1_TIME2_SCHE6_START_M:
                    case CgiReqT.EXT2_TIME2_SCHE6_START_M:
                    case CgiReqT.EXT3_TIME2_SCHE6_START_M:
                    case CgiReqT.EXT4_TIME2_SCHE6_START_M:
                    case CgiReqT.EXT5_TIME2_SCHE6_START_M:
                    case CgiReqT.EXT6_TIME2_SCHE6_START_M:
                    case CgiReqT.EXT7_TIME2_SCHE6_START_M:
                    case CgiReqT.EXT8_TIME2_SCHE6_START_M:
                    case CgiReqT.EXT9_TIME2_SCHE6_START_M:
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo6,
                            ScheduleInfoT.StartMinute, _value, item.Key);
                        break;
                    #endregion StartMiu
                    #region "End Hour"
                    // End-hour keys (suffix END_H) map to ScheduleInfoT.EndHour.
                    // EXT1_TIME1_SCHE1_END_H gives Color_White, ActionScheduleNo1, EndHour. This
                    // method does not compare end times with start times; each field is forwarded
                    // on its own.
                    case CgiReqT.EXT1_TIME1_SCHE1_END_H:
                    case CgiReqT.EXT2_TIME1_SCHE1_END_H:
                    case CgiReqT.EXT3_TIME1_SCHE1_END_H:
                    case CgiReqT.EXT4_TIME1_SCHE1_END_H:
                    case CgiReqT.EXT5_TIME1_SCHE1_END_H:
                    case CgiReqT.EXT6_TIME1_SCHE1_END_H:
                    case CgiReqT.EXT7_TIME1_SCHE1_END_H:
                    case CgiReqT.EXT8_TIME1_SCHE1_END_H:
                    case CgiReqT.EXT9_TIME1_SCHE1_END_H:
                        // The schedule number and color here match the start-hour call for the
                        // same TIME and SCHE. Only the field differs, so both values land on the
                        // same schedule and color.
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo1,
                            ScheduleInfoT.EndHour, _value, item.Key);
                        break;
                    // TIME1 schedule 2 end hour: EXT5_TIME1_SCHE2_END_H gives Color_White,
                    // ActionScheduleNo2, EndHour.
                    case CgiReqT.EXT1_TIME1_SCHE2_END_H:
                    case CgiReqT.EXT2_TIME1_SCHE2_END_H:
                    case CgiReqT.EXT3_TIME1_SCHE2_END_H:
                    case CgiReqT.EXT4_TIME1_SCHE2_END_H:
                    case CgiReqT.EXT5_TIME1_SCHE2_END_H:
                    case CgiReqT.EXT6_TIME1_SCHE2_END_H:
                    case CgiReqT.EXT7_TIME1_SCHE2_END_H:
                    case CgiReqT.EXT8_TIME1_SCHE2_END_H:
                    case CgiReqT.EXT9_TIME1_SCHE2_END_H:
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo2,
                            ScheduleInfoT.EndHour, _value, item.Key);
                        break;
                    // TIME1 schedule 3 end hour: EXT9_TIME1_SCHE3_END_H gives Color_White,
                    // ActionScheduleNo3, EndHour.
                    case CgiReqT.EXT1_TIME1_SCHE3_END_H:
                    case CgiReqT.EXT2_TIME1_SCHE3_END_H:
                    case CgiReqT.EXT3_TIME1_SCHE3_END_H:
                    case CgiReqT.EXT4_TIME1_SCHE3_END_H:
                    case CgiReqT.EXT5_TIME1_SCHE3_END_H:
                    case CgiReqT.EXT6_TIME1_SCHE3_END_H:
                    case CgiReqT.EXT7_TIME1_SCHE3_END_H:
                    case CgiReqT.EXT8_TIME1_SCHE3_END_H:
                    case CgiReqT.EXT9_TIME1_SCHE3_END_H:
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo3,
                            ScheduleInfoT.EndHour, _value, item.Key);
                        break;
                    // TIME1 schedule 4 end hour: EXT3_TIME1_SCHE4_END_H gives Color_White,
                    // ActionScheduleNo4, EndHour.
                    case CgiReqT.EXT1_TIME1_SCHE4_END_H:
                    case CgiReqT.EXT2_TIME1_SCHE4_END_H:
                    case CgiReqT.EXT3_TIME1_SCHE4_END_H:
                    case CgiReqT.EXT4_TIME1_SCHE4_END_H:
                    case CgiReqT.EXT5_TIME1_SCHE4_END_H:
                    case CgiReqT.EXT6_TIME1_SCHE4_END_H:
                    case CgiReqT.EXT7_TIME1_SCHE4_END_H:
                    case CgiReqT.EXT8_TIME1_SCHE4_END_H:
                    case CgiReqT.EXT9_TIME1_SCHE4_END_H:
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo4,
                            ScheduleInfoT.EndHour, _value, item.Key);
                        break;
                    // TIME1 schedule 5 end hour: EXT6_TIME1_SCHE5_END_H gives Color_White,
                    // ActionScheduleNo5, EndHour.
                    case CgiReqT.EXT1_TIME1_SCHE5_END_H:
                    case CgiReqT.EXT2_TIME1_SCHE5_END_H:
                    case CgiReqT.EXT3_TIME1_SCHE5_END_H:
                    case CgiReqT.EXT4_TIME1_SCHE5_END_H:
                    case CgiReqT.EXT5_TIME1_SCHE5_END_H:
                    case CgiReqT.EXT6_TIME1_SCHE5_END_H:
                    case CgiReqT.EXT7_TIME1_SCHE5_END_H:
                    case CgiReqT.EXT8_TIME1_SCHE5_END_H:
                    case CgiReqT.EXT9_TIME1_SCHE5_END_H:
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo5,
                            ScheduleInfoT.EndHour, _value, item.Key);
                        break;
                    // TIME1 schedule 6 end hour: EXT2_TIME1_SCHE6_END_H gives Color_White,
                    // ActionScheduleNo6, EndHour.
                    case CgiReqT.EXT1_TIME1_SCHE6_END_H:
                    case CgiReqT.EXT2_TIME1_SCHE6_END_H:
                    case CgiReqT.EXT3_TIME1_SCHE6_END_H:
                    case CgiReqT.EXT4_TIME1_SCHE6_END_H:
                    case CgiReqT.EXT5_TIME1_SCHE6_END_H:
                    case CgiReqT.EXT6_TIME1_SCHE6_END_H:
                    case CgiReqT.EXT7_TIME1_SCHE6_END_H:
                    case CgiReqT.EXT8_TIME1_SCHE6_END_H:
                    case CgiReqT.EXT9_TIME1_SCHE6_END_H:
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo6,
                            ScheduleInfoT.EndHour, _value, item.Key);
                        break;
                    // TIME2 end-hour keys use Color_Blue. EXT7_TIME2_SCHE1_END_H gives Color_Blue,
                    // ActionScheduleNo1, EndHour.
                    case CgiReqT.EXT1_TIME2_SCHE1_END_H:
                    case CgiReqT.EXT2_TIME2_SCHE1_END_H:
                    case CgiReqT.EXT3_TIME2_SCHE1_END_H:
                    case CgiReqT.EXT4_TIME2_SCHE1_END_H:
                    case CgiReqT.EXT5_TIME2_SCHE1_END_H:
                    case CgiReqT.EXT6_TIME2_SCHE1_END_H:
                    case CgiReqT.EXT7_TIME2_SCHE1_END_H:
                    case CgiReqT.EXT8_TIME2_SCHE1_END_H:
                    case CgiReqT.EXT9_TIME2_SCHE1_END_H:
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo1,
                            ScheduleInfoT.EndHour, _value, item.Key);
                        break;
                    // TIME2 schedule 2 end hour: EXT4_TIME2_SCHE2_END_H gives Color_Blue,
                    // ActionScheduleNo2, EndHour.
                    case CgiReqT.EXT1_TIME2_SCHE2_END_H:
                    case CgiReqT.EXT2_TIME2_SCHE2_END_H:
                    case CgiReqT.EXT3_TIME2_SCHE2_END_H:
                    case CgiReqT.EXT4_TIME2_SCHE2_END_H:
                    case CgiReqT.EXT5_TIME2_SCHE2_END_H:
                    case CgiReqT.EXT6_TIME2_SCHE2_END_H:
                    case CgiReqT.EXT7_TIME2_SCHE2_END_H:
                    case CgiReqT.EXT8_TIME2_SCHE2_END_H:
                    case CgiReqT.EXT9_TIME2_SCHE2_END_H:
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo2,
                            ScheduleInfoT.EndHour, _value, item.Key);
                        break;
                    // TIME2 schedule 3 end hour: EXT1_TIME2_SCHE3_END_H gives Color_Blue,
                    // ActionScheduleNo3, EndHour.
                    case CgiReqT.EXT1_TIME2_SCHE3_END_H:
                    case CgiReqT.EXT2_TIME2_SCHE3_END_H:
                    case CgiReqT.EXT3_TIME2_SCHE3_END_H:
                    case CgiReqT.EXT4_TIME2_SCHE3_END_H:
                    case CgiReqT.EXT5_TIME2_SCHE3_END_H:
                    case CgiReqT.EXT6_TIME2_SCHE3_END_H:
                    case CgiReqT.EXT7_TIME2_SCHE3_END_H:
                    case CgiReqT.EXT8_TIME2_SCHE3_END_H:
                    case CgiReqT.EXT9_TIME2_SCHE3_END_H:
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo3,
                            ScheduleInfoT.EndHour, _value, item.Key);
                        break;
                    // TIME2 schedule 4 end hour: EXT5_TIME2_SCHE4_END_H gives Color_Blue,
                    // ActionScheduleNo4, EndHour.
                    case CgiReqT.EXT1_TIME2_SCHE4_END_H:
                    case CgiReqT.EXT2_TIME2_SCHE4_END_H:
                    case CgiReqT.EXT3_TIME2_SCHE4_END_H:
                    case CgiReqT.EXT4_TIME2_SCHE4_END_H:
                    case CgiReqT.EXT5_TIME2_SCHE4_END_H:
                    case CgiReqT.EXT6_TIME2_SCHE4_END_H:
                    case CgiReqT.EXT7_TIME2_SCHE4_END_H:
                    case CgiReqT.EXT8_TIME2_SCHE4_END_H:
                    case CgiReqT.EXT9_TIME2_SCHE4_END_H:
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo4,
                            ScheduleInfoT.EndHour, _value, item.Key);
                        break;
                    // TIME2 schedule 5 end hour: EXT2_TIME2_SCHE5_END_H gives Color_Blue,
                    // ActionScheduleNo5, EndHour.
                    case CgiReqT.EXT1_TIME2_SCHE5_END_H:
                    case CgiReqT.EXT2_TIME2_SCHE5_END_H:
                    case CgiReqT.EXT3_TIME2_SCHE5_END_H:
                    case CgiReqT.EXT4_TIME2_SCHE5_END_H:
                    case CgiReqT.EXT5_TIME2_SCHE5_END_H:
                    case CgiReqT.EXT6_TIME2_SCHE5_END_H:
                    case CgiReqT.EXT7_TIME2_SCHE5_END_H:
                    case CgiReqT.EXT8_TIME2_SCHE5_END_H:
                    case CgiReqT.EXT9_TIME2_SCHE5_END_H:
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo5,
                            ScheduleInfoT.EndHour, _value, item.Key);
                        break;
                    // Last end-hour group: EXT8_TIME2_SCHE6_END_H gives Color_Blue,
                    // ActionScheduleNo6, EndHour.
                    case CgiReqT.EXT1_TIME2_SCHE6_END_H:
                    case CgiReqT.EXT2_TIME2_SCHE6_END_H:
                    case CgiReqT.EXT3_TIME2_SCHE6_END_H:
                    case CgiReqT.EXT4_TIME2_SCHE6_END_H:
                    case CgiReqT.EXT5_TIME2_SCHE6_END_H:
                    case CgiReqT.EXT6_TIME2_SCHE6_END_H:
                    case CgiReqT.EXT7_TIME2_SCHE6_END_H:
                    case CgiReqT.EXT8_TIME2_SCHE6_END_H:
                    case CgiReqT.EXT9_TIME2_SCHE6_END_H:
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo6,
                            ScheduleInfoT.EndHour, _value, item.Key);
                        break;
                    #endregion End Hour
                    #region "End Min"
                    // End-minute keys (suffix END_M) map to ScheduleInfoT.EndMinute and complete
                    // the five fields per schedule. EXT4_TIME1_SCHE1_END_M gives Color_White,
                    // ActionScheduleNo1, EndMinute.
                    case CgiReqT.EXT1_TIME1_SCHE1_END_M:
                    case CgiReqT.EXT2_TIME1_SCHE1_END_M:
                    case CgiReqT.EXT3_TIME1_SCHE1_END_M:
                    case CgiReqT.EXT4_TIME1_SCHE1_END_M:
                    case CgiReqT.EXT5_TIME1_SCHE1_END_M:
                    case CgiReqT.EXT6_TIME1_SCHE1_END_M:
                    case CgiReqT.EXT7_TIME1_SCHE1_END_M:
                    case CgiReqT.EXT8_TIME1_SCHE1_END_M:
                    case CgiReqT.EXT9_TIME1_SCHE1_END_M:
                        // With this field, one TIME/SCHE pair can trigger up to five calls per
                        // pass, one per suffix. Each call follows whatever order the collection
                        // yields its keys in.
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo1,
                            ScheduleInfoT.EndMinute, _value, item.Key);
                        break;
                    // TIME1 schedule 2 end minute: EXT6_TIME1_SCHE2_END_M gives Color_White,
                    // ActionScheduleNo2, EndMinute.
                    case CgiReqT.EXT1_TIME1_SCHE2_END_M:
                    case CgiReqT.EXT2_TIME1_SCHE2_END_M:
                    case CgiReqT.EXT3_TIME1_SCHE2_END_M:
                    case CgiReqT.EXT4_TIME1_SCHE2_END_M:
                    case CgiReqT.EXT5_TIME1_SCHE2_END_M:
                    case CgiReqT.EXT6_TIME1_SCHE2_END_M:
                    case CgiReqT.EXT7_TIME1_SCHE2_END_M:
                    case CgiReqT.EXT8_TIME1_SCHE2_END_M:
                    case CgiReqT.EXT9_TIME1_SCHE2_END_M:
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo2,
                            ScheduleInfoT.EndMinute, _value, item.Key);
                        break;
                    // TIME1 schedule 3 end minute: EXT2_TIME1_SCHE3_END_M gives Color_White,
                    // ActionScheduleNo3, EndMinute.
                    case CgiReqT.EXT1_TIME1_SCHE3_END_M:
                    case CgiReqT.EXT2_TIME1_SCHE3_END_M:
                    case CgiReqT.EXT3_TIME1_SCHE3_END_M:
                    case CgiReqT.EXT4_TIME1_SCHE3_END_M:
                    case CgiReqT.EXT5_TIME1_SCHE3_END_M:
                    case CgiReqT.EXT6_TIME1_SCHE3_END_M:
                    case CgiReqT.EXT7_TIME1_SCHE3_END_M:
                    case CgiReqT.EXT8_TIME1_SCHE3_END_M:
                    case CgiReqT.EXT9_TIME1_SCHE3_END_M:
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo3,
                            ScheduleInfoT.EndMinute, _value, item.Key);
                        break;
                    // TIME1 schedule 4 end minute: EXT7_TIME1_SCHE4_END_M gives Color_White,
                    // ActionScheduleNo4, EndMinute.
                    case CgiReqT.EXT1_TIME1_SCHE4_END_M:
                    case CgiReqT.EXT2_TIME1_SCHE4_END_M:
                    case CgiReqT.EXT3_TIME1_SCHE4_END_M:
                    case CgiReqT.EXT4_TIME1_SCHE4_END_M:
                    case CgiReqT.EXT5_TIME1_SCHE4_END_M:
                    case CgiReqT.EXT6_TIME1_SCHE4_END_M:
                    case CgiReqT.EXT7_TIME1_SCHE4_END_M:
                    case CgiReqT.EXT8_TIME1_SCHE4_END_M:
                    case CgiReqT.EXT9_TIME1_SCHE4_END_M:
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo4,
                            ScheduleInfoT.EndMinute, _value, item.Key);
                        break;
                    // TIME1 schedule 5 end minute: EXT1_TIME1_SCHE5_END_M gives Color_White,
                    // ActionScheduleNo5, EndMinute.
                    case CgiReqT.EXT1_TIME1_SCHE5_END_M:
                    case CgiReqT.EXT2_TIME1_SCHE5_END_M:
                    case CgiReqT.EXT3_TIME1_SCHE5_END_M:
                    case CgiReqT.EXT4_TIME1_SCHE5_END_M:
                    case CgiReqT.EXT5_TIME1_SCHE5_END_M:
                    case CgiReqT.EXT6_TIME1_SCHE5_END_M:
                    case CgiReqT.EXT7_TIME1_SCHE5_END_M:
                    case CgiReqT.EXT8_TIME1_SCHE5_END_M:
                    case CgiReqT.EXT9_TIME1_SCHE5_END_M:
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo5,
                            ScheduleInfoT.EndMinute, _value, item.Key);
                        break;
                    // TIME1 schedule 6 end minute: EXT8_TIME1_SCHE6_END_M gives Color_White,
                    // ActionScheduleNo6, EndMinute.
                    case CgiReqT.EXT1_TIME1_SCHE6_END_M:
                    case CgiReqT.EXT2_TIME1_SCHE6_END_M:
                    case CgiReqT.EXT3_TIME1_SCHE6_END_M:
                    case CgiReqT.EXT4_TIME1_SCHE6_END_M:
                    case CgiReqT.EXT5_TIME1_SCHE6_END_M:
                    case CgiReqT.EXT6_TIME1_SCHE6_END_M:
                    case CgiReqT.EXT7_TIME1_SCHE6_END_M:
                    case CgiReqT.EXT8_TIME1_SCHE6_END_M:
                    case CgiReqT.EXT9_TIME1_SCHE6_END_M:
                        ChangeScheduleDrawInfos(DrawColorT.Color_White, ActionScheduleDataNoT.ActionScheduleNo6,
                            ScheduleInfoT.EndMinute, _value, item.Key);
                        break;
                    // TIME2 end-minute keys use Color_Blue. EXT3_TIME2_SCHE1_END_M gives
                    // Color_Blue, ActionScheduleNo1, EndMinute.
                    case CgiReqT.EXT1_TIME2_SCHE1_END_M:
                    case CgiReqT.EXT2_TIME2_SCHE1_END_M:
                    case CgiReqT.EXT3_TIME2_SCHE1_END_M:
                    case CgiReqT.EXT4_TIME2_SCHE1_END_M:
                    case CgiReqT.EXT5_TIME2_SCHE1_END_M:
                    case CgiReqT.EXT6_TIME2_SCHE1_END_M:
                    case CgiReqT.EXT7_TIME2_SCHE1_END_M:
                    case CgiReqT.EXT8_TIME2_SCHE1_END_M:
                    case CgiReqT.EXT9_TIME2_SCHE1_END_M:
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo1,
                            ScheduleInfoT.EndMinute, _value, item.Key);
                        break;
                    // TIME2 schedule 2 end minute: EXT9_TIME2_SCHE2_END_M gives Color_Blue,
                    // ActionScheduleNo2, EndMinute.
                    case CgiReqT.EXT1_TIME2_SCHE2_END_M:
                    case CgiReqT.EXT2_TIME2_SCHE2_END_M:
                    case CgiReqT.EXT3_TIME2_SCHE2_END_M:
                    case CgiReqT.EXT4_TIME2_SCHE2_END_M:
                    case CgiReqT.EXT5_TIME2_SCHE2_END_M:
                    case CgiReqT.EXT6_TIME2_SCHE2_END_M:
                    case CgiReqT.EXT7_TIME2_SCHE2_END_M:
                    case CgiReqT.EXT8_TIME2_SCHE2_END_M:
                    case CgiReqT.EXT9_TIME2_SCHE2_END_M:
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo2,
                            ScheduleInfoT.EndMinute, _value, item.Key);
                        break;
                    // TIME2 schedule 3 end minute: EXT5_TIME2_SCHE3_END_M gives Color_Blue,
                    // ActionScheduleNo3, EndMinute.
                    case CgiReqT.EXT1_TIME2_SCHE3_END_M:
                    case CgiReqT.EXT2_TIME2_SCHE3_END_M:
                    case CgiReqT.EXT3_TIME2_SCHE3_END_M:
                    case CgiReqT.EXT4_TIME2_SCHE3_END_M:
                    case CgiReqT.EXT5_TIME2_SCHE3_END_M:
                    case CgiReqT.EXT6_TIME2_SCHE3_END_M:
                    case CgiReqT.EXT7_TIME2_SCHE3_END_M:
                    case CgiReqT.EXT8_TIME2_SCHE3_END_M:
                    case CgiReqT.EXT9_TIME2_SCHE3_END_M:
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo3,
                            ScheduleInfoT.EndMinute, _value, item.Key);
                        break;
                    // TIME2 schedule 4 end minute: EXT6_TIME2_SCHE4_END_M gives Color_Blue,
                    // ActionScheduleNo4, EndMinute.
                    case CgiReqT.EXT1_TIME2_SCHE4_END_M:
                    case CgiReqT.EXT2_TIME2_SCHE4_END_M:
                    case CgiReqT.EXT3_TIME2_SCHE4_END_M:
                    case CgiReqT.EXT4_TIME2_SCHE4_END_M:
                    case CgiReqT.EXT5_TIME2_SCHE4_END_M:
                    case CgiReqT.EXT6_TIME2_SCHE4_END_M:
                    case CgiReqT.EXT7_TIME2_SCHE4_END_M:
                    case CgiReqT.EXT8_TIME2_SCHE4_END_M:
                    case CgiReqT.EXT9_TIME2_SCHE4_END_M:
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo4,
                            ScheduleInfoT.EndMinute, _value, item.Key);
                        break;
                    // TIME2 schedule 5 end minute: EXT1_TIME2_SCHE5_END_M gives Color_Blue,
                    // ActionScheduleNo5, EndMinute.
                    case CgiReqT.EXT1_TIME2_SCHE5_END_M:
                    case CgiReqT.EXT2_TIME2_SCHE5_END_M:
                    case CgiReqT.EXT3_TIME2_SCHE5_END_M:
                    case CgiReqT.EXT4_TIME2_SCHE5_END_M:
                    case CgiReqT.EXT5_TIME2_SCHE5_END_M:
                    case CgiReqT.EXT6_TIME2_SCHE5_END_M:
                    case CgiReqT.EXT7_TIME2_SCHE5_END_M:
                    case CgiReqT.EXT8_TIME2_SCHE5_END_M:
                    case CgiReqT.EXT9_TIME2_SCHE5_END_M:
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo5,
                            ScheduleInfoT.EndMinute, _value, item.Key);
                        break;
                    // Final group: EXT7_TIME2_SCHE6_END_M gives Color_Blue, ActionScheduleNo6,
                    // EndMinute. This completes 60 groups: 2 TIME parts × 6 schedules × 5 fields.
                    case CgiReqT.EXT1_TIME2_SCHE6_END_M:
                    case CgiReqT.EXT2_TIME2_SCHE6_END_M:
                    case CgiReqT.EXT3_TIME2_SCHE6_END_M:
                    case CgiReqT.EXT4_TIME2_SCHE6_END_M:
                    case CgiReqT.EXT5_TIME2_SCHE6_END_M:
                    case CgiReqT.EXT6_TIME2_SCHE6_END_M:
                    case CgiReqT.EXT7_TIME2_SCHE6_END_M:
                    case CgiReqT.EXT8_TIME2_SCHE6_END_M:
                    case CgiReqT.EXT9_TIME2_SCHE6_END_M:
                        ChangeScheduleDrawInfos(DrawColorT.Color_Blue, ActionScheduleDataNoT.ActionScheduleNo6,
                            ScheduleInfoT.EndMinute, _value, item.Key);
                        break;
                    #endregion EndMin
                    // Any key not among the labels above is skipped after its value has already
                    // been fetched; this includes any other CGI parameter and any extension prefix
                    // other than EXT1 to EXT9. A new schedule key reaches ChangeScheduleDrawInfos
                    // only once it is added as a label in the matching group.
                    default:
                        break;
                }
            }
        }
    }
}
