using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// One bit per area group, for 16 groups in the low 16 bits. Groups combine with bitwise OR;
    /// for example AreaGroup1 | AreaGroup3 is 5. There is no member for 0, so an empty selection
    /// has no name.
    /// </summary>
    [Flags]
    public enum AreaGroupT
    {
        AreaGroup1 = 1,
        AreaGroup2 = 2,
        AreaGroup3 = 4,
        AreaGroup4 = 8,
        AreaGroup5 = 16,
        AreaGroup6 = 32,
        AreaGroup7 = 64,
        AreaGroup8 = 128,
        AreaGroup9 = 256,
        AreaGroup10 = 512,
        AreaGroup11 = 1024,
        AreaGroup12 = 2048,
        AreaGroup13 = 4096,
        AreaGroup14 = 8192,
        AreaGroup15 = 16384,
        AreaGroup16 = 32768,
        /// <summary>
        /// Names the code uses that the list above lacked (appended: no value above moves).
        /// </summary>
        Unused,
    }
}
