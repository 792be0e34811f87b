namespace Lorvolin.Bus.AdminConsole.Login
{
    /// <summary>
    /// Login.exeの定義
    /// </summary>
    public class Define
    {
        public enum WordIds
        {
            Dummy = 0,

            /// <summary>
            /// Word IDs are lookup keys, not font names or sizes.
            /// </summary>
            FontName = 11000000,
            FontSize = 11000001,
        }

        public const int INT_2 = 2;

        /// <summary>
        /// Main tool that Login starts after a login (MainModel.RunTool), in Login.exe's folder.
        /// The name is not in the code Login was given.
        /// </summary>
        public const string MAIN_TOOL_FILENAME = "AdminConsole.exe";
    }
}
