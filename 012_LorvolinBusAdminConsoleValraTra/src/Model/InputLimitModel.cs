using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Model
{
    /// <summary>
    /// The input rules of a text setting (CgiParamModel.InputLimitModel), read by Masking and
    /// SpecialRulesMethod when a text box is typed in.
    /// </summary>
    public class InputLimitModel
    {
        /// <summary>
        /// the setting the rules belong to
        /// </summary>
        public CgiReqT CgiID { get; set; }

        /// <summary>
        /// kinds of characters allowed
        /// </summary>
        public WordsFlagT WordsFlag { get; set; }

        public int? Min { get; set; }

        public int? Max { get; set; }

        public int? MinLength { get; set; }

        public int? MaxLength { get; set; }

        /// <summary>
        /// an empty text passes
        /// </summary>
        public bool AcceptEmpty { get; set; }

        /// <summary>
        /// address rule (its parts split on '|')
        /// </summary>
        public string IPRule { get; set; }

        /// <summary>
        /// allowed number range, as text
        /// </summary>
        public string IntRange { get; set; }

        /// <summary>
        /// the text box being checked
        /// </summary>
        public TextBoxCustom control { get; set; }

        /// <summary>
        /// other elements a rule compares with (e.g. user name, password and its confirmation)
        /// </summary>
        public List<object> UserData { get; set; }
    }
}
