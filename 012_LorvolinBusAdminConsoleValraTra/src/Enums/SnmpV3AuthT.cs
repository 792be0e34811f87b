/*
 * Two choices for setdata_Auth_method on All_Camera; sha_1 carries the token "sha-1" because an
 * identifier cannot hold a hyphen.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum SnmpV3AuthT
    {
        [Enum(SnmpV3AuthT.md5, "md5", ConstMessages.ID_63815, CameraTypeT.All_Camera, CgiReqT.setdata_Auth_method)]
        md5,
        [Enum(SnmpV3AuthT.sha_1, "sha-1", ConstMessages.ID_63816, CameraTypeT.All_Camera, CgiReqT.setdata_Auth_method)]
        sha_1,
    }
}
