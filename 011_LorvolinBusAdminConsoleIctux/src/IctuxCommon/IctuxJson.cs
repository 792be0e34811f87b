using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace Lorvolin.Bus.AdminConsole.IctuxCommon
{
    /// <summary>
    /// info_*.dat の内容 (guid, unit_list) と送信データ (unit_data = iCT.json)
    /// </summary>
    public class IctuxJson
    {
        public string guid;
        // "C-<IP>" (カメラ) / "R-<IP>" (レコーダー)
        public List<string> unit_list = new List<string>();
        public List<UnitData> unit_data = new List<UnitData>();

        public class UnitData
        {
            public string getinfo;
            public string setdata;
            public string status;
            public List<ExtData> extData = new List<ExtData>();

            public class ExtData
            {
                public string extName;
                public string extInfoData;
            }
        }

        public static IctuxJson Deserialize(string json)
        {
            return CreateSerializer().Deserialize<IctuxJson>(json);
        }

        // JavaScriptSerializer writes no indentation: indent only keeps the callers' call shape.
        public static string Serialize(IctuxJson data, bool indent)
        {
            return CreateSerializer().Serialize(data);
        }

        internal static JavaScriptSerializer CreateSerializer()
        {
            return new JavaScriptSerializer() { MaxJsonLength = int.MaxValue };
        }
    }
}
