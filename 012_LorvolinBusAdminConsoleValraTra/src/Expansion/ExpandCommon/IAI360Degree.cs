namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon
{
    /// <summary>
    /// Marks an expansion page view model that also serves the 360-degree cameras (line count,
    /// heat map, occupancy detection 360).
    /// </summary>
    public interface IAI360Degree
    {
    }
}
