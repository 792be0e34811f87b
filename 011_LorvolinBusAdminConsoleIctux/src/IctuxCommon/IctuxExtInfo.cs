using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Lorvolin.Bus.AdminConsole.IctuxCommon
{
    /// <summary>
    /// 拡張ソフトの設定 (extinfo_*.dat, XML)
    /// &lt;IctuxExtInfo&gt;&lt;preferenceVersion&gt;&lt;major/&gt;&lt;minor/&gt;&lt;/preferenceVersion&gt;&lt;preference&gt;&lt;prefName/&gt;&lt;value/&gt;&lt;/preference&gt;...&lt;/IctuxExtInfo&gt;
    /// </summary>
    public class IctuxExtInfo
    {
        public PreferenceVersion preferenceVersion = new PreferenceVersion();

        [XmlElement("preference")]
        public List<Preference> preference = new List<Preference>();

        public class PreferenceVersion
        {
            public int major;
            public int minor;
        }

        public class Preference
        {
            public string prefName;
            public string value;
        }

        public static IctuxExtInfo Deserialize(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return (IctuxExtInfo)new XmlSerializer(typeof(IctuxExtInfo)).Deserialize(reader);
            }
        }
    }
}
