namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// The schedule form that TimePeriodElement.SelectMode names in the action schedule view (active_time hides the
    /// element). Its key is not in the code, so it is -1 (matches no key) until known.
    /// </summary>
    public enum FormTypeT
    {
        active_time = -1,
    }
}
