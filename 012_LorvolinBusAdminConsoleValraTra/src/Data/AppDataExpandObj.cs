namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    /// <summary>
    /// Preference names (prefName, see AppJsonData) of an extension app's colour and attribute
    /// settings, in the order PageSwitch.ColorArray lists them.
    /// The names themselves are not in the code, so each is left null until they are known.
    /// </summary>
    public static class AppDataExpandObj
    {
        public static readonly string AtKeyPublicRed;
        public static readonly string AtKeyPublicGreen;
        public static readonly string AtKeyPublicBlue;
        public static readonly string AtKeyAdividualRed;
        public static readonly string AtKeyAdividualGreen;
        public static readonly string AtKeyAdividualBlue;
        public static readonly string AtKeyIndividualToPublic;
        public static readonly string AtKeyBk1;
        public static readonly string AtKeyBk2;
        public static readonly string AtKeyBk3;
        public static readonly string AtKeyBk4;
        public static readonly string AtKeyBk5;
        public static readonly string AtKeyAsign;
        public static readonly string AtKeyAttribute;
        public static readonly string AtKeyLineRed;
        public static readonly string AtKeyLineGreen;
        public static readonly string AtKeyLineBlue;
        public static readonly string AtKeyNarrow;
    }
}
