namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>Constants shared by the admin console parts.</summary>
    public static class CommonConst
    {
        /// <summary>Underscore.</summary>
        public const string STR_UNDERBAR = "_";

        /// <summary>Space.</summary>
        public const string STR_SPACE = " ";

        /// <summary>
        /// Font size types of OptionDataClass.FontSizeType (0=大きめ, 1=標準(大), 2=標準(小)).
        /// </summary>
        public static class FontSizeType
        {
            public const int BIG = 0;
            public const int NORMAL = 1;
            public const int SMALL = 2;
        }
    }
}
