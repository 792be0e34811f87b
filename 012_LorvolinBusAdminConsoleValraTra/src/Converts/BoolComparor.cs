/*
 * Comparor variant that lets the base class process the right-hand operand string first, then
 * converts it with ToBoolean so comparisons use a boolean.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Converts
{
    internal class BoolComparor : Comparor
    {
        public BoolComparor(object leftValue, string rightValue, CompareOperatorT compareOperator) : base(leftValue, rightValue, compareOperator)
        {
        }

        protected override void HandleRightValue(string rightValue)
        {
            base.HandleRightValue(rightValue);
            RightValue = ToBoolean(RightValue);
        }
    }
}
