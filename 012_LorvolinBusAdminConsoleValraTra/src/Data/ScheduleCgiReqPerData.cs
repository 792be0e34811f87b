/*
 * Builds, for one schedule slot, a set of CGI request identifiers, one per schedule field
 * property, by turning each property's Description text into a request name and converting it with
 * CgiParamMgr.ToCgiReq. All three factory overloads share a lazily built reflection map from
 * property name to description and PropertyInfo. The overloads differ in which half of a
 * comma-separated description they use and in how they compose the final name. Callers then read
 * the filled properties back as a list, or pair one instance with a second one to fill lookup
 * dictionaries between matching fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    public class ScheduleCgiReqPerData
    {
        /// <summary>
        /// Cache behind CgiReqPropertyInfoDic; it stays null until that property is first read.
        /// </summary>
        private static Dictionary<string, (string descriptionName, PropertyInfo propertyInfo)> m_CgiReqPropertyInfoDic = null;
        private static Dictionary<string, (string descriptionName, PropertyInfo propertyInfo)> CgiReqPropertyInfoDic
        {
            get
            {
                // Built once, on first access. Only public properties whose names end in "CgiReq"
                // are kept, keyed by property name, which is what the values of
                // ScheduleMgr.ScheduleCgiReqIndexDic are matched against.
                if (m_CgiReqPropertyInfoDic == null)
                {
                    m_CgiReqPropertyInfoDic = new Dictionary<string, (string descriptionName, PropertyInfo propertyInfo)>();
                    PropertyInfo[] properties = typeof(ScheduleCgiReqPerData).GetProperties();
                    foreach (var property in properties)
                    {
                        if (property.Name.EndsWith("CgiReq"))
                        {
                            m_CgiReqPropertyInfoDic.Add(property.Name,
                                (property.GetMemberDescription<DescriptionAttribute>().Description, property));
                        }
                    }
                }

                return m_CgiReqPropertyInfoDic;
            }
        }

        /// <summary>
        /// Private, so instances come only from the MakeScheduleCgiReqPerData overloads.
        /// </summary>
        private ScheduleCgiReqPerData()
        {
        }


        [Description("_24H")] public CgiReqT IsSche24HCgiReq { get; set; }

        [Description("_START_H")] public CgiReqT StartHourCgiReq { get; set; }

        [Description("_START_M")] public CgiReqT StartMinuteCgiReq { get; set; }

        [Description("_END_H")] public CgiReqT EndHourCgiReq { get; set; }

        [Description("_END_M")] public CgiReqT EndMinuteCgiReq { get; set; }

        /// <summary>
        /// A comma-separated description carries two keys: the single-index overload uses the part
        /// before the comma ("FUNC"), and the other two overloads use the part after it ("_MODE").
        /// Descriptions without a comma are used whole by all three.
        /// </summary>
        [Description("FUNC,_MODE")] public CgiReqT ActionModeCgiReq { get; set; }


        /// <summary>
        /// Returns null when either lookup map is null; otherwise every property named by
        /// ScheduleMgr.ScheduleCgiReqIndexDic is filled, and scheduleCgiReqIndex is substituted for
        /// {0} in the chosen template.
        /// </summary>
        public static ScheduleCgiReqPerData MakeScheduleCgiReqPerData(int scheduleCgiReqIndex)
        {
            if (ScheduleCgiReqData.ScheduleDescriptionInfoDic != null && CgiReqPropertyInfoDic != null)
            {
                ScheduleCgiReqPerData perData = new ScheduleCgiReqPerData();
                foreach (var item in ScheduleMgr.ScheduleCgiReqIndexDic)
                {
                    if (CgiReqPropertyInfoDic.ContainsKey(item.Value))
                    {
                        var info = CgiReqPropertyInfoDic[item.Value];
                        var descriptionName = info.descriptionName;
                        // For example, "FUNC,_MODE" is cut down to "FUNC".
                        if (descriptionName.Contains(","))
                        {
                            descriptionName = descriptionName.Substring(0, descriptionName.IndexOf(","));
                        }

                        // The text must both parse as a ScheduleDescriptionT name and be a key of
                        // ScheduleDescriptionInfoDic; only then is that entry's Description used
                        // as the format template.
                        if (Enum.TryParse(
                                descriptionName,
                                out ScheduleDescriptionT scheduleDescriptionName)
                            && ScheduleCgiReqData.ScheduleDescriptionInfoDic.ContainsKey(scheduleDescriptionName))
                        {
                            var val = CgiParamMgr.ToCgiReq(string.Format(
                                ScheduleCgiReqData.ScheduleDescriptionInfoDic[scheduleDescriptionName].Description,
                                scheduleCgiReqIndex));
                            CgiReqPropertyInfoDic[item.Value].propertyInfo.SetValue(perData, val);
                        }
                        else
                        {
                            // Fallback: the description text is itself formatted and converted, so
                            // a description with no {0} placeholder passes through unchanged.
                            var valSpecial = CgiParamMgr.ToCgiReq(
                                string.Format(descriptionName, scheduleCgiReqIndex));
                            CgiReqPropertyInfoDic[item.Value].propertyInfo.SetValue(perData, valSpecial);
                        }
                    }
                }

                return perData;
            }

            return null;
        }


        /// <summary>
        /// Same lookup as the single-index overload, but it keys on the text after the comma and
        /// prefixes the formatted name with the ext-app and time indexes.
        /// </summary>
        public static ScheduleCgiReqPerData MakeScheduleCgiReqPerData(int extAppIndex, int timeIndex,
            int scheduleCgiReqIndex)
        {
            if (ScheduleCgiReqData.ScheduleDescriptionInfoDic != null && CgiReqPropertyInfoDic != null)
            {
                ScheduleCgiReqPerData perData = new ScheduleCgiReqPerData();
                foreach (var item in ScheduleMgr.ScheduleCgiReqIndexDic)
                {
                    if (CgiReqPropertyInfoDic.ContainsKey(item.Value))
                    {
                        var info = CgiReqPropertyInfoDic[item.Value];
                        var descriptionName = info.descriptionName;
                        if (descriptionName.Contains(","))
                        {
                            // For example, "FUNC,_MODE" becomes "_MODE".
                            descriptionName = descriptionName.Substring(
                                descriptionName.IndexOf(",") + ",".Length);
                        }

                        // There is no fallback branch here; a property whose text does not resolve
                        // keeps its default value.
                        if (Enum.TryParse(
                                descriptionName,
                                out ScheduleDescriptionT scheduleDescriptionName)
                            && ScheduleCgiReqData.ScheduleDescriptionInfoDic.ContainsKey(scheduleDescriptionName))
                        {
                            // For example, with extAppIndex 1 and timeIndex 2 the name starts with
                            // "EXT1_TIME2_", followed by the template formatted with
                            // scheduleCgiReqIndex.
                            var val = CgiParamMgr.ToCgiReq(
                                $"EXT{extAppIndex}_TIME{timeIndex}_{string.Format(ScheduleCgiReqData.ScheduleDescriptionInfoDic[scheduleDescriptionName].Description, scheduleCgiReqIndex)}");
                            CgiReqPropertyInfoDic[item.Value].propertyInfo.SetValue(perData, val);
                        }
                    }
                }

                return perData;
            }

            return null;
        }

        /// <summary>
        /// Resolves names through ScheduleAdamPreDescriptionInfoDic, whose Description values are
        /// read as "EnumName,template". Unresolved properties keep their default value, and null is
        /// returned when a map is null.
        /// </summary>
        public static ScheduleCgiReqPerData MakeScheduleCgiReqPerData(int timeIndex,
            int scheduleCgiReqIndex)
        {
            if (ScheduleCgiReqData.ScheduleAdamPreDescriptionInfoDic != null
                && ScheduleCgiReqData.ScheduleAdamPreDescriptionInfoDic != null
                && CgiReqPropertyInfoDic != null)
            {
                ScheduleCgiReqPerData perData = new ScheduleCgiReqPerData();
                foreach (var item in ScheduleMgr.ScheduleCgiReqIndexDic)
                {
                    if (CgiReqPropertyInfoDic.ContainsKey(item.Value))
                    {
                        var info = CgiReqPropertyInfoDic[item.Value];
                        var descriptionName = info.descriptionName;
                        if (descriptionName.Contains(","))
                        {
                            descriptionName = descriptionName.Substring(
                                descriptionName.IndexOf(",") + ",".Length);
                        }

                        // The match is by prefix: an entry qualifies when its Description starts
                        // with the parsed enum name.
                        if (Enum.TryParse(
                                descriptionName,
                                out ScheduleDescriptionT scheduleDescription)
                            && ScheduleCgiReqData.ScheduleAdamPreDescriptionInfoDic.Any(v => v.Value.Description.StartsWith(scheduleDescription.ToString())))
                        {
                            // The first qualifying entry in enumeration order is taken. The enum
                            // name plus one character for the comma is stripped, which leaves only
                            // the template.
                            descriptionName = ScheduleCgiReqData.ScheduleAdamPreDescriptionInfoDic.FirstOrDefault(v => v.Value.Description.StartsWith(scheduleDescription.ToString()))
                                    .Value.Description.Substring(scheduleDescription.ToString().Length + ",".Length);
                            {
                                // In the template, scheduleCgiReqIndex fills {0} and timeIndex
                                // fills {1}.
                                var val = CgiParamMgr.ToCgiReq(
                                    string.Format(descriptionName, scheduleCgiReqIndex, timeIndex));
                                    
                                CgiReqPropertyInfoDic[item.Value].propertyInfo.SetValue(perData, val);
                            }
                        }
                    }
                }

                return perData;
            }

            return null;
        }

        /// <summary>
        /// Collects every property value that is not CgiReqT.NONE, in the enumeration order of the
        /// property map. Properties never set by a factory are skipped only if they hold NONE.
        /// </summary>
        public List<CgiReqT> GetCgiReqs()
        {
            List<CgiReqT> cgiReqTs = new List<CgiReqT>();
            foreach (var item in CgiReqPropertyInfoDic)
            {
                var val = (CgiReqT)item.Value.propertyInfo.GetValue(this);
                if (val != CgiReqT.NONE)
                {
                    cgiReqTs.Add(val);
                }
            }

            return cgiReqTs;
        }


        /// <summary>
        /// Pairs each field of this instance with the same field of adamData. It records this value
        /// to adamData's value in the first dictionary, and adamData's value to (no to this value)
        /// in the second dictionary, through the AddOrUpdate and AddOrUpdateMultiDic helpers.
        /// </summary>
        public void GetActionScheduleCgiReqDic(
            ExtAppNoT no,
            ScheduleCgiReqPerData adamData,
            ref Dictionary<CgiReqT, CgiReqT> tmpActionScheduleCgiReqToAdamDic,
            ref Dictionary<CgiReqT, Dictionary<ExtAppNoT, CgiReqT>> tmpActionScheduleCgiReqToGetdataDic
        )
        {
            foreach (var item in CgiReqPropertyInfoDic)
            {
                var val = (CgiReqT)item.Value.propertyInfo.GetValue(this);
                var valAdam = (CgiReqT)item.Value.propertyInfo.GetValue(adamData);
                // A field is paired only when both instances hold a value other than NONE for it,
                // so a field unset in either instance adds nothing.
                if (val != CgiReqT.NONE && valAdam != CgiReqT.NONE)
                {
                    tmpActionScheduleCgiReqToAdamDic.AddOrUpdate(val, valAdam);
                    tmpActionScheduleCgiReqToGetdataDic.AddOrUpdateMultiDic(valAdam, no, val);
                }
            }
        }
    }
}
