/*
 * Two detection types whose explicit values 1 and 2 match their attribute strings, for all
 * cameras.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum DetectionTypeT
    {
        [Common.Enum("1", 80206, CameraTypeT.All_Camera)]
        DetectionType1 = 1,
        [Common.Enum("2", 80207, CameraTypeT.All_Camera)]
        DetectionType2 = 2
    }
}
