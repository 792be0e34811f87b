/*
 * Treats a string left value as a call name. Only names beginning "ConvertUtil." are run through
 * DynamicCaller, and the right-hand text is converted to match the result's type.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Converts
{
    class StringComparor : Comparor
    {
        private static string allowedCallClassName = $"{nameof(ConvertUtil)}.";
        public StringComparor(object leftValue, string rightValue, CompareOperatorT compareOperator)
            : base(leftValue, rightValue, compareOperator)
        {
        }

        protected override void HandleLeftValue(object leftValue)
        {
            var className = leftValue as string;
            // Any other prefix throws, so names outside ConvertUtil are never called.
            if (className.StartsWith(allowedCallClassName))
            {
                LeftValue = DynamicCaller.Call(leftValue as string);
            }
            else
            {
                throw new Exception($"{className} can NOT be used in Converter.");
            }
        }

        protected override void HandleRightValue(string rightValue)
        {
            base.HandleRightValue(rightValue);
            // Relies on LeftValue already holding the call result; results that are not bool, enum
            // or int keep the base right value.
            if(LeftValue is bool)
            {
                RightValue = ToBoolean(RightValue);
            }
            else if (LeftValue is Enum)
            {
                // Unboxing to int works only for enums whose underlying type is int.
                LeftValue = (int)LeftValue;
                RightValue = ToEnumInt(RightValue);
            }
            else if(LeftValue is int)
            {
                RightValue = ToInteger(RightValue);
            }
        }
    }
}
