using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.IctuxCommon
{
    /// <summary>
    /// 送信する拡張ソフトの設定 (選択された項目のみ, JSON)
    /// </summary>
    public class SendIctuxExtInfo
    {
        public IctuxExtInfo.PreferenceVersion preferenceVersion = new IctuxExtInfo.PreferenceVersion();
        public List<Preference> preference = new List<Preference>();

        public class Preference
        {
            public string prefName;
            public string value;
        }

        // JavaScriptSerializer writes no indentation: indent only keeps the callers' call shape.
        public static string Serialize(SendIctuxExtInfo data, bool indent)
        {
            return IctuxJson.CreateSerializer().Serialize(data);
        }
    }
}
