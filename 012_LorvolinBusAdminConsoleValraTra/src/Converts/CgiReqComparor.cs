/*
 * Compares the current value of a CGI parameter with a '|'-separated text list. It converts the
 * list to bool, int or enum integers to match the parameter's runtime type, so the base class's
 * Equals test can match; any other type leaves the list as strings.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Converts
{
    class CgiReqComparor : Comparor
    {
        public CgiReqComparor(object leftValue, string rightValue, CompareOperatorT compareOperator)
        : base(leftValue, rightValue, compareOperator)
        {
        }

        protected override void HandleLeftValue(object leftValue)
        {
            // leftValue must be a boxed CgiReqT. The stored value is the one read at
            // PositionT.Position_0.
            LeftValue = CgiParamMgr.GetObjectValue((CgiReqT)leftValue, PositionT.Position_0);
        }

        protected override void HandleRightValue(string rightValue)
        {
            base.HandleRightValue(rightValue);

            if (LeftValue is bool)
            {
                RightValue = ToBoolean(RightValue);
            }
            else if (LeftValue is int)
            {
                RightValue = ToInteger(RightValue);
            }
            else if (LeftValue is Enum)
            {
                // Turns the left enum into its integer so it can equal the ints produced by
                // ToEnumInt.
                LeftValue = (int)LeftValue;
                RightValue = ToEnumInt(RightValue);
            }
        }
    }
}
