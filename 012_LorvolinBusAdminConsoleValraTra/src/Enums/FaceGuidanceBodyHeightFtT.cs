/*
 * Offers 42 choices with decimal labels from "3.0" to "65.6". Common.Enum binds each one to its
 * member, its label text, a number and CameraTypeT.All_Camera. The members appear in ascending
 * label order, so the implicit underlying values, 0 to 41, rise with the label. Labels keep one
 * decimal place even for whole values such as "23.0", so they are fixed strings rather than
 * formatted numbers. The centimetre sibling has 38 members, so there is no pairing by position
 * between the two enums.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Member names spell the decimal point as "point", since '.' can't appear in an identifier.
    /// For example, FaceGuidanceBodyHeightFt_4point2 carries the label "4.2" and has underlying
    /// value 3.
    /// </summary>
    public enum FaceGuidanceBodyHeightFtT
    {
        /// <summary>
        /// This is the first member, with underlying value 0. The first argument must name the
        /// member the attribute sits on, as every line here does.
        /// </summary>
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_3point0, "3.0", 82703, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_3point0,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_3point5, "3.5", 82704, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_3point5,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_4point0, "4.0", 82705, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_4point0,
        /// <summary>
        /// From 4.0 to 7.0 the labels step unevenly, by 0.1 or 0.2 at a time, so no formula
        /// rebuilds them from the index.
        /// </summary>
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_4point2, "4.2", 82706, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_4point2,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_4point4, "4.4", 82707, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_4point4,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_4point5, "4.5", 82708, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_4point5,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_4point6, "4.6", 82709, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_4point6,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_4point8, "4.8", 82710, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_4point8,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_5point0, "5.0", 82711, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_5point0,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_5point2, "5.2", 82712, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_5point2,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_5point4, "5.4", 82713, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_5point4,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_5point5, "5.5", 82714, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_5point5,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_5point6, "5.6", 82715, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_5point6,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_5point8, "5.8", 82716, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_5point8,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_6point0, "6.0", 82717, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_6point0,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_6point2, "6.2", 82718, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_6point2,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_6point4, "6.4", 82719, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_6point4,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_6point5, "6.5", 82720, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_6point5,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_6point6, "6.6", 82721, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_6point6,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_6point8, "6.8", 82722, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_6point8,
        /// <summary>
        /// 6.9 sits between 6.8 and 7.0, one of the few 0.1 steps. A height added in order here
        /// would shift the underlying value of every member after it.
        /// </summary>
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_6point9, "6.9", 82723, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_6point9,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_7point0, "7.0", 82724, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_7point0,
        /// <summary>
        /// Past 7.0 the gaps widen and stop being round: 0.2 to 7.2, 0.3 to 7.5, 0.4 to 7.9, then
        /// as much as 1.7 by 11.5.
        /// </summary>
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_7point2, "7.2", 82725, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_7point2,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_7point5, "7.5", 82726, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_7point5,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_7point9, "7.9", 82727, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_7point9,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_8point2, "8.2", 82728, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_8point2,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_8point5, "8.5", 82729, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_8point5,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_9point2, "9.2", 82730, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_9point2,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_9point8, "9.8", 82731, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_9point8,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_11point5, "11.5", 82732, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_11point5,
        /// <summary>
        /// From 13.1 to 32.8 the labels rise by about 3.3 each, and from 39.3 on by about 6.6.
        /// </summary>
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_13point1, "13.1", 82733, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_13point1,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_16point4, "16.4", 82734, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_16point4,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_19point7, "19.7", 82735, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_19point7,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_23point0, "23.0", 82736, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_23point0,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_26point2, "26.2", 82737, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_26point2,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_29point5, "29.5", 82738, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_29point5,
        /// <summary>
        /// The third numbers run one apart from 82703 up to 82739 here. The next member resumes at
        /// 82749, so the third number can't be derived from the position.
        /// </summary>
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_32point8, "32.8", 82739, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_32point8,
        /// <summary>
        /// These last five members, 39.3 to 65.6, take the later run 82749 to 82753. Between the
        /// two runs, 82743 is used by FaceGuidanceStartWidthT and 82744 to 82748 by the centimetre
        /// list. No two members across these files share a third number.
        /// </summary>
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_39point3, "39.3", 82749, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_39point3,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_45point9, "45.9", 82750, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_45point9,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_52point5, "52.5", 82751, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_52point5,
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_59point0, "59.0", 82752, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_59point0,
        /// <summary>
        /// This is the last member, with underlying value 41 and the label "65.6".
        /// </summary>
        [Common.Enum(FaceGuidanceBodyHeightFtT.FaceGuidanceBodyHeightFt_65point6, "65.6", 82753, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightFt_65point6
    }
}
