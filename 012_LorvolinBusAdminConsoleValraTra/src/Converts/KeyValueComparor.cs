/*
 * Compares a KeyValuePair<int, string> by its int Key alone; the right-hand text is converted with
 * the base ToEnumInt after the base handling.
 */
using System;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Converts
{
    class KeyValueComparor : Comparor
    {
        public KeyValueComparor(object leftValue, string rightValue, CompareOperatorT compareOperator)
            : base(leftValue, rightValue, compareOperator)
        {
        }

        protected override void HandleLeftValue(object leftValue)
        {
            // A left value of any other type makes this cast throw.
            LeftValue = ((KeyValuePair<int, String>)leftValue).Key;
        }

        protected override void HandleRightValue(string rightValue)
        {
            base.HandleRightValue(rightValue);
            RightValue = ToEnumInt(RightValue);
        }

    }
}
