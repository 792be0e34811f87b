/*
 * Three choices for Snmp_ver with tokens equal to their names; v1_v2_v3 is its own value 2, not
 * v1_v2 OR-ed with v3, which would give 1.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum SnmpVerT
    {
        [Enum(SnmpVerT.v1_v2, "v1_v2", ConstMessages.ID_63804, CameraTypeT.All_Camera, CgiReqT.Snmp_ver)]
        v1_v2,
        [Enum(SnmpVerT.v3, "v3", ConstMessages.ID_63805, CameraTypeT.All_Camera, CgiReqT.Snmp_ver)]
        v3,
        [Enum(SnmpVerT.v1_v2_v3, "v1_v2_v3", ConstMessages.ID_63806, CameraTypeT.All_Camera, CgiReqT.Snmp_ver)]
        v1_v2_v3,
    }
}
