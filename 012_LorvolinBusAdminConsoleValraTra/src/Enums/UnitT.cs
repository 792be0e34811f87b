/*
 * Lists two unit settings, "0" and "1", both tied to CgiReqT.use_inch_as_unit and
 * CgiReqT.AI_VMDDetail_use_inch_as_unit, with non-adjacent numbers 80402 and 80425.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{

    /// <summary>
    /// Unit
    /// </summary>
    public enum UnitT
    {
        [Enum(UnitT.Unit_0, "0", 80402, CameraTypeT.All_Camera, CgiReqT.use_inch_as_unit, CgiReqT.AI_VMDDetail_use_inch_as_unit)]
        Unit_0 = 0,

        [Enum(UnitT.Unit_1, "1", 80425, CameraTypeT.All_Camera, CgiReqT.use_inch_as_unit, CgiReqT.AI_VMDDetail_use_inch_as_unit)]
        Unit_1 = 1,

    }
}
