using System;
using System.Collections.Generic;
using System.Linq;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    /// <summary>
    /// The AI-VMD 360-degree page's working values: per tab (0: Det_fig* requests, 1: their
    /// adam_cgi_ copies) and per area 1-8, the human, car, figure, mode and line-direction
    /// requests in that order, each with the value the page holds.
    /// </summary>
    public static class ExpandViewModelData
    {
        private const int AREA_COUNT = 8;

        public static Dictionary<int, Dictionary<DrawAreaT, CgiParmData[]>> AiVMDTree360Degree { get; } = MakeAiVMDTree360Degree();

        private static Dictionary<int, Dictionary<DrawAreaT, CgiParmData[]>> MakeAiVMDTree360Degree()
        {
            var tree = new Dictionary<int, Dictionary<DrawAreaT, CgiParmData[]>>();
            string[] prefixes = { string.Empty, "adam_cgi_" };
            for (int tab = 0; tab < prefixes.Length; tab++)
            {
                var areas = new Dictionary<DrawAreaT, CgiParmData[]>();
                for (int no = 1; no <= AREA_COUNT; no++)
                {
                    string fig = prefixes[tab] + "Det_fig" + no;
                    areas.Add((DrawAreaT)no, new[] { "_human", "_car", string.Empty, "_mode", "_line" }
                        .Select(field => new CgiParmData((CgiReqT)Enum.Parse(typeof(CgiReqT), fig + field + "_360Degree"), string.Empty))
                        .ToArray());
                }
                tree.Add(tab, areas);
            }
            return tree;
        }

        public static Dictionary<int, Dictionary<DrawAreaT, CgiParmData[]>> GetAiVMDTree360Degree()
        {
            return AiVMDTree360Degree;
        }

        public static CgiParmData[] GetAiVMDTree360Degree(int tabIndex, DrawAreaT area)
        {
            return AiVMDTree360Degree[tabIndex][area];
        }

        /// <summary>
        /// The held value of one request; null when the tree has no such request.
        /// </summary>
        public static string GetAiVMDTree360Degree(CgiReqT cgiReq)
        {
            return GetAiVmdTree360DegreeParamData(cgiReq)?.Value;
        }

        public static CgiParmData GetAiVmdTree360DegreeParamData(CgiReqT cgiReq)
        {
            return AiVMDTree360Degree.Values.SelectMany(areas => areas.Values).SelectMany(datas => datas).FirstOrDefault(data => data.CgiReq == cgiReq);
        }

        public static void SetAiVMDTree360Degree(CgiReqT cgiReq, string value)
        {
            CgiParmData data = GetAiVmdTree360DegreeParamData(cgiReq);
            if (data != null)
            {
                data.Value = value;
            }
        }

        public static List<CgiReqT> GetCgiList()
        {
            return AiVMDTree360Degree.Values.SelectMany(areas => areas.Values).SelectMany(datas => datas).Select(data => data.CgiReq).ToList();
        }

        /// <summary>
        /// The figure (line position) requests, index 2 of each area.
        /// </summary>
        public static bool IsLineCgi(CgiReqT cgiReq)
        {
            return AiVMDTree360Degree.Values.SelectMany(areas => areas.Values).Any(datas => datas[2].CgiReq == cgiReq);
        }

        public static bool IsDirection1Cgi(string cgiName)
        {
            return IsTabCgi(0, cgiName);
        }

        public static bool IsDirection2Cgi(string cgiName)
        {
            return IsTabCgi(1, cgiName);
        }

        private static bool IsTabCgi(int tabIndex, string cgiName)
        {
            return AiVMDTree360Degree[tabIndex].Values.SelectMany(datas => datas).Any(data => data.CgiReq.ToString() == cgiName);
        }
    }
}
