using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra.Xml;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Debug
{
    /// <summary>
    /// Base of the debug XML files (GetData.xml, GetCapability[4M].xml) that DebugMgr reads: one
    /// key/value entry per setting. Init (XmlDataBase) fills Datas with the samples of a new file.
    /// </summary>
    public class DebugXmlData : XmlDataBase
    {
        /// <summary>
        /// デバッグデータ一覧
        /// </summary>
        public List<DebugData> Datas { get; set; }
    }
}
