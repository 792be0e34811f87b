namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Preset position of a setting; the value is the preset number sent as "preset" (0: no preset).
    /// </summary>
    public enum PositionT
    {
        Position_0 = 0,
        Position_1 = 1,
    }
}
