namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    /// <summary>
    /// Plain values the on-site learning maintenance page names.
    /// </summary>
    public static class MyDefinition
    {
        public const int DefInt_Zero = 0;
        public const int DefInt_One = 1;
        public const int DefInt_Thousand = 1000;
        public const string DefStrEmpty = "";
        public const string DefStrSpace = " ";
        public const char DefChar_Comma = ',';
    }
}
