using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Model
{
    /// <summary>
    /// Base of the zoom/focus/pan-tilt commands: the camera command name and either one
    /// parameter/value pair or the posted fields, and whether a progress window is shown meanwhile.
    /// </summary>
    public class CommandModel
    {
        public string Command { get; set; }

        public string Param { get; set; }

        public string Value { get; set; }

        public Dictionary<string, string> PostDataDic { get; set; }

        public bool ShowProgress { get; set; }
    }
}
