/*
 * Numeric codes for AI camera types, with Defalut as zero.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums {
    public enum AICameraTypeT {
        Defalut = 0,
        FullHD = 1,
        FourK = 2,
        FiveM =3
    }
}
