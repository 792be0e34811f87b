/*
 * Defines a fixed list of choices as an integer-backed enum, where each member's Enum attribute
 * carries a string from "56" to "84", the number 0, the camera type AI_360Degree_Camera and the
 * two requests Detect_area_percent_areacnt and Set_area_percent_areacnt. A member's integer value
 * is its position in the list, not the number in its string. Code that needs "70" must therefore
 * read the attribute string, while a cast only yields the ordinal.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;


namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Members are numbered 0 to 14 with no gaps, in ascending order of their strings. Inserting a
    /// value in the middle shifts the integer of every later member.
    /// </summary>
    public enum AreaPercentAreacntIntT
    {
        /// <summary>
        /// The first attribute argument repeats the member it decorates, so a copied entry needs
        /// both the argument and the member name changed together. The requests here are passed as
        /// an explicit CgiReqT array, while the other files list them one by one.
        /// </summary>
        [Enum(AreaPercentAreacntIntT.AreaPercentAreacntInt_56, "56", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.Detect_area_percent_areacnt, CgiReqT.Set_area_percent_areacnt })]
        AreaPercentAreacntInt_56 = 0,
        [Enum(AreaPercentAreacntIntT.AreaPercentAreacntInt_61, "61", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.Detect_area_percent_areacnt, CgiReqT.Set_area_percent_areacnt })]
        AreaPercentAreacntInt_61 = 1,
        [Enum(AreaPercentAreacntIntT.AreaPercentAreacntInt_64, "64", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.Detect_area_percent_areacnt, CgiReqT.Set_area_percent_areacnt })]
        AreaPercentAreacntInt_64 = 2,
        [Enum(AreaPercentAreacntIntT.AreaPercentAreacntInt_66, "66", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.Detect_area_percent_areacnt, CgiReqT.Set_area_percent_areacnt })]
        AreaPercentAreacntInt_66 = 3,
        [Enum(AreaPercentAreacntIntT.AreaPercentAreacntInt_67, "67", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.Detect_area_percent_areacnt, CgiReqT.Set_area_percent_areacnt })]
        AreaPercentAreacntInt_67 = 4,
        [Enum(AreaPercentAreacntIntT.AreaPercentAreacntInt_69, "69", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.Detect_area_percent_areacnt, CgiReqT.Set_area_percent_areacnt })]
        AreaPercentAreacntInt_69 = 5,
        [Enum(AreaPercentAreacntIntT.AreaPercentAreacntInt_70, "70", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.Detect_area_percent_areacnt, CgiReqT.Set_area_percent_areacnt })]
        AreaPercentAreacntInt_70 = 6,
        [Enum(AreaPercentAreacntIntT.AreaPercentAreacntInt_71, "71", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.Detect_area_percent_areacnt, CgiReqT.Set_area_percent_areacnt })]
        AreaPercentAreacntInt_71 = 7,
        [Enum(AreaPercentAreacntIntT.AreaPercentAreacntInt_72, "72", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.Detect_area_percent_areacnt, CgiReqT.Set_area_percent_areacnt })]
        AreaPercentAreacntInt_72 = 8,
        /// <summary>
        /// This shows the gap between name and value: AreaPercentAreacntInt_74 carries the string
        /// "74" but has the integer 9, because it is the tenth entry.
        /// </summary>
        [Enum(AreaPercentAreacntIntT.AreaPercentAreacntInt_74, "74", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.Detect_area_percent_areacnt, CgiReqT.Set_area_percent_areacnt })]
        AreaPercentAreacntInt_74 = 9,
        [Enum(AreaPercentAreacntIntT.AreaPercentAreacntInt_75, "75", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.Detect_area_percent_areacnt, CgiReqT.Set_area_percent_areacnt })]
        AreaPercentAreacntInt_75 = 10,
        [Enum(AreaPercentAreacntIntT.AreaPercentAreacntInt_77, "77", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.Detect_area_percent_areacnt, CgiReqT.Set_area_percent_areacnt })]
        AreaPercentAreacntInt_77 = 11,
        [Enum(AreaPercentAreacntIntT.AreaPercentAreacntInt_80, "80", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.Detect_area_percent_areacnt, CgiReqT.Set_area_percent_areacnt })]
        AreaPercentAreacntInt_80 = 12,
        [Enum(AreaPercentAreacntIntT.AreaPercentAreacntInt_81, "81", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.Detect_area_percent_areacnt, CgiReqT.Set_area_percent_areacnt })]
        AreaPercentAreacntInt_81 = 13,
        /// <summary>
        /// The last member, at 14, holds the highest string, "84". The strings skip values such as
        /// 57 to 60, 62 and 63, so only the listed numbers can be expressed by this type.
        /// </summary>
        [Enum(AreaPercentAreacntIntT.AreaPercentAreacntInt_84, "84", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.Detect_area_percent_areacnt, CgiReqT.Set_area_percent_areacnt })]
        AreaPercentAreacntInt_84 = 14
    }
}
