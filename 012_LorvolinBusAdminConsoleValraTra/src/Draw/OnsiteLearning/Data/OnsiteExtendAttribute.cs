using System;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Data
{
    /// <summary>
    /// Names the camera request a property of OnsiteCgiJsonData is sent as.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class OnsiteExtendAttribute : Attribute
    {
        public CgiReqT CgiReq { get; private set; }

        public OnsiteExtendAttribute(CgiReqT cgiReq)
        {
            CgiReq = cgiReq;
        }
    }
}
