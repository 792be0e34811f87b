/*
 * XML-serialized record with a parameter string and a value string as child elements, plus two
 * strings written as attributes.
 */
using System.Xml.Serialization;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Xml
{
    public class KeyValueParamData : XmlDataBase
    {
        public string SetDataParamString { get; set; }
        public string SetDataValueString { get; set; }

        [XmlAttribute]
        public string SimpleString { get; set; }

        [XmlAttribute]
        public string Flag { get; set; }
    }
}
