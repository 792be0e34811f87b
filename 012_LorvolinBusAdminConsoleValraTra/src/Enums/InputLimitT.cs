using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Input Limit status
    /// </summary>
    public enum InputLimitT
    {
        /// <summary>
        /// Ok
        /// </summary>
        [BaseEnum(LanguageResourceID.CAA0526)]
        OK = 0,

        /// <summary>
        /// Temp OK
        /// </summary>
        [BaseEnum(LanguageResourceID.CAA0526)]
        TempOK,

        /// <summary>
        /// Input Wrong
        /// </summary>
        [BaseEnum(LanguageResourceID.CAA0534)]
        InputWrong,

        /// <summary>
        /// Input Even
        /// </summary>
        [BaseEnum(LanguageResourceID.CAA0540)]
        InputEven,

        /// <summary>
        /// IP Error
        /// </summary>
        [BaseEnum(LanguageResourceID.CAA0541)]
        IpError,

        /// <summary>
        /// Port Error
        /// </summary>
        [BaseEnum(LanguageResourceID.CAA0542)]
        PortError,

        /// <summary>
        /// PortExist
        /// </summary>
        [BaseEnum(LanguageResourceID.CAA0543)]
        PortExist,

        /// <summary>
        /// NeedInput0
        /// </summary>
        [BaseEnum(LanguageResourceID.CAA0544)]
        NeedInput0,

        /// <summary>
        /// PasswordLess
        /// </summary>
        [BaseEnum(LanguageResourceID.CAA0525)]
        PasswordLess,

        /// <summary>
        /// PasswordMore
        /// </summary>
        [BaseEnum(LanguageResourceID.CAA0524)]
        PasswordMore,

        /// <summary>
        /// PasswordSafe
        /// </summary>
        [BaseEnum(LanguageResourceID.CAA0526)]
        PasswordSafe,

        /// <summary>
        /// SameToUserName
        /// </summary>
        [BaseEnum(LanguageResourceID.CAA0527)]
        SameToUserName,

        /// <summary>
        /// DiffrencePassword
        /// </summary>
        [BaseEnum(LanguageResourceID.CAA0528)]
        DiffrencePassword,

    }
}
