namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 使用約款へ同意しているかどうか
    /// </summary>
    public enum DrawServiceCertificateT
    {
        /// <summary>
        /// 同意が取れていない
        /// </summary>
        Certificate_Chk_OFF = 0,
        /// <summary>
        /// 同意が取れている
        /// </summary>
        Certificate_Chk_ON = 1,
    }
}
