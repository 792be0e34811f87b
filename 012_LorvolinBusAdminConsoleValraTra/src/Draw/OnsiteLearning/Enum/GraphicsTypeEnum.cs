namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Enum
{
    /// <summary>
    /// ラベル種別
    /// </summary>
    public enum GraphicsTypeEnum
    {
        /// <summary>
        /// 無し
        /// </summary>
        Nothing = 0,

        /// <summary>
        /// 上半身
        /// </summary>
        Upshot = 1,

        /// <summary>
        /// 全身
        /// </summary>
        Body = 2,

        /// <summary>
        /// 自動二輪車
        /// </summary>
        Motorcycles = 3,

        /// <summary>
        /// 自動車
        /// </summary>
        Car = 4,

        /// <summary>
        /// ユーザ定義１
        /// </summary>
        NewLabel1 = 5,

        /// <summary>
        /// ユーザ定義２
        /// </summary>
        NewLabel2 = 6,

        /// <summary>
        /// ユーザ定義３
        /// </summary>
        NewLabel3 = 7,

        /// <summary>
        /// ユーザ定義４
        /// </summary>
        NewLabel4 = 8,

        /// <summary>
        /// ユーザ定義５
        /// </summary>
        NewLabel5 = 9,
        /// <summary>
        /// Names the code uses that the list above lacked (appended: no value above moves).
        /// </summary>
        Unknow,
    }
}
