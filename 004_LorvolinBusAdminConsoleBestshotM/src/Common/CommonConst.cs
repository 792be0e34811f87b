namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Common
{
    /// <summary>
    /// 共通定数
    /// </summary>
    public static class CommonConst
    {
        /// <summary>
        /// OptionDataClass.FontSizeType の値（0:小、1:中、2:大）
        /// </summary>
        public static class FontSizeType
        {
            public const int SMALL = 0;
            public const int NORMAL = 1;
            public const int BIG = 2;
        }
    }
}
