namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// The "check against NTP" value of the time setting (Set_time). Its number is not in the code, so it is -1 (matches no value) until known.
    /// </summary>
    public enum STimeChkNtpT
    {
        ChkNtp = -1,
    }
}
