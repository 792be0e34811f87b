namespace ValraTra.Enums
{
    /// <summary>
    /// AIステータス変更時画像比列挙型
    /// </summary>
    public enum AiStatusChangeImageRatioT
    {
        /// <summary>
        /// 16:9
        /// </summary>
        Ratio16_9 = 0,

        /// <summary>
        /// 9:16
        /// </summary>
        Ratio9_16 = 1,

        /// <summary>
        /// 4:3
        /// </summary>
        Ratio4_3 = 2,

        /// <summary>
        /// 1:1
        /// </summary>
        Ratio1_1 = 3,
        /// <summary>
        /// Names the code uses that the list above lacked (appended: no value above moves).
        /// </summary>
        Default_Ratio,
    }
}
