namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// エラー処理アプリケーション番号enum.
    /// </summary>
    public enum ExtAppNoT
    {
        /// <summary>
        /// 未定義
        /// </summary>
        ExtAppNoErr = -1,
        /// <summary>
        /// IDCS like application torigger data number
        /// </summary>
        ExtAppNo1, 
        
        /// <summary>
        /// IDCS like application torigger data number
        /// </summary>
        ExtAppNo2,

        /// <summary>
        /// IDCS like application torigger data number
        /// </summary>
        ExtAppNo3,

        /// <summary>
        /// IDCS like application torigger data number
        /// </summary>
        ExtAppNo4,

        /// <summary>
        /// IDCS like application torigger data number
        /// </summary>
        ExtAppNo5,

        /// <summary>
        /// IDCS like application torigger data number
        /// </summary>
        ExtAppNo6,

        /// <summary>
        /// IDCS like application torigger data number
        /// </summary>
        ExtAppNo7,

        /// <summary>
        /// IDCS like application torigger data number
        /// </summary>
        ExtAppNo8,

        /// <summary>
        /// IDCS like application torigger data number
        /// </summary>
        ExtAppNo9,
    }
}
