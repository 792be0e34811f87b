namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Positions in a per-CgiReq result array (object[]) that TabControlBehavior reads: the response code
    /// and the packet error flag. The array's layout is not in the code (nothing fills the result
    /// dictionary yet), so both are distinct negative numbers (no position) until known.
    /// </summary>
    public enum KeyResponseT
    {
        cgi_response_code = -1,
        pkt_err = -2,
    }
}
