namespace Lorvolin.Bus.AdminConsole.ValraTra.ExpandEnums
{
    /// <summary>
    /// Shared method tokens of the extension-app requests (see ExpandAppMethodType).
    /// </summary>
    public static class ExpandStaticConst
    {
        public const string AppMethodBestShot = "{{appMethod:bestshot}";
    }
}
