namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    /// <summary>
    /// One preference of an extension app as adam.cgi answers it in JSON (read with
    /// HttpHelper.IsInitJson into a Dictionary keyed by prefName).
    /// </summary>
    public class AppJsonData
    {
        /// <summary>
        /// 設定名
        /// </summary>
        public string prefName { get; set; }

        /// <summary>
        /// 設定値の型 ("Integer", ...)
        /// </summary>
        public string prefType { get; set; }

        /// <summary>
        /// 設定値
        /// </summary>
        public string value { get; set; }

        /// <summary>
        /// 初期値
        /// </summary>
        public string defaultValue { get; set; }
    }
}
