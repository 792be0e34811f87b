/*
 * Lists five modes for the atmode request, from off to patrol, with each string equal to its
 * member name. Every member is limited to the Next_PTZ, MultiPTZ_PTZ and Next_PT camera types,
 * joined by bitwise OR.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum AtModeT
    {
        /// <summary>
        /// The number 60503 on off also appears on the first member of AtrminT, Atrmin2T and
        /// Atrmin3T. The other four members here use 60625 and 60631 to 60633.
        /// </summary>
        [Enum(AtModeT.off, "off", 60503, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera,
                                         CgiReqT.atmode)]
        off = 0,
        [Enum(AtModeT.attrack, "attrack", 60625, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera,
                                                 CgiReqT.atmode)]
        attrack = 1,
        [Enum(AtModeT.atpan, "atpan", 60631, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera,
                                             CgiReqT.atmode)]
        atpan = 2,
        [Enum(AtModeT.seq, "seq", 60632, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera,
                                         CgiReqT.atmode)]
        seq = 3,
        [Enum(AtModeT.patrol, "patrol", 60633, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera,
                                               CgiReqT.atmode)]
        patrol = 4
    }
}
