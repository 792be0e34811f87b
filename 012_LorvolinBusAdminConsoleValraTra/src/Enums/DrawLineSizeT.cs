namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 描画線の太さ
    /// </summary>
    public enum DrawLineSizeT
    {
        /// <summary>
        /// 1
        /// </summary>
        Size_NumberOne = 1,
        /// <summary>
        /// 2
        /// </summary>
        Size_NumberTwo = 2,
        /// <summary>
        /// 3
        /// </summary>
        Size_NumberThree = 3,
        /// <summary>
        /// 4
        /// </summary>
        Size_NumberFour = 4,
        /// <summary>
        /// 5
        /// </summary>
        Size_NumberFive = 5,
    }
}
