/*
 * Lists the alarm preset choices as an int enum with members 0 to 5. Each member carries an Enum
 * attribute holding the member itself, a display text equal to its name, a valueCgi number, a
 * bitwise-OR mask of CameraTypeT values and an array of CgiReqT requests. All six members name the
 * same seven requests: the three alarm terminals plus the VMD, SCD, Audio and CMD presets. They
 * therefore differ only in enum value, valueCgi and camera mask.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum AlarmPresetT
    {
        /// <summary>
        /// off is the value 0, so it is also what a field of this type holds before anything is
        /// assigned; its mask covers three camera types, Next_PT_Camera among them.
        /// </summary>
        [Enum(AlarmPresetT.off, displayText: "off", valueCgi: 60503, cameraType: CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera,
            new CgiReqT[] { CgiReqT.Alarm_Terminal_One, CgiReqT.Alarm_Terminal_Two, CgiReqT.Alarm_Terminal_Three, CgiReqT.Alarm_VMD_Pre,
                            CgiReqT.Alarm_SCD_Pre, CgiReqT.Alarm_Audio_Pre, CgiReqT.Alarm_CMD_Pre })]
        off = 0,
        /// <summary>
        /// patrol1 to patrol3 leave Next_PT_Camera out of their mask, unlike the other three
        /// members, and their valueCgi numbers run consecutively from 63945 to 63947.
        /// </summary>
        [Enum(AlarmPresetT.patrol1, displayText: "patrol1", valueCgi: 63945, cameraType: CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera,
            new CgiReqT[] { CgiReqT.Alarm_Terminal_One, CgiReqT.Alarm_Terminal_Two, CgiReqT.Alarm_Terminal_Three, CgiReqT.Alarm_VMD_Pre,
                            CgiReqT.Alarm_SCD_Pre, CgiReqT.Alarm_Audio_Pre, CgiReqT.Alarm_CMD_Pre })]
        patrol1 = 1,
        [Enum(AlarmPresetT.patrol2, displayText: "patrol2", valueCgi: 63946, cameraType: CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera,
            new CgiReqT[] { CgiReqT.Alarm_Terminal_One, CgiReqT.Alarm_Terminal_Two, CgiReqT.Alarm_Terminal_Three, CgiReqT.Alarm_VMD_Pre,
                            CgiReqT.Alarm_SCD_Pre, CgiReqT.Alarm_Audio_Pre, CgiReqT.Alarm_CMD_Pre })]
        patrol2 = 2,
        [Enum(AlarmPresetT.patrol3, displayText: "patrol3", valueCgi: 63947, cameraType: CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera,
            new CgiReqT[] { CgiReqT.Alarm_Terminal_One, CgiReqT.Alarm_Terminal_Two, CgiReqT.Alarm_Terminal_Three, CgiReqT.Alarm_VMD_Pre,
                            CgiReqT.Alarm_SCD_Pre, CgiReqT.Alarm_Audio_Pre, CgiReqT.Alarm_CMD_Pre })]
        patrol3 = 3,
        /// <summary>
        /// attrack and srcaddr put Next_PT_Camera back in the mask; their valueCgi numbers do not
        /// follow the enum order, so valueCgi cannot be worked out from the enum value here.
        /// </summary>
        [Enum(AlarmPresetT.attrack, displayText: "attrack", valueCgi: 60625, cameraType: CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera,
            new CgiReqT[] { CgiReqT.Alarm_Terminal_One, CgiReqT.Alarm_Terminal_Two, CgiReqT.Alarm_Terminal_Three, CgiReqT.Alarm_VMD_Pre,
                            CgiReqT.Alarm_SCD_Pre, CgiReqT.Alarm_Audio_Pre, CgiReqT.Alarm_CMD_Pre })]
        attrack = 4,
        [Enum(AlarmPresetT.srcaddr, displayText: "srcaddr", valueCgi: 60194, cameraType: CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera,
            new CgiReqT[] { CgiReqT.Alarm_Terminal_One, CgiReqT.Alarm_Terminal_Two, CgiReqT.Alarm_Terminal_Three, CgiReqT.Alarm_VMD_Pre,
                            CgiReqT.Alarm_SCD_Pre, CgiReqT.Alarm_Audio_Pre, CgiReqT.Alarm_CMD_Pre })]
        srcaddr = 5,
    }
}
