/*
 * Offers internal or external for the Audio_Mic request on AI_360Degree_Camera and Next_PT_Camera.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum AudioMicT
    {
        /// <summary>
        /// The member name Internal is capitalized but its string is lowercase "internal", so,
        /// unlike external, its name and string differ in case.
        /// </summary>
        [Enum(AudioMicT.Internal, "internal", 62674, CameraTypeT.AI_360Degree_Camera | CameraTypeT.Next_PT_Camera, CgiReqT.Audio_Mic)]
        Internal = 0,
        [Enum(AudioMicT.external, "external", 62676, CameraTypeT.AI_360Degree_Camera | CameraTypeT.Next_PT_Camera, CgiReqT.Audio_Mic)]
        external = 1
    }
}
