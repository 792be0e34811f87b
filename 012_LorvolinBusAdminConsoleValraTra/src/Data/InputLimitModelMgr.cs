using System.Collections.Generic;
using System.Linq;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    /// <summary>
    /// Checks the text of a text/password box against its InputLimitModel (Masking calls it while
    /// typing, on losing focus and at init). The given text is handed back through
    /// <c>text</c>: on a rejected edit (a character the box does not allow, or too long, or a
    /// number above Max) it keeps the previous text, so Masking rolls the box back; otherwise
    /// it is the current text, so writing it back changes nothing.
    /// The address/e-mail/port rules of SpecialRulesMethod are not run here: which rule a
    /// setting uses is not in the code.
    /// </summary>
    public class InputLimitModelMgr
    {
        public static InputLimitModelMgr Instance { get; } = new InputLimitModelMgr();

        /// <summary>
        /// Input checks on or off for every box.
        /// </summary>
        public static bool GlobleStatus { get; set; } = true;

        /// <summary>
        /// Text a password box shows when the camera answers an empty value, by setting.
        /// The values are not in the code, so the table is empty.
        /// </summary>
        public static Dictionary<CgiReqT, string> SpiServerDefaultValue { get; } = new Dictionary<CgiReqT, string>();

        /// <summary>
        /// The last check corrected the text (the caller writes <c>text</c> back).
        /// </summary>
        public bool FixStatus { get; private set; }

        /// <summary>
        /// An OK result of the last check clears a shown error.
        /// </summary>
        public bool UpdateErrorMsg { get; private set; } = true;

        /// <summary>
        /// OK and TempOK (a number still being typed) show no error.
        /// </summary>
        public static bool IsInputLimitNotOK(InputLimitT status)
        {
            return status != InputLimitT.OK && status != InputLimitT.TempOK;
        }

        public InputLimitT LostFocusInputLimit(InputLimitModel limitModel, string current, ref string text,
            TextBoxCustomType type, CallCheckTypeT callCheckType, InputLimitT prvStatus)
        {
            return InputLimit(limitModel, current, ref text, type, callCheckType, prvStatus);
        }

        public InputLimitT InputLimit(InputLimitModel limitModel, string current, ref string text,
            TextBoxCustomType type, CallCheckTypeT callCheckType, InputLimitT prvStatus)
        {
            FixStatus = false;
            UpdateErrorMsg = true;
            current = current ?? string.Empty;
            bool typing = callCheckType == CallCheckTypeT.InputtIng;
            bool isPassword = type == TextBoxCustomType.PassWord;

            // rejected edits: the previous text stays in "text"
            if (!IsAllowedWords(limitModel.WordsFlag, current, limitModel.Min))
            {
                return InputLimitT.InputWrong;
            }
            if (limitModel.MaxLength.HasValue && current.Length > limitModel.MaxLength.Value)
            {
                return isPassword ? InputLimitT.PasswordMore : InputLimitT.InputWrong;
            }
            bool isNumber = int.TryParse(current, out int value);
            if (typing && isNumber && limitModel.Max.HasValue && value > limitModel.Max.Value)
            {
                return InputLimitT.InputWrong;
            }

            text = current;
            if (current.Length == 0)
            {
                return limitModel.AcceptEmpty ? InputLimitT.OK : InputLimitT.NeedInput0;
            }
            if (limitModel.MinLength.HasValue && current.Length < limitModel.MinLength.Value)
            {
                return isPassword ? InputLimitT.PasswordLess : (typing ? InputLimitT.TempOK : InputLimitT.InputWrong);
            }
            if (limitModel.Min.HasValue || limitModel.Max.HasValue)
            {
                if (!isNumber)
                {
                    // "-" alone while typing a negative number
                    return typing ? InputLimitT.TempOK : InputLimitT.InputWrong;
                }
                if (limitModel.Max.HasValue && value > limitModel.Max.Value)
                {
                    return InputLimitT.InputWrong;
                }
                if (limitModel.Min.HasValue && value < limitModel.Min.Value)
                {
                    // a smaller number may still grow into the range while typing
                    return typing ? InputLimitT.TempOK : InputLimitT.InputWrong;
                }
            }
            return InputLimitT.OK;
        }

        /// <summary>
        /// ValidOneNumber: digits (and a leading minus when Min is negative); ValidOneByte:
        /// printable one-byte characters; ValidExceptAscii or no flag: anything.
        /// </summary>
        private static bool IsAllowedWords(WordsFlagT flag, string text, int? min)
        {
            if (flag.HasFlag(WordsFlagT.ValidExceptAscii))
            {
                return true;
            }
            if (flag.HasFlag(WordsFlagT.ValidOneNumber) && !flag.HasFlag(WordsFlagT.ValidOneByte))
            {
                var digits = min.HasValue && min.Value < 0 && text.StartsWith("-") ? text.Substring(1) : text;
                return digits.All(c => c >= '0' && c <= '9');
            }
            if (flag.HasFlag(WordsFlagT.ValidOneByte))
            {
                return text.All(c => c >= 0x20 && c <= 0x7E);
            }
            return true;
        }
    }
}
