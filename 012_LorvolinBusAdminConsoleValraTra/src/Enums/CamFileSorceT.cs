namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Keys of the file-source list of the on-site learning maintenance page.
    /// </summary>
    public enum CamFileSorceT
    {
        AI_On_Site_Learning = 0,
    }
}
