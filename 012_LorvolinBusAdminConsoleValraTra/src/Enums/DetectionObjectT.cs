/*
 * Two detection objects, human "0" and vehicle "1", with codes 80001 and 80003, for all cameras.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum DetectionObjectT
    {
        [Common.Enum("0", 80001, CameraTypeT.All_Camera)]
        DetectionObject_Human,
        [Common.Enum("1", 80003, CameraTypeT.All_Camera)]
        DetectionObject_Vehicle
    }
}
