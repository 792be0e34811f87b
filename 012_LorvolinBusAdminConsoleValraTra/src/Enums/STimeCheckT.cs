namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// The "checked" key of the summer-time choice (DatePageViewModel.SummerTime). Its number is not in the code, so it is -1 (matches no key) until known.
    /// </summary>
    public enum STimeCheckT
    {
        Checked = -1,
    }
}
