/*
 * Base for recorder models. It holds the result of each analysis area and exposes them through
 * read-only properties. The constructor creates empty results for config, status, logs, dying
 * messages, licenses, RAID-down and alarm counts. HddNum, m_HddInfos and m_RecordingInfos stay
 * null until a subclass constructor or AnalyzeRecordingInfo sets them. Log, dying-message,
 * RAID-down and alarm-count analysis are done here for every model; the other Analyze methods
 * return 0 and do nothing unless a model overrides them.
 */
using System.Collections.Generic;

namespace BrireLio.MonitoringInfo
{
    public class Recorder : Device
    {
        public ConfigUnitValue UnitConfig;
        protected HddInfos m_HddInfos;
        protected List<RecordingValue> m_RecordingInfos;
        protected LogsInfo m_LogsInfo;
        public int[] HddNum;
        public DmsgValue Dmsg;
        protected LicenseValue m_LicenseValue;
        private List<RaidDownValue> m_RaidDownInfos;
        private List<AlarmCountValue> m_AlarmCountInfos;
        public ConfigValue ConfigInfo;
        public StatusValue StatusInfo;

        public HddInfos Hdds
        {
            get { return m_HddInfos; }
        }

        public List<RecordingValue> Recordings
        {
            get { return m_RecordingInfos; }
        }

        public LogsInfo Logs
        {
            get { return m_LogsInfo; }
        }

        public LicenseValue Licenses
        {
            get { return m_LicenseValue; }
        }

        public List<RaidDownValue> RaidDownInfos
        {
            get { return m_RaidDownInfos; }
        }

        public List<AlarmCountValue> AlarmCountInfos
        {
            get { return m_AlarmCountInfos; }
        }

        public Recorder(string model)
            : base(model)
        {
            UnitConfig = new ConfigUnitValue();
            m_LogsInfo = new LogsInfo();
            Dmsg = new DmsgValue();
            m_LicenseValue = new LicenseValue();
            m_RaidDownInfos = new List<RaidDownValue>();
            m_AlarmCountInfos = new List<AlarmCountValue>();
            ConfigInfo = new ConfigValue();
            StatusInfo = new StatusValue();
        }

        /// <summary>
        /// The model subclasses override this, and they return -1 when no SMART entries are found.
        /// </summary>
        public virtual int AnalyzeSmartInfo(string file) { return 0; }
        public virtual int AnalyzeHddConfigInfo(string folder) { return 0; }
        public virtual int AnalyzeRecordingInfo(string folder) { return 0; }
        /// <summary>
        /// Reuses the LogsInfo made once in the constructor, so a second call appends another copy
        /// of the parsed entries.
        /// </summary>
        public virtual int AnalyzeLogInfo(string folder)
        {
            m_LogsInfo.Analyze(folder);
            return 0;
        }
        public virtual int AnalyzeDmsgInfo(string folder)
        {
            DmsgInfo dmsg = new DmsgInfo();
            Dmsg = dmsg.Analyze(folder);
            return 0;
        }
        public virtual int AnalyzeLicenseInfo(string folder) { return 0; }
        /// <summary>
        /// Replaces the list made in the constructor with the parser's result instead of adding to
        /// it; the alarm-count method below does the same.
        /// </summary>
        public virtual int AnalyzeRaidDownInfo(string folder)
        { 
            RaidDownInfo raidDownInfo = new RaidDownInfo();
            m_RaidDownInfos = raidDownInfo.Analyze(folder);
            return 0; 
        }
        public virtual int AnalyzeAlarmCountInfo(string folder)
        { 
            AlarmCountInfo alarmCountInfo = new AlarmCountInfo();
            m_AlarmCountInfos = alarmCountInfo.Analyze(folder);
            return 0; 
        }
        public virtual int AnalyzeConfigInfo(string folder) { return 0; }
        public virtual int AnalyzeStatusInfo(string folder) { return 0; }
    }
}
