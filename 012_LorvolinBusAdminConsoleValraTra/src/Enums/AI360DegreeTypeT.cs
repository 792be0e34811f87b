/*
 * Numeric codes for AI360 degree types: Defalut, FiveM and NineM.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums {
    public enum AI360DegreeTypeT {
        Defalut = 0,
        
        FiveM=1,
        
        NineM=2
    }
}
