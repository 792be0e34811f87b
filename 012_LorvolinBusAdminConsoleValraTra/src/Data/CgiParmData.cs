/*
 * Pairs a request code with its string value. The parameterless constructor defaults the code to
 * Set_sl and the value to an empty string.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    public class CgiParmData
    {
        public CgiReqT CgiReq { get; set; }
        public string Value { get; set; }

        public CgiParmData(CgiReqT cgiReq, string value)
        {
            CgiReq = cgiReq;
            Value = value;
        }

        public CgiParmData()
        {
            CgiReq = CgiReqT.Set_sl;
            Value = string.Empty;
        }
    }
}
