/*
 * Holds one comparison between a left value and a list of right-hand candidates parsed from text.
 * The constructor stores the operator, then calls the virtual HandleLeftValue and HandleRightValue
 * in that order, so an override of the right-side step can read LeftValue to pick a conversion.
 * IsTrue tests membership with object.Equals, which only matches values boxed as the same type;
 * the static To* helpers convert the string list for that.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Converts
{
    internal abstract class Comparor
    {
        public static Regex IntListRegex = new Regex(@"^[0-9]*$");

        protected static List<Object> ToInteger(List<Object> vals)
        {
            // True if at least one element is all digits (the regex also matches an empty string).
            // In that case every element goes through int.Parse, e.g. ["15","30"] gives [15,30];
            // otherwise the list is read as enum names.
            bool isInts = vals.Any(it => IntListRegex.IsMatch(it as string));

            if (isInts)
            {
                return vals.Select(it => (Object)(int.Parse(it as string))).ToList(); ;
            }
            else
            {
                return ToEnumInt(vals);
            }
        }

        protected static List<Object> ToInt(List<Object> vals)
        {
            return vals.Select(it => (Object)(int.Parse(it as string))).ToList(); ;
        }

        protected static List<Object> ToBoolean(List<Object> vals)
        {
            return vals.Select(it => (Object)(Boolean.Parse(it as string))).ToList(); ;
        }

        protected static List<Object> ToEnumInt(List<Object> vals)
        {
            var firstValue = (vals[0] as string);
            // The enum type comes from the text before the first dot of the first element only,
            // e.g. "ImageFpsT.Fps_30" gives ImageFpsT. Every element is then parsed against that
            // type.
            var enumTypeName = firstValue.Substring(0, firstValue.IndexOf("."));
            var enumType = CommonResource.GetTypeByName(enumTypeName);

            if (enumType == null)
            {
                // An unknown type yields an empty list, so IsTrue returns false for Equal and true
                // for any other operator.
                return new List<Object>();
            }

            return vals.Select(it => it as string).Select(it =>
            {
                var pos = it.LastIndexOf('.');
                // Takes the name after the last dot, or the whole string when there is no dot.
                var parseString = pos < 0 ? it : it.Substring(pos + 1);
                return (Object)((int)Enum.Parse(enumType, parseString));
            }).ToList();
        }

        public Object LeftValue
        {
            get;
            set;
        }

        public List<Object> RightValue
        {
            get;
            set;
        }

        public CompareOperatorT Operator
        {
            get;
            protected set;
        }

        public Comparor(Object leftValue, string rightValue, CompareOperatorT compareOperator)
        {
            Operator = compareOperator;
            HandleLeftValue(leftValue);
            HandleRightValue(rightValue);
        }

        protected virtual void HandleLeftValue(Object leftValue)
        {
            LeftValue = leftValue;
        }

        protected virtual void HandleRightValue(string rightValue)
        {
            if (rightValue.IndexOf('|') >= 0)
            {
                RightValue = rightValue.Split('|').ToList<object>();
            }
            else
            {
                RightValue = new List<object>() { rightValue };
            }
        }

        public virtual Boolean IsTrue()
        {
            // Equal means LeftValue is among the candidates; any other operator means it matches
            // none. E.g. left 30 with [15,30] gives true for Equal and false otherwise.
            if (Operator == CompareOperatorT.Equal)
            {
                return RightValue.Any(it => it.Equals(LeftValue));
            }
            else
            {
                return RightValue.All(it => !it.Equals(LeftValue));
            }
        }
    }
}
