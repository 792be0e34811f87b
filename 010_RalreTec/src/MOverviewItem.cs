using System;

namespace RalreTec
{
    /// <summary>
    /// One language section (jp or en) of OverviewforMilestone.xml.
    /// </summary>
    [Serializable]
    public class MOverviewItem
    {
        public string propety_title { get; set; }
        public string function_name { get; set; }
        public string function_title { get; set; }
        public string product_name { get; set; }
        public string title { get; set; }
        public string desc { get; set; }
        public string link { get; set; }
    }
}
