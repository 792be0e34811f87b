/*
 * Comparor for int left values; the right-hand text is run through the base ToInt after the base
 * handling.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Converts
{
    class IntComparor : Comparor
    {
        public IntComparor(object leftValue, string rightValue, CompareOperatorT compareOperator)
            : base(leftValue, rightValue, compareOperator)
        {
        }

        protected override void HandleRightValue(string rightValue)
        {
            base.HandleRightValue(rightValue);
            RightValue = ToInt(RightValue);
        }

    }
}
