/*
 * Loads the weekday settings of the currently selected extension app from CgiParamMgr into the
 * ExtMon through ExtSun properties as integer codes. UpdateWeekdata walks the request keys
 * registered for the index returned by GetExtAppIndex, reads each key's current string value, and
 * routes it by weekday to the matching property. GetExtDayTValueFromStr turns that string into a
 * code by comparing it with the text attached to the ExtDayT members t1 and t2.
 */
using Microsoft.Win32;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    public partial class ActionSchedulePageViewModel:BaseViewModel
    {
        #region method
        /// <summary>
        /// Refreshes the seven day properties from the stored parameter values of the active
        /// extension. Keys without a weekday case fall through the switch and change nothing.
        /// </summary>
        private void UpdateWeekdata()
        {
            // Only the key set for the current extension index is visited. If that set holds two
            // keys for the same weekday, the later one in enumeration order overwrites the
            // earlier.
            foreach (var item in CgiReqAndValueDic[GetExtAppIndex()])
            {
                var val = CgiParamMgr.GetStrValue(item.Key);
                // The cases are grouped by weekday and not by extension number, so EXT1_MON and
                // EXT9_MON both set ExtMon. One switch therefore serves all nine extensions.
                switch (item.Key)
                {
                    case CgiReqT.EXT1_MON:
                    case CgiReqT.EXT2_MON:
                    case CgiReqT.EXT3_MON:
                    case CgiReqT.EXT4_MON:
                    case CgiReqT.EXT5_MON:
                    case CgiReqT.EXT6_MON:
                    case CgiReqT.EXT7_MON:
                    case CgiReqT.EXT8_MON:
                    case CgiReqT.EXT9_MON:
                        ExtMon = GetExtDayTValueFromStr(val);
                        break;
                    case CgiReqT.EXT1_TUE:
                    case CgiReqT.EXT2_TUE:
                    case CgiReqT.EXT3_TUE:
                    case CgiReqT.EXT4_TUE:
                    case CgiReqT.EXT5_TUE:
                    case CgiReqT.EXT6_TUE:
                    case CgiReqT.EXT7_TUE:
                    case CgiReqT.EXT8_TUE:
                    case CgiReqT.EXT9_TUE:
                        ExtTue = GetExtDayTValueFromStr(val);
                        break;
                    case CgiReqT.EXT1_WED:
                    case CgiReqT.EXT2_WED:
                    case CgiReqT.EXT3_WED:
                    case CgiReqT.EXT4_WED:
                    case CgiReqT.EXT5_WED:
                    case CgiReqT.EXT6_WED:
                    case CgiReqT.EXT7_WED:
                    case CgiReqT.EXT8_WED:
                    case CgiReqT.EXT9_WED:
                        ExtWed = GetExtDayTValueFromStr(val);
                        break;
                    case CgiReqT.EXT1_THU:
                    case CgiReqT.EXT2_THU:
                    case CgiReqT.EXT3_THU:
                    case CgiReqT.EXT4_THU:
                    case CgiReqT.EXT5_THU:
                    case CgiReqT.EXT6_THU:
                    case CgiReqT.EXT7_THU:
                    case CgiReqT.EXT8_THU:
                    case CgiReqT.EXT9_THU:
                        ExtThu = GetExtDayTValueFromStr(val);
                        break;
                    case CgiReqT.EXT1_FRI:
                    case CgiReqT.EXT2_FRI:
                    case CgiReqT.EXT3_FRI:
                    case CgiReqT.EXT4_FRI:
                    case CgiReqT.EXT5_FRI:
                    case CgiReqT.EXT6_FRI:
                    case CgiReqT.EXT7_FRI:
                    case CgiReqT.EXT8_FRI:
                    case CgiReqT.EXT9_FRI:
                        ExtFri = GetExtDayTValueFromStr(val);
                        break;
                    case CgiReqT.EXT1_SAT:
                    case CgiReqT.EXT2_SAT:
                    case CgiReqT.EXT3_SAT:
                    case CgiReqT.EXT4_SAT:
                    case CgiReqT.EXT5_SAT:
                    case CgiReqT.EXT6_SAT:
                    case CgiReqT.EXT7_SAT:
                    case CgiReqT.EXT8_SAT:
                    case CgiReqT.EXT9_SAT:
                        ExtSat = GetExtDayTValueFromStr(val);
                        break;
                    case CgiReqT.EXT1_SUN:
                    case CgiReqT.EXT2_SUN:
                    case CgiReqT.EXT3_SUN:
                    case CgiReqT.EXT4_SUN:
                    case CgiReqT.EXT5_SUN:
                    case CgiReqT.EXT6_SUN:
                    case CgiReqT.EXT7_SUN:
                    case CgiReqT.EXT8_SUN:
                    case CgiReqT.EXT9_SUN:
                        ExtSun = GetExtDayTValueFromStr(val);
                        break;
                }
            }
        }

        /// <summary>
        /// Maps a stored day value to a code. Text equal to t1's attribute value gives 0, text
        /// equal to t2's gives 1, and any other text gives 2. valstr must not be null, because it
        /// is the receiver of Equals.
        /// </summary>
        private int GetExtDayTValueFromStr(string valstr)
        {
            int tmp = 0;
            // string.Equals here is an ordinal, case-sensitive comparison, so a value that differs
            // only in letter case counts as unmatched and yields 2.
            if (valstr.Equals(CommonResource.GetEnumAttributeByField(ExtDayT.t1).Value))
            {
                tmp = 0;
            }
            else if (valstr.Equals(CommonResource.GetEnumAttributeByField(ExtDayT.t2).Value))
            {
                tmp = 1;
            }
            else
            {
                // This fallback catches every unrecognised string, including an empty one. A value
                // matching neither attribute is stored as 2 and is never rejected.
                tmp = 2;
            }
            return tmp;
        }
        #endregion method
    }
}
