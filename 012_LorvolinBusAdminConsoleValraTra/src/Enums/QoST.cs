/*
 * Defines MQTT QoS levels 0, 1 and 2 for all camera types. Each Enum attribute carries the level
 * as a string and the same fourteen requests, from MQTT_Terminal1_QoS through
 * StatusChangeDet_Mqtt_qos_alarm, covering terminal, VMD, audio, command, AT, AI_VMD, occupancy
 * detection, CommonSet and status-change settings.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum QoST
    {
        /// <summary>
        /// The three request lists match in content and order. A request added to one member must
        /// also be added to the other two, or that request would list only some of the levels.
        /// </summary>
        [Enum(QoST.QoS_0, "0", 64116, CameraTypeT.All_Camera, new CgiReqT[]
            {
                CgiReqT.MQTT_Terminal1_QoS,
                CgiReqT.MQTT_Terminal2_QoS,
                CgiReqT.MQTT_Terminal3_QoS,
                CgiReqT.MQTT_VMD_QOS,
                CgiReqT.MQTT_Audio_QoS,
                CgiReqT.MQTT_Command_QoS,
                CgiReqT.MQTT_AT_QOS,
                CgiReqT.AI_VMD_Mqtt_qos_alarm,
                CgiReqT.Occupancy_Detection_Mqtt_qos,
                CgiReqT.Occupancy_Detection_qos_alarm,
                CgiReqT.CommonSet_Mqtt_qos,
                CgiReqT.CommonSet_Mqtt_qos_alarm,
                CgiReqT.AI_VMD_Count_Mqtt_qos,
                CgiReqT.StatusChangeDet_Mqtt_qos_alarm,
            })]
        QoS_0,
        [Enum(QoST.QoS_1, "1", 64117, CameraTypeT.All_Camera, new CgiReqT[]
            {
                CgiReqT.MQTT_Terminal1_QoS,
                CgiReqT.MQTT_Terminal2_QoS,
                CgiReqT.MQTT_Terminal3_QoS,
                CgiReqT.MQTT_VMD_QOS,
                CgiReqT.MQTT_Audio_QoS,
                CgiReqT.MQTT_Command_QoS,
                CgiReqT.MQTT_AT_QOS,
                CgiReqT.AI_VMD_Mqtt_qos_alarm,
                CgiReqT.Occupancy_Detection_Mqtt_qos,
                CgiReqT.Occupancy_Detection_qos_alarm,
                CgiReqT.CommonSet_Mqtt_qos,
                CgiReqT.CommonSet_Mqtt_qos_alarm,
                CgiReqT.AI_VMD_Count_Mqtt_qos,
                CgiReqT.StatusChangeDet_Mqtt_qos_alarm,
            })]
        QoS_1,
        /// <summary>
        /// Member integers equal the level they name (QoS_0 is 0, QoS_2 is 2) only because the
        /// members are declared in that order; reordering them breaks that match.
        /// </summary>
        [Enum(QoST.QoS_2, "2", 64118, CameraTypeT.All_Camera, new CgiReqT[]
            {
                CgiReqT.MQTT_Terminal1_QoS,
                CgiReqT.MQTT_Terminal2_QoS,
                CgiReqT.MQTT_Terminal3_QoS,
                CgiReqT.MQTT_VMD_QOS,
                CgiReqT.MQTT_Audio_QoS,
                CgiReqT.MQTT_Command_QoS,
                CgiReqT.MQTT_AT_QOS,
                CgiReqT.AI_VMD_Mqtt_qos_alarm,
                CgiReqT.Occupancy_Detection_Mqtt_qos,
                CgiReqT.Occupancy_Detection_qos_alarm,
                CgiReqT.CommonSet_Mqtt_qos,
                CgiReqT.CommonSet_Mqtt_qos_alarm,
                CgiReqT.AI_VMD_Count_Mqtt_qos,
                CgiReqT.StatusChangeDet_Mqtt_qos_alarm,
            })]
        QoS_2,
    }
}
