/*
 * Base for the parsed condition tree: groups and single comparisons share the text, the link to
 * the next sibling and the lookup tables, and Handle must bind the values before IsTrue can
 * evaluate.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Converts
{
    abstract class Expression
    {
        public string Text { get; set; }

        /// <summary>
        /// How this node combines with the next sibling in its group; the last child's value is
        /// never read.
        /// </summary>
        public LogicOperatorT LogicOp { get; set; }

        public static Regex RemoveBlankRegex = new Regex(@"[\s]+");
        public static Dictionary<string, CompareOperatorT> OperatorDict = new Dictionary<string, CompareOperatorT>()
        {
            {"==", CompareOperatorT.Equal},
            {"!=", CompareOperatorT.NotEqual},
        };
        /// <summary>
        /// Keyed by the left value's runtime type; enums are found through their BaseType,
        /// System.Enum.
        /// </summary>
        public static Dictionary<Type, Type> ComparerDict = new Dictionary<Type, Type>()
        {
            {typeof(Int32), typeof(IntComparor)},
            {typeof(Enum), typeof(EnumComparor)},
            {typeof(Boolean), typeof(BoolComparor)},
            {typeof(KeyValuePair<int, string>), typeof(KeyValueComparor)},
            {typeof(CgiReqT), typeof(CgiReqComparor)},
            {typeof(String), typeof(StringComparor)},
        };

        public abstract bool IsTrue();

        public abstract void Handle(object[] values);

    }
}
