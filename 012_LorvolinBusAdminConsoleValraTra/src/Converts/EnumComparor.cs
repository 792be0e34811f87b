/*
 * Turns the right-hand text of a comparison into members of the left value's own enum type, so
 * both sides compare as enums.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Converts
{
    class EnumComparor : Comparor
    {
        public EnumComparor(object leftValue, string rightValue, CompareOperatorT compareOperator)
            : base(leftValue, rightValue, compareOperator)
        {
        }

        /// <summary>
        /// Only the text after the last dot is parsed, so "Mode.Auto" and "Auto" both give Auto,
        /// and an unknown name makes Enum.Parse throw.
        /// </summary>
        protected static List<object> ToEnum(Type enumType, List<object> vals)
        {
            return vals.Select(it => it as string)
                .Select(it =>
                {
                    var dotInd = it.LastIndexOf('.');
                    var str = dotInd < 0 ? it : it.Substring(dotInd + 1);
                    return Enum.Parse(enumType, str);
                })
                .ToList();
        }


        protected override void HandleRightValue(string rightValue)
        {
            base.HandleRightValue(rightValue);
            // Relies on LeftValue already being set, because its runtime type picks the enum.
            RightValue = ToEnum(LeftValue.GetType(), RightValue);
        }

    }
}
