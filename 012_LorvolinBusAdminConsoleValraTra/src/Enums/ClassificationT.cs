namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// The tag in the first entry of a depth-position list (AddDepthPos): Line marks the list as a
    /// line, as AI_VMDAreaPageViewModel writes it with the literal 1.
    /// </summary>
    public enum ClassificationT
    {
        Line = 1,
    }
}
