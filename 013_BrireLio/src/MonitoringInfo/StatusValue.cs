/*
 * Holds the parsed status values. Both constructors pre-fill their members, so GetInfo starts
 * non-null and an unparsed UID count reads as an empty string.
 */
namespace BrireLio.MonitoringInfo
{

    public class StatusValue
    {
        /// <summary>
        /// 内部状態情報
        /// </summary>
        public GetInfoValue GetInfo { get; set; }


        public StatusValue()
        {
            GetInfo = new GetInfoValue();
        }
    }

    public class GetInfoValue
    {
        /// <summary>
        /// UID最大数
        /// </summary>
        public string UIDMax { get; set; }

        /// <summary>
        /// 現在のUID数
        /// </summary>
        public string UIDNow { get; set; } 

        public GetInfoValue()
        {
            UIDMax = string.Empty;
            UIDNow = string.Empty;
        }
    }
}
