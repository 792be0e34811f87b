using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Converts
{
    /// <summary>
    /// コンバート定数定義クラス
    /// </summary>
    static class ConvertConst
    {
        /// <summary>
        /// 値区切り
        /// </summary>
        public const char ValSeparator = '|';

        /// <summary>
        /// 関数区切り
        /// </summary>
        public const char FuncSeparator = '.';

        /// <summary>
        /// カッコ
        /// </summary>
        public const String BracketLeft = "(";
        /// <summary>
        /// Brackets group sub-expressions in condition strings; ExprGroupStChar and ExprGroupEdChar
        /// hold the same characters as chars.
        /// </summary>
        public const String BracketRight = ")";

        /// <summary>
        /// 整数
        /// </summary>
        public const String IntListRegex = "^[0-9]*$";

        /// <summary>
        /// 空白除去用
        /// </summary>
        public const String RemoveBlankRegex = "[\\s]+";

        /// <summary>
        /// 列挙体名
        /// </summary>
        public const String EnumCgiReq = "CgiReqT";

        /// <summary>
        /// AND
        /// </summary>
        public const String LogicOpAnd = "AND ";
        /// <summary>
        /// Upper and lower first letters let a parser spot the AND keyword without regard to case
        /// before it matches LogicOpAnd.
        /// </summary>
        public const char LogicOpAndUpper = 'A';
        public const char LogicOpAndLower = 'a';
        /// <summary>
        /// OR
        /// </summary>
        public const String LogicOpOr = "OR ";
        /// <summary>
        /// Same case-insensitive first-letter check for OR; LogicOpOr carries a trailing space, so
        /// the keyword must be followed by a blank.
        /// </summary>
        public const char LogicOpOrUpper = 'O';
        public const char LogicOpOrLower = 'o';

        /// <summary>
        /// 式制御（(
        /// </summary>
        public const char ExprGroupStChar = '(';

        /// <summary>
        /// 式制御（)
        /// </summary>
        public const char ExprGroupEdChar = ')';

        /// <summary>
        /// 空白
        /// </summary>
        public const char ExprBlankChar = ' ';
        /// <summary>
        /// The string form of ExprBlankChar, for APIs that take a string rather than a char.
        /// </summary>
        public const String ExprBlankStr = " ";

        /// <summary>
        /// 最小文字数（）
        /// </summary>
        public const int ExprMinLen = 4;

        /// <summary>
        /// オペレータ（、==
        /// </summary>
        public const String OperatorEqual = "==";

        /// <summary>
        /// オペレータ（、!=
        /// </summary>
        public const String OperatorNotEqual = "!=";

        /// <summary>
        /// 値テンプレート
        /// </summary>
        public const String ValTemplate = "[{0}]";

    }


    /// <summary>
    /// 論理オペレータ
    /// </summary>
    enum LogicOperatorT
    {
        /// <summary>
        /// AND
        /// </summary>
        And = 0,
        /// <summary>
        /// OR
        /// </summary>
        Or = 1,
    }


    /// <summary>
    /// 比較オペレータ
    /// </summary>
    enum CompareOperatorT
    {
        /// <summary>
        /// Equal
        /// </summary>
        Equal = 0,
        /// <summary>
        /// NotEqual
        /// </summary>
        NotEqual = 1,
    }

}
