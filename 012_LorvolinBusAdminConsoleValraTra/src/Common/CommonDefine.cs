namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    /// <summary>
    /// Plain index values the pages name.
    /// </summary>
    public static class CommonDefine
    {
        public const int INT_INDEX_0 = 0;
    }
}
