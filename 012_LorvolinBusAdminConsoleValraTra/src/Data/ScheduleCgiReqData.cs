/*
 * Builds the tables of CGI request identifiers for weekly schedules: common schedules, one action
 * schedule per extension app and one Adam action schedule. Each instance holds the request for
 * each weekday flag in seven properties found by reflection. Its per-time request sets sit either
 * in one ScheduleCgiReqPerData for a common schedule or in a two-level dictionary for action
 * schedules. CreateScheduleCgiReqDataList is the entry point. ScheduleIndex tags each instance
 * with its ScheduleNoT, its ExtAppNoT or true for Adam, and GetWeekdayAndT1OnCgiReqList and
 * GetActionScheduleCgiReqDic branch on or cast that tag.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    public class ScheduleCgiReqData
    {

        private const int Common_CgiReq_Count = 1;
        
        public CgiReqT MondayCgiReq { get; set; }

        public CgiReqT TuesdayCgiReq { get; set; }

        public CgiReqT WednesdayCgiReq { get; set; }

        public CgiReqT ThursdayCgiReq { get; set; }

        public CgiReqT FridayCgiReq { get; set; }

        public CgiReqT SaturdayCgiReq { get; set; }

        public CgiReqT SundayCgiReq { get; set; }

        /// <summary>
        /// Used only by action schedules: outer key is the first number parsed from the schedule
        /// name, from 1 up to that number; inner key is the time slot from 1 to the second number.
        /// For ActionScheduleTime2_6 that is keys 1..2 by 1..6.
        /// </summary>
        public Dictionary<int, Dictionary<int, ScheduleCgiReqPerData>> ScheduleCgiReqPerDataDic { get; private set;}

        /// <summary>
        /// Used only by common schedules, which have a single time slot; it stays null for action
        /// schedules.
        /// </summary>
        public ScheduleCgiReqPerData ScheduleCgiReqPerData { get; private set; }

        private static Dictionary<string, PropertyInfo> m_CgiReqPropertyInfoDic = null;
        /// <summary>
        /// Built on first use and then shared by every instance. It holds the public properties
        /// whose names end in "CgiReq", which are the seven weekday properties; the per-data
        /// members and ScheduleIndex do not match that suffix.
        /// </summary>
        private static Dictionary<string, PropertyInfo> CgiReqPropertyInfoDic
        {
            get
            {
                if (null == m_CgiReqPropertyInfoDic)
                {
                    m_CgiReqPropertyInfoDic = new Dictionary<string, PropertyInfo>();
                    PropertyInfo[] props = typeof(ScheduleCgiReqData).GetProperties();
                    foreach(PropertyInfo tmpProp in props)
                    {
                        if (tmpProp.Name.EndsWith("CgiReq"))
                        {
                            m_CgiReqPropertyInfoDic.Add(tmpProp.Name, tmpProp);
                        }
                    }
                }
                return m_CgiReqPropertyInfoDic;
            }
        }

        public static Dictionary<ScheduleDescriptionT, DescriptionAttribute> ScheduleDescriptionInfoDic = DescriptionHelper.GetEnumFiledDescription<ScheduleDescriptionT, DescriptionAttribute>();
        public static Dictionary<ScheduleAdamPreDescriptionT, DescriptionAttribute> ScheduleAdamPreDescriptionInfoDic = DescriptionHelper.GetEnumFiledDescription<ScheduleAdamPreDescriptionT, DescriptionAttribute>();
        /// <summary>
        /// Links each weekday index to the enum value whose Description attribute gives that
        /// weekday's CGI name format.
        /// </summary>
        public static Dictionary<SchedulePerCgiReqIndexT, ScheduleDescriptionT> ScheduleWeekIndexDic = new Dictionary<SchedulePerCgiReqIndexT, ScheduleDescriptionT>()
        {
            {SchedulePerCgiReqIndexT.MondayCgiReqIndex, ScheduleDescriptionT._MON},
             {SchedulePerCgiReqIndexT.TuesdayCgiReqIndex, ScheduleDescriptionT._TUE},
            {SchedulePerCgiReqIndexT.WednesdayCgiReqIndex, ScheduleDescriptionT._WED},
             {SchedulePerCgiReqIndexT.ThursdayCgiReqIndex, ScheduleDescriptionT._THU},
             {SchedulePerCgiReqIndexT.FridayCgiReqIndex, ScheduleDescriptionT._FRI},
             {SchedulePerCgiReqIndexT.SaturdayCgiReqIndex, ScheduleDescriptionT._SAT},
             {SchedulePerCgiReqIndexT.SundayCgiReqIndex, ScheduleDescriptionT._SUN}
        };

        //ScheduleCgiReqData時に指定してもよいが、拡張性を保持したい為、汎用的に指定できる
        public object ScheduleIndex { get; set; } = false;

        /// <summary>
        /// Private, so instances come only from the Make methods, which fill the properties and
        /// dictionaries.
        /// </summary>
        private ScheduleCgiReqData()
        {
            ScheduleCgiReqPerDataDic = new Dictionary<int, Dictionary<int, ScheduleCgiReqPerData>>();
        }

        /// <summary>
        /// Common schedules come first, then one action schedule per extension app, and the single
        /// Adam schedule is last.
        /// </summary>
        public static List<ScheduleCgiReqData> CreateScheduleCgiReqDataList()
        {
            List<ScheduleCgiReqData> res = new List<ScheduleCgiReqData>();

            //-共通スケジュール
            res.AddRange(MakeCommonScheduleCgiReqDataList());

            //-Actionスケジュール
            res.AddRange(MakeActionScheduleCommonCgiReqData());
            res.AddRange(MakeActionScheduleAdamCgiReqData());
            
            return res;
        }

        /// <summary>
        /// Collects this schedule's seven weekday requests followed by every per-time request.
        /// Requests for every slot except ActionScheduleTime1_1 are also appended to the caller's
        /// t1OtherCgiReqList, which this method changes.
        /// </summary>
        public List<CgiReqT> GetWeekdayAndT1OnCgiReqList(List<CgiReqT> t1OtherCgiReqList)
        {
            List<CgiReqT> res = new List<CgiReqT>();

            foreach (PropertyInfo tmp in CgiReqPropertyInfoDic.Values)
            {
                res.Add((CgiReqT)tmp.GetValue(this));
            }

            // A bool ScheduleIndex marks the Adam instance (or one never tagged), which walks
            // slots up to 2_6; other instances stop at 1_6. Common instances have an empty
            // dictionary, so the loop adds nothing for them.
            ScheduleNoT toScheduleNo = ((this.ScheduleIndex is bool) ? ScheduleNoT.ActionScheduleTime2_6 : ScheduleNoT.ActionScheduleTime1_6);
            for (ScheduleNoT tmpNo = ScheduleNoT.ActionScheduleTime1_1; tmpNo <= toScheduleNo; tmpNo++)
            {
                int startNum;
                List<int> numList;
                // The enum name gives the numbers: the first becomes the outer dictionary key and
                // the second the time key. Names that give fewer than two numbers are skipped.
                if (!tmpNo.ToString().ToInt32ByRegex(out startNum, out numList))
                {
                    continue;
                }

                if (numList.Count <= 1)
                {
                    continue;
                }
                int time = numList[1];

                // Enum values in the range that have no entry in this instance are skipped rather
                // than raising KeyNotFoundException.
                if (!ScheduleCgiReqPerDataDic.ContainsKey(startNum) || !ScheduleCgiReqPerDataDic[startNum].ContainsKey(time))
                {
                    continue;
                }

                List<CgiReqT> tmpList = ScheduleCgiReqPerDataDic[startNum][time].GetCgiReqs();
                res.AddList(tmpList);

                if(tmpNo != ScheduleNoT.ActionScheduleTime1_1)
                {
                    t1OtherCgiReqList.AddList(tmpList);
                }
            }

            return res;
        }

        private static List<ScheduleCgiReqData> MakeActionScheduleAdamCgiReqData()
        {
            ExtAppNoT maxExtAppNo = CameraParamDatas.GetMaxExtAppNo();

            List<ScheduleCgiReqData> res = new List<ScheduleCgiReqData>();

            // ExtAppNo1 is passed only so that the name parses; for Adam the index string is empty
            // and each per-data entry is keyed by its outer number and slot.
            var tmpData = MakeScheduleCgiReqData(ScheduleNoT.ActionScheduleTime2_6, ExtAppNoT.ExtAppNo1, true);
            tmpData.ScheduleIndex = true;
            res.Add(tmpData);

            return res;
        }

        private static List<ScheduleCgiReqData> MakeActionScheduleCommonCgiReqData()
        {
            ExtAppNoT maxExtAppNo = CameraParamDatas.GetMaxExtAppNo();

            List<ScheduleCgiReqData> res = new List<ScheduleCgiReqData>();
            // One instance per extension app from ExtAppNo1 to the maximum. Each instance also
            // covers slots 1..6 under outer keys 1 and 2, because all of them use
            // ActionScheduleTime2_6.
            for (ExtAppNoT extAppNo = ExtAppNoT.ExtAppNo1; extAppNo <= maxExtAppNo; extAppNo++)
            {
                var tmpData = MakeScheduleCgiReqData(ScheduleNoT.ActionScheduleTime2_6, extAppNo);
                tmpData.ScheduleIndex = extAppNo;
                res.Add(tmpData);
            }

            return res;
        }

        private static List<ScheduleCgiReqData> MakeCommonScheduleCgiReqDataList()
        {
            List<ScheduleCgiReqData> res = new List<ScheduleCgiReqData>();

            for (ScheduleNoT scheduleNo = ScheduleNoT.CommonScheduleTime1; scheduleNo <= ScheduleNoT.CommonScheduleTime4; scheduleNo++)
            {
                var tmpData = MakeScheduleCgiReqData(scheduleNo);
                tmpData.ScheduleIndex = scheduleNo;
                res.Add(tmpData);
            }

            return res;
        }

        //scheduleNo：Fからはじまる共通スケジュール、1_6Fからはじまるアプリ毎スケジュール、2_6F~はじまるAdamスケジュール
        private static ScheduleCgiReqData MakeScheduleCgiReqData(ScheduleNoT scheduleNo, ExtAppNoT extAppNo = ExtAppNoT.ExtAppNo1, bool isAdam = false)
        {
            // If either enum name cannot be parsed, the instance is returned with its weekday
            // properties unset and its dictionary empty.
            ScheduleCgiReqData res = new ScheduleCgiReqData();

            int fromExtAppNo;
            int scheduleNum;
            List<int> extAppNoList;
            List<int> scheduleNumList;
            if (!extAppNo.ToString().ToInt32ByRegex(out fromExtAppNo, out extAppNoList) || !scheduleNo.ToString().ToInt32ByRegex(out scheduleNum, out scheduleNumList))
            {
                return res;
            }

            // A name that gives one number, such as a CommonScheduleTime value, is a common
            // schedule. Two numbers, as in ActionScheduleTime2_6, mean an action schedule.
            bool isCommonSchedule = (1 == scheduleNumList.Count);

            // Example: for ActionScheduleTime2_6, scheduleNum is 2 and the list's second value is
            // 6, so the loops run over outer keys 1..2 and slots 1..6. For a common schedule, both
            // loops run once with that schedule's number.
            int base_ExtAppNumMax = isCommonSchedule ? 1 : scheduleNum;
            int base_ScheduleNumStart = isCommonSchedule ? scheduleNum : 1;
            int base_ScheduleNumEnd = isCommonSchedule ? scheduleNum : scheduleNumList[1];
            for (int tmpFromExtAppNo = 1; tmpFromExtAppNo <= base_ExtAppNumMax; tmpFromExtAppNo++)
            {
                for (int tmpScheduleNum = base_ScheduleNumStart; tmpScheduleNum <= base_ScheduleNumEnd; tmpScheduleNum++)
                {
                    // Each index key of ScheduleMgr.ScheduleCgiReqIndexDic falls into the weekday
                    // range, the Time1_1..Time1_6 range or neither; keys in neither range are
                    // ignored.
                    foreach (KeyValuePair<SchedulePerCgiReqIndexT, string> tmp in ScheduleMgr.ScheduleCgiReqIndexDic)
                    {
                        if ((int)SchedulePerCgiReqIndexT.MondayCgiReqIndex <= (int)tmp.Key && (int)tmp.Key <= (int)SchedulePerCgiReqIndexT.SundayCgiReqIndex)
                        {
                            //曜日CgiReq処理
                            if (ScheduleWeekIndexDic.ContainsKey(tmp.Key) && ScheduleDescriptionInfoDic.ContainsKey(ScheduleWeekIndexDic[tmp.Key]) && CgiReqPropertyInfoDic != null && CgiReqPropertyInfoDic.ContainsKey(tmp.Value))
                            {
                                // The weekday's Description is used as a format string after the
                                // prefix, filled with the schedule number (common), the app number
                                // (per-app) or an empty string (Adam). For an action schedule,
                                // every loop pass writes the same value, because it depends only
                                // on fromExtAppNo.
                                CgiReqPropertyInfoDic[tmp.Value].SetValue(res,
                                    CgiParamMgr.ToCgiReq(string.Format(GetScheStartStr(isCommonSchedule, isAdam) + ScheduleDescriptionInfoDic[ScheduleWeekIndexDic[tmp.Key]].Description, GetScheIndexStr(isCommonSchedule, isAdam, tmpScheduleNum, fromExtAppNo))));
                            }
                        }
                        else if ((int)SchedulePerCgiReqIndexT.Time1_1CgiReqIndex <= (int)tmp.Key && (int)tmp.Key <= (int)SchedulePerCgiReqIndexT.Time1_6CgiReqIndex)
                        {
                            //Hour1_1~Hour1_6系
                            if (isCommonSchedule)
                            {
                                // Fから始まるスケジュール処理
                                if (null == res.ScheduleCgiReqPerData)
                                {
                                    // Built once with the schedule number; later keys in the time
                                    // range leave it as it is.
                                    res.ScheduleCgiReqPerData = ScheduleCgiReqPerData.MakeScheduleCgiReqPerData(tmpScheduleNum);
                                }
                            }
                            else
                            {
                                //1_6Fまたは2_6Fからはじまるスケジュール処理
                                if (!res.ScheduleCgiReqPerDataDic.ContainsKey(tmpFromExtAppNo))
                                {
                                    Dictionary<int, ScheduleCgiReqPerData> tmpDic = new Dictionary<int, ScheduleCgiReqPerData>();
                                    res.ScheduleCgiReqPerDataDic.Add(tmpFromExtAppNo, tmpDic);
                                }

                                ScheduleCgiReqPerData tmp2 = null;
                                if (isAdam)
                                {
                                    tmp2 = ScheduleCgiReqPerData.MakeScheduleCgiReqPerData(tmpFromExtAppNo, tmpScheduleNum);
                                }
                                else
                                {
                                    tmp2 = ScheduleCgiReqPerData.MakeScheduleCgiReqPerData(fromExtAppNo, tmpFromExtAppNo, tmpScheduleNum);
                                }
                                // The indexer overwrites, so each of the time-range keys rebuilds
                                // the same entry without raising a duplicate-key error.
                                res.ScheduleCgiReqPerDataDic[tmpFromExtAppNo][tmpScheduleNum] = tmp2;
                            }
                        }
                    }
                }
            }

            return res;
        }

        #region GetMethod
        /// <summary>
        /// Fills the {0} slot of the weekday format; see GetScheStartStr for the matching prefix.
        /// </summary>
        private static string GetScheIndexStr(bool isCommonSchedule, bool isAdam, int scheIndex, int extNo)
        {
            if (isCommonSchedule)
            {
                return scheIndex.ToString();
            }
            else if(isAdam)
            {
                return string.Empty;
            }
            return extNo.ToString();
        }
        /// <summary>
        /// Prefix put before the weekday description: common, Adam and per-app schedules each get
        /// their own.
        /// </summary>
        private static string GetScheStartStr(bool isCommonSchedule, bool isAdam)
        {
            if (isCommonSchedule)
            {
                return "SCHE";
            }
            else if(isAdam)
            {
                return "EXTAPL";
            }
            return "EXT";
        }
        #endregion GetMethod

        #region Convert
        /// <summary>
        /// Must be called on a per-app instance, since ScheduleIndex is unboxed to ExtAppNoT.
        /// adamData must hold per-data entries with the same keys, which holds when both were built
        /// from ActionScheduleTime2_6.
        /// </summary>
        public void GetActionScheduleCgiReqDic(ScheduleCgiReqData adamData,
            out Dictionary<CgiReqT, CgiReqT> tmpActionScheduleCgiReqToAdamDic, 
            out Dictionary<CgiReqT, Dictionary<ExtAppNoT, CgiReqT>> tmpActionScheduleCgiReqToGetdataDic)
        {
            tmpActionScheduleCgiReqToAdamDic = new Dictionary<CgiReqT, CgiReqT>();
            tmpActionScheduleCgiReqToGetdataDic = new Dictionary<CgiReqT, Dictionary<ExtAppNoT, CgiReqT>>();

            ExtAppNoT scheIndex = (ExtAppNoT)ScheduleIndex;
            foreach(PropertyInfo info in CgiReqPropertyInfoDic.Values)
            {
                CgiReqT normalCgiReq = (CgiReqT)info.GetValue(this);
                CgiReqT adamCgiReq = (CgiReqT)info.GetValue(adamData);

                // A weekday with no request on either side gets no mapping.
                if (CgiReqT.NONE == normalCgiReq || CgiReqT.NONE == adamCgiReq)
                {
                    continue;
                }

                tmpActionScheduleCgiReqToAdamDic.AddOrUpdate(normalCgiReq, adamCgiReq);
                // The first map goes from per-app request to Adam request. The second groups,
                // under each Adam request, the per-app request for each app, so the Adam request
                // ends up with one entry per app.
                tmpActionScheduleCgiReqToGetdataDic.AddOrUpdateMultiDic(adamCgiReq, scheIndex, normalCgiReq);
            }

            foreach (KeyValuePair<int, Dictionary<int, ScheduleCgiReqPerData>> tmp in this.ScheduleCgiReqPerDataDic)
            {
                foreach (KeyValuePair<int, ScheduleCgiReqPerData> tmp2 in tmp.Value)
                {
                    // Each time slot adds its own pairs to the same two dictionaries, using the
                    // Adam entry at the same outer key and slot.
                    tmp2.Value.GetActionScheduleCgiReqDic(scheIndex, adamData.ScheduleCgiReqPerDataDic[tmp.Key][tmp2.Key], ref tmpActionScheduleCgiReqToAdamDic, ref tmpActionScheduleCgiReqToGetdataDic);
                }
            }
        }
        #endregion Convert
    }
}
