/*
 * Lists thirteen display numbers from 64 to 92, at enum values 0 to 12, for the CgiReqT
 * Detect_area_percent_aivmd_vehicle and Set_area_percent_aivmd_vehicle requests on the
 * AI_360Degree_Camera mask. It has the same shape as AreaPercentAivmdHumanIntT: valueCgi is 0 on
 * every member, the name suffix matches the display text, and the numbers rise with the value at
 * uneven steps.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum AreaPercentAivmdVehicleIntT
    {
        /// <summary>
        /// 64 is the lowest number here, while AreaPercentAivmdHumanIntT starts at 56; each enum
        /// uses value 0 for its own first number.
        /// </summary>
        [Enum(AreaPercentAivmdVehicleIntT.AreaPercentAivmdVehicleInt_64, displayText: "64", valueCgi: 0, cameraType: CameraTypeT.AI_360Degree_Camera,
            new CgiReqT[] { CgiReqT.Detect_area_percent_aivmd_vehicle, CgiReqT.Set_area_percent_aivmd_vehicle })]
        AreaPercentAivmdVehicleInt_64 = 0,
        [Enum(AreaPercentAivmdVehicleIntT.AreaPercentAivmdVehicleInt_67, displayText: "67", valueCgi: 0, cameraType: CameraTypeT.AI_360Degree_Camera,
            new CgiReqT[] { CgiReqT.Detect_area_percent_aivmd_vehicle, CgiReqT.Set_area_percent_aivmd_vehicle })]
        AreaPercentAivmdVehicleInt_67 = 1,
        [Enum(AreaPercentAivmdVehicleIntT.AreaPercentAivmdVehicleInt_69, displayText: "69", valueCgi: 0, cameraType: CameraTypeT.AI_360Degree_Camera,
            new CgiReqT[] { CgiReqT.Detect_area_percent_aivmd_vehicle, CgiReqT.Set_area_percent_aivmd_vehicle })]
        AreaPercentAivmdVehicleInt_69 = 2,
        [Enum(AreaPercentAivmdVehicleIntT.AreaPercentAivmdVehicleInt_71, displayText: "71", valueCgi: 0, cameraType: CameraTypeT.AI_360Degree_Camera,
            new CgiReqT[] { CgiReqT.Detect_area_percent_aivmd_vehicle, CgiReqT.Set_area_percent_aivmd_vehicle })]
        AreaPercentAivmdVehicleInt_71 = 3,
        /// <summary>
        /// The step from 71 to 78 is seven, the widest in this list, so 78 sits at value 4 only.
        /// </summary>
        [Enum(AreaPercentAivmdVehicleIntT.AreaPercentAivmdVehicleInt_78, displayText: "78", valueCgi: 0, cameraType: CameraTypeT.AI_360Degree_Camera,
            new CgiReqT[] { CgiReqT.Detect_area_percent_aivmd_vehicle, CgiReqT.Set_area_percent_aivmd_vehicle })]
        AreaPercentAivmdVehicleInt_78 = 4,
        /// <summary>
        /// 80 is value 5 here and value 12 in AreaPercentAivmdHumanIntT, so the same display number
        /// maps to different enum values in the two enums.
        /// </summary>
        [Enum(AreaPercentAivmdVehicleIntT.AreaPercentAivmdVehicleInt_80, displayText: "80", valueCgi: 0, cameraType: CameraTypeT.AI_360Degree_Camera,
            new CgiReqT[] { CgiReqT.Detect_area_percent_aivmd_vehicle, CgiReqT.Set_area_percent_aivmd_vehicle })]
        AreaPercentAivmdVehicleInt_80 = 5,
        [Enum(AreaPercentAivmdVehicleIntT.AreaPercentAivmdVehicleInt_83, displayText: "83", valueCgi: 0, cameraType: CameraTypeT.AI_360Degree_Camera,
            new CgiReqT[] { CgiReqT.Detect_area_percent_aivmd_vehicle, CgiReqT.Set_area_percent_aivmd_vehicle })]
        AreaPercentAivmdVehicleInt_83 = 6,
        /// <summary>
        /// From 85 to 87, the numbers step by one at values 7 to 9; 89 and 90 then follow at 10 and
        /// 11.
        /// </summary>
        [Enum(AreaPercentAivmdVehicleIntT.AreaPercentAivmdVehicleInt_85, displayText: "85", valueCgi: 0, cameraType: CameraTypeT.AI_360Degree_Camera,
            new CgiReqT[] { CgiReqT.Detect_area_percent_aivmd_vehicle, CgiReqT.Set_area_percent_aivmd_vehicle })]
        AreaPercentAivmdVehicleInt_85 = 7,
        [Enum(AreaPercentAivmdVehicleIntT.AreaPercentAivmdVehicleInt_86, displayText: "86", valueCgi: 0, cameraType: CameraTypeT.AI_360Degree_Camera,
            new CgiReqT[] { CgiReqT.Detect_area_percent_aivmd_vehicle, CgiReqT.Set_area_percent_aivmd_vehicle })]
        AreaPercentAivmdVehicleInt_86 = 8,
        [Enum(AreaPercentAivmdVehicleIntT.AreaPercentAivmdVehicleInt_87, displayText: "87", valueCgi: 0, cameraType: CameraTypeT.AI_360Degree_Camera,
            new CgiReqT[] { CgiReqT.Detect_area_percent_aivmd_vehicle, CgiReqT.Set_area_percent_aivmd_vehicle })]
        AreaPercentAivmdVehicleInt_87 = 9,
        [Enum(AreaPercentAivmdVehicleIntT.AreaPercentAivmdVehicleInt_89, displayText: "89", valueCgi: 0, cameraType: CameraTypeT.AI_360Degree_Camera,
            new CgiReqT[] { CgiReqT.Detect_area_percent_aivmd_vehicle, CgiReqT.Set_area_percent_aivmd_vehicle })]
        AreaPercentAivmdVehicleInt_89 = 10,
        [Enum(AreaPercentAivmdVehicleIntT.AreaPercentAivmdVehicleInt_90, displayText: "90", valueCgi: 0, cameraType: CameraTypeT.AI_360Degree_Camera,
            new CgiReqT[] { CgiReqT.Detect_area_percent_aivmd_vehicle, CgiReqT.Set_area_percent_aivmd_vehicle })]
        AreaPercentAivmdVehicleInt_90 = 11,
        /// <summary>
        /// 92 at value 12 is the top. A higher number can be appended at 13 with the same attribute
        /// pattern, but a number inside the range shifts every later value.
        /// </summary>
        [Enum(AreaPercentAivmdVehicleIntT.AreaPercentAivmdVehicleInt_92, displayText: "92", valueCgi: 0, cameraType: CameraTypeT.AI_360Degree_Camera,
            new CgiReqT[] { CgiReqT.Detect_area_percent_aivmd_vehicle, CgiReqT.Set_area_percent_aivmd_vehicle })]
        AreaPercentAivmdVehicleInt_92 = 12,
    }
}
