/*
 * Lists OSD character size choices, all linked to CgiReqT.OSDSIZE for every camera type. Two
 * choices are numeric strings and three are named sizes. The implicit integers run 0 to 4, so
 * OsdCharacterSize_50 is 0, not 50.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum OsdCharacterSizeT
    {
        [Enum(OsdCharacterSizeT.OsdCharacterSize_50, "50", GMessageCode.ID_61015, CameraTypeT.All_Camera, CgiReqT.OSDSIZE)]
        OsdCharacterSize_50,
        [Enum(OsdCharacterSizeT.OsdCharacterSize_75, "75", GMessageCode.ID_61016, CameraTypeT.All_Camera, CgiReqT.OSDSIZE)]
        OsdCharacterSize_75,
        [Enum(OsdCharacterSizeT.small, "small", GMessageCode.ID_61017, CameraTypeT.All_Camera, CgiReqT.OSDSIZE)]
        small,
        [Enum(OsdCharacterSizeT.middle, "middle", GMessageCode.ID_61018, CameraTypeT.All_Camera, CgiReqT.OSDSIZE)]
        middle,
        [Enum(OsdCharacterSizeT.large, "large", GMessageCode.ID_61019, CameraTypeT.All_Camera, CgiReqT.OSDSIZE)]
        large,
    }
}
