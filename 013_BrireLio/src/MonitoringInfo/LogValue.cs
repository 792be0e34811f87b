/*
 * Holds one log row for display. A new instance defaults to kind Error, no markup, no detail, an
 * empty value and comment, and the current local time formatted as yyyy/MM/dd HH:mm:ss.
 */
using System;

namespace BrireLio.MonitoringInfo
{
    public class LogValue
    {
        public bool Markup { get; set; }
        public LogKind Kind { get; set; }
        public string Date { get; set; }
        public string Value { get; set; }
        public string Comment { get; set; }
        public LogDetail Detail { get; set; }

        public LogValue()
        {
            Markup = false;
            Kind = LogKind.Error;
            Date = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            Value = string.Empty;
            Comment = string.Empty;
            Detail = LogDetail.None;
        }
    }
}
