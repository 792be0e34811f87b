/*
 * Lists fifteen display numbers from 56 to 84 for the CgiReqT Detect_area_percent_aivmd_human and
 * Set_area_percent_aivmd_human requests, limited to the AI_360Degree_Camera mask. The enum value
 * is a position from 0 to 14, and the name suffix and the display text carry the number. valueCgi
 * is 0 on every member, so that field does not tell members apart. The numbers rise with the enum
 * value but at uneven steps, so neither can be computed from the other.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum AreaPercentAivmdHumanIntT
    {
        /// <summary>
        /// Each attribute's first argument must name the member it sits on; if a block is copied to
        /// add a number and that argument is left unchanged, the data is paired with the wrong
        /// member.
        /// </summary>
        [Enum(AreaPercentAivmdHumanIntT.AreaPercentAivmdHumanInt_56, displayText: "56", valueCgi: 0, cameraType: CameraTypeT.AI_360Degree_Camera,
            new CgiReqT[] { CgiReqT.Detect_area_percent_aivmd_human, CgiReqT.Set_area_percent_aivmd_human })]
        AreaPercentAivmdHumanInt_56 = 0,
        /// <summary>
        /// The gaps vary: 56 to 61 is five, 61 to 64 is three, 64 to 66 is two and 66 to 67 is one.
        /// </summary>
        [Enum(AreaPercentAivmdHumanIntT.AreaPercentAivmdHumanInt_61, displayText: "61", valueCgi: 0, cameraType: CameraTypeT.AI_360Degree_Camera,
            new CgiReqT[] { CgiReqT.Detect_area_percent_aivmd_human, CgiReqT.Set_area_percent_aivmd_human })]
        AreaPercentAivmdHumanInt_61 = 1,
        [Enum(AreaPercentAivmdHumanIntT.AreaPercentAivmdHumanInt_64, displayText: "64", valueCgi: 0, cameraType: CameraTypeT.AI_360Degree_Camera,
            new CgiReqT[] { CgiReqT.Detect_area_percent_aivmd_human, CgiReqT.Set_area_percent_aivmd_human })]
        AreaPercentAivmdHumanInt_64 = 2,
        [Enum(AreaPercentAivmdHumanIntT.AreaPercentAivmdHumanInt_66, displayText: "66", valueCgi: 0, cameraType: CameraTypeT.AI_360Degree_Camera,
            new CgiReqT[] { CgiReqT.Detect_area_percent_aivmd_human, CgiReqT.Set_area_percent_aivmd_human })]
        AreaPercentAivmdHumanInt_66 = 3,
        [Enum(AreaPercentAivmdHumanIntT.AreaPercentAivmdHumanInt_67, displayText: "67", valueCgi: 0, cameraType: CameraTypeT.AI_360Degree_Camera,
            new CgiReqT[] { CgiReqT.Detect_area_percent_aivmd_human, CgiReqT.Set_area_percent_aivmd_human })]
        AreaPercentAivmdHumanInt_67 = 4,
        /// <summary>
        /// Here 69 has enum value 5, while in AreaPercentAivmdVehicleIntT the number 69 is value 2,
        /// so casting between the two enums by value pairs different numbers.
        /// </summary>
        [Enum(AreaPercentAivmdHumanIntT.AreaPercentAivmdHumanInt_69, displayText: "69", valueCgi: 0, cameraType: CameraTypeT.AI_360Degree_Camera,
            new CgiReqT[] { CgiReqT.Detect_area_percent_aivmd_human, CgiReqT.Set_area_percent_aivmd_human })]
        AreaPercentAivmdHumanInt_69 = 5,
        [Enum(AreaPercentAivmdHumanIntT.AreaPercentAivmdHumanInt_70, displayText: "70", valueCgi: 0, cameraType: CameraTypeT.AI_360Degree_Camera,
            new CgiReqT[] { CgiReqT.Detect_area_percent_aivmd_human, CgiReqT.Set_area_percent_aivmd_human })]
        AreaPercentAivmdHumanInt_70 = 6,
        [Enum(AreaPercentAivmdHumanIntT.AreaPercentAivmdHumanInt_71, displayText: "71", valueCgi: 0, cameraType: CameraTypeT.AI_360Degree_Camera,
            new CgiReqT[] { CgiReqT.Detect_area_percent_aivmd_human, CgiReqT.Set_area_percent_aivmd_human })]
        AreaPercentAivmdHumanInt_71 = 7,
        /// <summary>
        /// From 69 to 72, the numbers step by one at enum values 5 to 8.
        /// </summary>
        [Enum(AreaPercentAivmdHumanIntT.AreaPercentAivmdHumanInt_72, displayText: "72", valueCgi: 0, cameraType: CameraTypeT.AI_360Degree_Camera,
            new CgiReqT[] { CgiReqT.Detect_area_percent_aivmd_human, CgiReqT.Set_area_percent_aivmd_human })]
        AreaPercentAivmdHumanInt_72 = 8,
        [Enum(AreaPercentAivmdHumanIntT.AreaPercentAivmdHumanInt_74, displayText: "74", valueCgi: 0, cameraType: CameraTypeT.AI_360Degree_Camera,
            new CgiReqT[] { CgiReqT.Detect_area_percent_aivmd_human, CgiReqT.Set_area_percent_aivmd_human })]
        AreaPercentAivmdHumanInt_74 = 9,
        [Enum(AreaPercentAivmdHumanIntT.AreaPercentAivmdHumanInt_75, displayText: "75", valueCgi: 0, cameraType: CameraTypeT.AI_360Degree_Camera,
            new CgiReqT[] { CgiReqT.Detect_area_percent_aivmd_human, CgiReqT.Set_area_percent_aivmd_human })]
        AreaPercentAivmdHumanInt_75 = 10,
        [Enum(AreaPercentAivmdHumanIntT.AreaPercentAivmdHumanInt_77, displayText: "77", valueCgi: 0, cameraType: CameraTypeT.AI_360Degree_Camera,
            new CgiReqT[] { CgiReqT.Detect_area_percent_aivmd_human, CgiReqT.Set_area_percent_aivmd_human })]
        AreaPercentAivmdHumanInt_77 = 11,
        /// <summary>
        /// 80 at value 12 follows 77 at 11 after a gap of three, with 81 next at 13.
        /// </summary>
        [Enum(AreaPercentAivmdHumanIntT.AreaPercentAivmdHumanInt_80, displayText: "80", valueCgi: 0, cameraType: CameraTypeT.AI_360Degree_Camera,
            new CgiReqT[] { CgiReqT.Detect_area_percent_aivmd_human, CgiReqT.Set_area_percent_aivmd_human })]
        AreaPercentAivmdHumanInt_80 = 12,
        [Enum(AreaPercentAivmdHumanIntT.AreaPercentAivmdHumanInt_81, displayText: "81", valueCgi: 0, cameraType: CameraTypeT.AI_360Degree_Camera,
            new CgiReqT[] { CgiReqT.Detect_area_percent_aivmd_human, CgiReqT.Set_area_percent_aivmd_human })]
        AreaPercentAivmdHumanInt_81 = 13,
        /// <summary>
        /// 84 is the largest number and 14 the last value. Because the numbers rise with the enum
        /// value, putting a new number between two others means raising every later value by one to
        /// keep that order.
        /// </summary>
        [Enum(AreaPercentAivmdHumanIntT.AreaPercentAivmdHumanInt_84, displayText: "84", valueCgi: 0, cameraType: CameraTypeT.AI_360Degree_Camera,
            new CgiReqT[] { CgiReqT.Detect_area_percent_aivmd_human, CgiReqT.Set_area_percent_aivmd_human })]
        AreaPercentAivmdHumanInt_84 = 14,
    }
}
