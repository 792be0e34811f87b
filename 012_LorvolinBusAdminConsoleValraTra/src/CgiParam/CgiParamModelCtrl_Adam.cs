/*
 * Builds the table of parameter descriptors for one camera type. Each entry ties a CgiReqT request
 * key to a CgiParamModel that holds numeric addresses, a Japanese name, a value type, a CGI
 * target, request keys and, for choice fields, the allowed values. The table has seven weekday
 * selectors, two time groups of six schedules with five fields each, and one install-id entry,
 * which makes 68 entries. Callers get it through the GetCgiParamModelDic override. That method
 * builds a new dictionary and new models on every call, so changes a caller makes to the returned
 * table do not carry over to later calls.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    /// <summary>
    /// Subclass of CgiParamModelCtrlBase with one member, the table override. Every entry it adds
    /// uses CameraTypeT.AI_360Degree_Camera, so the table describes that camera type alone.
    /// </summary>
    public class CgiParamModelCtrl_Adam : CgiParamModelCtrlBase
    {
        /// <summary>
        /// カメラ設定情報モデル取得
        /// </summary>
        /// <returns></returns>
        public override Dictionary<CgiReqT, CgiParamModel> GetCgiParamModelDic()
        {
            //{CgiReqT, CameraTypeT, Addr1, Addr2, Addr3, name, Type, reqAdr, reqFormatKey1, reqFormatKey2, ListStrings, WriteAddr1, ReadAddr2, MaxByte, CharCode, ItemType}
            Dictionary<CgiReqT, CgiParamModel> CgiParamModelDic = new Dictionary<CgiReqT, CgiParamModel>();
            // Weekday selectors are typed string and each offers the choices t1, t2 and off. Addr1
            // runs from 81201 to 81207 in label order from 月 to 日. Both request keys are the same
            // text, for example EXTAPL_MON twice.
            CgiParamModelDic.Add(CgiReqT.EXT1_MON, new CgiParamModel(CgiReqT.EXT1_MON, CameraTypeT.AI_360Degree_Camera, 81201, 60905, null, "月", typeof(string), "adam.cgi", "EXTAPL_MON", "EXTAPL_MON", new List<string> { "t1", "t2", "off" }));
            CgiParamModelDic.Add(CgiReqT.EXT1_TUE, new CgiParamModel(CgiReqT.EXT1_TUE, CameraTypeT.AI_360Degree_Camera, 81202, 60905, null, "火", typeof(string), "adam.cgi", "EXTAPL_TUE", "EXTAPL_TUE", new List<string> { "t1", "t2", "off" }));
            CgiParamModelDic.Add(CgiReqT.EXT1_WED, new CgiParamModel(CgiReqT.EXT1_WED, CameraTypeT.AI_360Degree_Camera, 81203, 60905, null, "水", typeof(string), "adam.cgi", "EXTAPL_WED", "EXTAPL_WED", new List<string> { "t1", "t2", "off" }));
            CgiParamModelDic.Add(CgiReqT.EXT1_THU, new CgiParamModel(CgiReqT.EXT1_THU, CameraTypeT.AI_360Degree_Camera, 81204, 60905, null, "木", typeof(string), "adam.cgi", "EXTAPL_THU", "EXTAPL_THU", new List<string> { "t1", "t2", "off" }));
            CgiParamModelDic.Add(CgiReqT.EXT1_FRI, new CgiParamModel(CgiReqT.EXT1_FRI, CameraTypeT.AI_360Degree_Camera, 81205, 60905, null, "金", typeof(string), "adam.cgi", "EXTAPL_FRI", "EXTAPL_FRI", new List<string> { "t1", "t2", "off" }));
            CgiParamModelDic.Add(CgiReqT.EXT1_SAT, new CgiParamModel(CgiReqT.EXT1_SAT, CameraTypeT.AI_360Degree_Camera, 81206, 60905, null, "土", typeof(string), "adam.cgi", "EXTAPL_SAT", "EXTAPL_SAT", new List<string> { "t1", "t2", "off" }));
            // The run of seven weekday entries ends here at 81207. All seven leave Addr3 null, and
            // Addr2 is 60905 here as it is in every entry of the table.
            CgiParamModelDic.Add(CgiReqT.EXT1_SUN, new CgiParamModel(CgiReqT.EXT1_SUN, CameraTypeT.AI_360Degree_Camera, 81207, 60905, null, "日", typeof(string), "adam.cgi", "EXTAPL_SUN", "EXTAPL_SUN", new List<string> { "t1", "t2", "off" }));
            // Schedule fields start here. Each key is built as EXT1_TIME{group}_SCHE{n}_{field},
            // and its request key is EXTAPL_{code}{n}T{group}. Example: EXT1_TIME1_SCHE1_START_H
            // maps to EXTAPL_SHOUR1T1, and EXT1_TIME2_SCHE3_END_M maps to EXTAPL_ENMIN3T2.
            // Start-hour entries are the only schedule fields that set Addr3, always 81222, next
            // to their Addr1 of 81221.
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE1_START_H, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE1_START_H, CameraTypeT.AI_360Degree_Camera, 81221, 60905, 81222, "開始時間時", typeof(int), "adam.cgi", "EXTAPL_SHOUR1T1", "EXTAPL_SHOUR1T1"));
            // Start minute uses Addr1 81223, end hour 81224 and end minute 81225. These values are
            // the same in all twelve schedules, so within each field only the CgiReqT key and the
            // request keys tell the schedules apart.
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE1_START_M, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE1_START_M, CameraTypeT.AI_360Degree_Camera, 81223, 60905, null, "開始時間分", typeof(int), "adam.cgi", "EXTAPL_SNMIN1T1", "EXTAPL_SNMIN1T1"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE1_END_H, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE1_END_H, CameraTypeT.AI_360Degree_Camera, 81224, 60905, null, "終了時間時", typeof(int), "adam.cgi", "EXTAPL_EHOUR1T1", "EXTAPL_EHOUR1T1"));
            // Hour and minute fields are typed int and pass no choice list, so this table puts no
            // limit on their values. Any range check has to be done somewhere else.
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE1_END_M, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE1_END_M, CameraTypeT.AI_360Degree_Camera, 81225, 60905, null, "終了時間分", typeof(int), "adam.cgi", "EXTAPL_ENMIN1T1", "EXTAPL_ENMIN1T1"));
            // The mode field uses Addr1 81216 in every schedule. Its four choices are the strings
            // "0" to "3" even though its Type is int, so whatever reads the list gets text that
            // has to be converted before it can be compared as an int.
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE1_MODE, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE1_MODE, CameraTypeT.AI_360Degree_Camera, 81216, 60905, null, "動作内容", typeof(int), "adam.cgi", "EXTAPL_MOD1T1", "EXTAPL_MOD1T1", new List<string> { "0", "1", "2", "3" }));
            // Schedule 2 repeats schedule 1's addresses, labels and types. Only the schedule
            // number changes in both keys, for example SHOUR1T1 becomes SHOUR2T1.
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE2_START_H, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE2_START_H, CameraTypeT.AI_360Degree_Camera, 81221, 60905, 81222, "開始時間時", typeof(int), "adam.cgi", "EXTAPL_SHOUR2T1", "EXTAPL_SHOUR2T1"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE2_START_M, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE2_START_M, CameraTypeT.AI_360Degree_Camera, 81223, 60905, null, "開始時間分", typeof(int), "adam.cgi", "EXTAPL_SNMIN2T1", "EXTAPL_SNMIN2T1"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE2_END_H, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE2_END_H, CameraTypeT.AI_360Degree_Camera, 81224, 60905, null, "終了時間時", typeof(int), "adam.cgi", "EXTAPL_EHOUR2T1", "EXTAPL_EHOUR2T1"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE2_END_M, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE2_END_M, CameraTypeT.AI_360Degree_Camera, 81225, 60905, null, "終了時間分", typeof(int), "adam.cgi", "EXTAPL_ENMIN2T1", "EXTAPL_ENMIN2T1"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE2_MODE, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE2_MODE, CameraTypeT.AI_360Degree_Camera, 81216, 60905, null, "動作内容", typeof(int), "adam.cgi", "EXTAPL_MOD2T1", "EXTAPL_MOD2T1", new List<string> { "0", "1", "2", "3" }));
            // Schedule 3 follows the same five-field pattern. If a field is added to one schedule,
            // it has to be added to the other eleven as well to keep the groups symmetric.
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE3_START_H, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE3_START_H, CameraTypeT.AI_360Degree_Camera, 81221, 60905, 81222, "開始時間時", typeof(int), "adam.cgi", "EXTAPL_SHOUR3T1", "EXTAPL_SHOUR3T1"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE3_START_M, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE3_START_M, CameraTypeT.AI_360Degree_Camera, 81223, 60905, null, "開始時間分", typeof(int), "adam.cgi", "EXTAPL_SNMIN3T1", "EXTAPL_SNMIN3T1"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE3_END_H, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE3_END_H, CameraTypeT.AI_360Degree_Camera, 81224, 60905, null, "終了時間時", typeof(int), "adam.cgi", "EXTAPL_EHOUR3T1", "EXTAPL_EHOUR3T1"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE3_END_M, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE3_END_M, CameraTypeT.AI_360Degree_Camera, 81225, 60905, null, "終了時間分", typeof(int), "adam.cgi", "EXTAPL_ENMIN3T1", "EXTAPL_ENMIN3T1"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE3_MODE, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE3_MODE, CameraTypeT.AI_360Degree_Camera, 81216, 60905, null, "動作内容", typeof(int), "adam.cgi", "EXTAPL_MOD3T1", "EXTAPL_MOD3T1", new List<string> { "0", "1", "2", "3" }));
            // Schedule 4 of time group 1. Its addresses are again 81221 to 81225 and 81216, with
            // 81222 only on the start-hour row.
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE4_START_H, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE4_START_H, CameraTypeT.AI_360Degree_Camera, 81221, 60905, 81222, "開始時間時", typeof(int), "adam.cgi", "EXTAPL_SHOUR4T1", "EXTAPL_SHOUR4T1"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE4_START_M, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE4_START_M, CameraTypeT.AI_360Degree_Camera, 81223, 60905, null, "開始時間分", typeof(int), "adam.cgi", "EXTAPL_SNMIN4T1", "EXTAPL_SNMIN4T1"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE4_END_H, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE4_END_H, CameraTypeT.AI_360Degree_Camera, 81224, 60905, null, "終了時間時", typeof(int), "adam.cgi", "EXTAPL_EHOUR4T1", "EXTAPL_EHOUR4T1"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE4_END_M, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE4_END_M, CameraTypeT.AI_360Degree_Camera, 81225, 60905, null, "終了時間分", typeof(int), "adam.cgi", "EXTAPL_ENMIN4T1", "EXTAPL_ENMIN4T1"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE4_MODE, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE4_MODE, CameraTypeT.AI_360Degree_Camera, 81216, 60905, null, "動作内容", typeof(int), "adam.cgi", "EXTAPL_MOD4T1", "EXTAPL_MOD4T1", new List<string> { "0", "1", "2", "3" }));
            // Schedule 5 of time group 1. Its request keys end in 5T1, which matches the SCHE5 and
            // TIME1 parts of the CgiReqT names.
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE5_START_H, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE5_START_H, CameraTypeT.AI_360Degree_Camera, 81221, 60905, 81222, "開始時間時", typeof(int), "adam.cgi", "EXTAPL_SHOUR5T1", "EXTAPL_SHOUR5T1"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE5_START_M, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE5_START_M, CameraTypeT.AI_360Degree_Camera, 81223, 60905, null, "開始時間分", typeof(int), "adam.cgi", "EXTAPL_SNMIN5T1", "EXTAPL_SNMIN5T1"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE5_END_H, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE5_END_H, CameraTypeT.AI_360Degree_Camera, 81224, 60905, null, "終了時間時", typeof(int), "adam.cgi", "EXTAPL_EHOUR5T1", "EXTAPL_EHOUR5T1"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE5_END_M, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE5_END_M, CameraTypeT.AI_360Degree_Camera, 81225, 60905, null, "終了時間分", typeof(int), "adam.cgi", "EXTAPL_ENMIN5T1", "EXTAPL_ENMIN5T1"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE5_MODE, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE5_MODE, CameraTypeT.AI_360Degree_Camera, 81216, 60905, null, "動作内容", typeof(int), "adam.cgi", "EXTAPL_MOD5T1", "EXTAPL_MOD5T1", new List<string> { "0", "1", "2", "3" }));
            // Schedule 6 is the last schedule in time group 1.
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE6_START_H, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE6_START_H, CameraTypeT.AI_360Degree_Camera, 81221, 60905, 81222, "開始時間時", typeof(int), "adam.cgi", "EXTAPL_SHOUR6T1", "EXTAPL_SHOUR6T1"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE6_START_M, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE6_START_M, CameraTypeT.AI_360Degree_Camera, 81223, 60905, null, "開始時間分", typeof(int), "adam.cgi", "EXTAPL_SNMIN6T1", "EXTAPL_SNMIN6T1"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE6_END_H, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE6_END_H, CameraTypeT.AI_360Degree_Camera, 81224, 60905, null, "終了時間時", typeof(int), "adam.cgi", "EXTAPL_EHOUR6T1", "EXTAPL_EHOUR6T1"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE6_END_M, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE6_END_M, CameraTypeT.AI_360Degree_Camera, 81225, 60905, null, "終了時間分", typeof(int), "adam.cgi", "EXTAPL_ENMIN6T1", "EXTAPL_ENMIN6T1"));
            // This row ends time group 1. Six schedules of five fields give 30 entries for TIME1.
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME1_SCHE6_MODE, new CgiParamModel(CgiReqT.EXT1_TIME1_SCHE6_MODE, CameraTypeT.AI_360Degree_Camera, 81216, 60905, null, "動作内容", typeof(int), "adam.cgi", "EXTAPL_MOD6T1", "EXTAPL_MOD6T1", new List<string> { "0", "1", "2", "3" }));
            // Time group 2 repeats group 1 row for row with the same addresses, labels, types and
            // mode choices. Only the suffix changes from T1 to T2, for example
            // EXT1_TIME2_SCHE1_START_H maps to EXTAPL_SHOUR1T2.
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE1_START_H, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE1_START_H, CameraTypeT.AI_360Degree_Camera, 81221, 60905, 81222, "開始時間時", typeof(int), "adam.cgi", "EXTAPL_SHOUR1T2", "EXTAPL_SHOUR1T2"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE1_START_M, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE1_START_M, CameraTypeT.AI_360Degree_Camera, 81223, 60905, null, "開始時間分", typeof(int), "adam.cgi", "EXTAPL_SNMIN1T2", "EXTAPL_SNMIN1T2"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE1_END_H, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE1_END_H, CameraTypeT.AI_360Degree_Camera, 81224, 60905, null, "終了時間時", typeof(int), "adam.cgi", "EXTAPL_EHOUR1T2", "EXTAPL_EHOUR1T2"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE1_END_M, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE1_END_M, CameraTypeT.AI_360Degree_Camera, 81225, 60905, null, "終了時間分", typeof(int), "adam.cgi", "EXTAPL_ENMIN1T2", "EXTAPL_ENMIN1T2"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE1_MODE, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE1_MODE, CameraTypeT.AI_360Degree_Camera, 81216, 60905, null, "動作内容", typeof(int), "adam.cgi", "EXTAPL_MOD1T2", "EXTAPL_MOD1T2", new List<string> { "0", "1", "2", "3" }));
            // Schedule 2 of time group 2. Its request keys end in 2T2.
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE2_START_H, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE2_START_H, CameraTypeT.AI_360Degree_Camera, 81221, 60905, 81222, "開始時間時", typeof(int), "adam.cgi", "EXTAPL_SHOUR2T2", "EXTAPL_SHOUR2T2"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE2_START_M, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE2_START_M, CameraTypeT.AI_360Degree_Camera, 81223, 60905, null, "開始時間分", typeof(int), "adam.cgi", "EXTAPL_SNMIN2T2", "EXTAPL_SNMIN2T2"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE2_END_H, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE2_END_H, CameraTypeT.AI_360Degree_Camera, 81224, 60905, null, "終了時間時", typeof(int), "adam.cgi", "EXTAPL_EHOUR2T2", "EXTAPL_EHOUR2T2"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE2_END_M, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE2_END_M, CameraTypeT.AI_360Degree_Camera, 81225, 60905, null, "終了時間分", typeof(int), "adam.cgi", "EXTAPL_ENMIN2T2", "EXTAPL_ENMIN2T2"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE2_MODE, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE2_MODE, CameraTypeT.AI_360Degree_Camera, 81216, 60905, null, "動作内容", typeof(int), "adam.cgi", "EXTAPL_MOD2T2", "EXTAPL_MOD2T2", new List<string> { "0", "1", "2", "3" }));
            // Schedule 3 of time group 2. For example, its end minute maps to EXTAPL_ENMIN3T2 at
            // Addr1 81225.
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE3_START_H, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE3_START_H, CameraTypeT.AI_360Degree_Camera, 81221, 60905, 81222, "開始時間時", typeof(int), "adam.cgi", "EXTAPL_SHOUR3T2", "EXTAPL_SHOUR3T2"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE3_START_M, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE3_START_M, CameraTypeT.AI_360Degree_Camera, 81223, 60905, null, "開始時間分", typeof(int), "adam.cgi", "EXTAPL_SNMIN3T2", "EXTAPL_SNMIN3T2"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE3_END_H, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE3_END_H, CameraTypeT.AI_360Degree_Camera, 81224, 60905, null, "終了時間時", typeof(int), "adam.cgi", "EXTAPL_EHOUR3T2", "EXTAPL_EHOUR3T2"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE3_END_M, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE3_END_M, CameraTypeT.AI_360Degree_Camera, 81225, 60905, null, "終了時間分", typeof(int), "adam.cgi", "EXTAPL_ENMIN3T2", "EXTAPL_ENMIN3T2"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE3_MODE, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE3_MODE, CameraTypeT.AI_360Degree_Camera, 81216, 60905, null, "動作内容", typeof(int), "adam.cgi", "EXTAPL_MOD3T2", "EXTAPL_MOD3T2", new List<string> { "0", "1", "2", "3" }));
            // Schedule 4 of time group 2, with the same address layout as every other schedule.
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE4_START_H, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE4_START_H, CameraTypeT.AI_360Degree_Camera, 81221, 60905, 81222, "開始時間時", typeof(int), "adam.cgi", "EXTAPL_SHOUR4T2", "EXTAPL_SHOUR4T2"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE4_START_M, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE4_START_M, CameraTypeT.AI_360Degree_Camera, 81223, 60905, null, "開始時間分", typeof(int), "adam.cgi", "EXTAPL_SNMIN4T2", "EXTAPL_SNMIN4T2"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE4_END_H, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE4_END_H, CameraTypeT.AI_360Degree_Camera, 81224, 60905, null, "終了時間時", typeof(int), "adam.cgi", "EXTAPL_EHOUR4T2", "EXTAPL_EHOUR4T2"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE4_END_M, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE4_END_M, CameraTypeT.AI_360Degree_Camera, 81225, 60905, null, "終了時間分", typeof(int), "adam.cgi", "EXTAPL_ENMIN4T2", "EXTAPL_ENMIN4T2"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE4_MODE, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE4_MODE, CameraTypeT.AI_360Degree_Camera, 81216, 60905, null, "動作内容", typeof(int), "adam.cgi", "EXTAPL_MOD4T2", "EXTAPL_MOD4T2", new List<string> { "0", "1", "2", "3" }));
            // Schedule 5 of time group 2.
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE5_START_H, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE5_START_H, CameraTypeT.AI_360Degree_Camera, 81221, 60905, 81222, "開始時間時", typeof(int), "adam.cgi", "EXTAPL_SHOUR5T2", "EXTAPL_SHOUR5T2"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE5_START_M, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE5_START_M, CameraTypeT.AI_360Degree_Camera, 81223, 60905, null, "開始時間分", typeof(int), "adam.cgi", "EXTAPL_SNMIN5T2", "EXTAPL_SNMIN5T2"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE5_END_H, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE5_END_H, CameraTypeT.AI_360Degree_Camera, 81224, 60905, null, "終了時間時", typeof(int), "adam.cgi", "EXTAPL_EHOUR5T2", "EXTAPL_EHOUR5T2"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE5_END_M, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE5_END_M, CameraTypeT.AI_360Degree_Camera, 81225, 60905, null, "終了時間分", typeof(int), "adam.cgi", "EXTAPL_ENMIN5T2", "EXTAPL_ENMIN5T2"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE5_MODE, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE5_MODE, CameraTypeT.AI_360Degree_Camera, 81216, 60905, null, "動作内容", typeof(int), "adam.cgi", "EXTAPL_MOD5T2", "EXTAPL_MOD5T2", new List<string> { "0", "1", "2", "3" }));
            // Schedule 6 is the last schedule in time group 2.
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE6_START_H, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE6_START_H, CameraTypeT.AI_360Degree_Camera, 81221, 60905, 81222, "開始時間時", typeof(int), "adam.cgi", "EXTAPL_SHOUR6T2", "EXTAPL_SHOUR6T2"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE6_START_M, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE6_START_M, CameraTypeT.AI_360Degree_Camera, 81223, 60905, null, "開始時間分", typeof(int), "adam.cgi", "EXTAPL_SNMIN6T2", "EXTAPL_SNMIN6T2"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE6_END_H, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE6_END_H, CameraTypeT.AI_360Degree_Camera, 81224, 60905, null, "終了時間時", typeof(int), "adam.cgi", "EXTAPL_EHOUR6T2", "EXTAPL_EHOUR6T2"));
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE6_END_M, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE6_END_M, CameraTypeT.AI_360Degree_Camera, 81225, 60905, null, "終了時間分", typeof(int), "adam.cgi", "EXTAPL_ENMIN6T2", "EXTAPL_ENMIN6T2"));
            // Last schedule row. The two groups hold 60 schedule entries together, and with the
            // seven weekday rows that makes 67 entries before the install-id row.
            CgiParamModelDic.Add(CgiReqT.EXT1_TIME2_SCHE6_MODE, new CgiParamModel(CgiReqT.EXT1_TIME2_SCHE6_MODE, CameraTypeT.AI_360Degree_Camera, 81216, 60905, null, "動作内容", typeof(int), "adam.cgi", "EXTAPL_MOD6T2", "EXTAPL_MOD6T2", new List<string> { "0", "1", "2", "3" }));
            // The install-id entry is the only one that targets setdata rather than adam.cgi. It
            // is also the only entry whose second request key is null instead of matching the
            // first. It sets Addr1 81209 with Addr3 81210, is typed int and offers three numeric
            // strings as its choices.
            CgiParamModelDic.Add(CgiReqT.installid, new CgiParamModel(CgiReqT.installid , CameraTypeT.AI_360Degree_Camera, 81209, 60905, 81210, "機能拡張ソフトウェア", typeof(int), "setdata", "installid", null, new List<string> { "272", "279", "285" }));
            // The caller gets the only reference to the newly built 68-entry dictionary.
            return CgiParamModelDic;
        }
    }
}
