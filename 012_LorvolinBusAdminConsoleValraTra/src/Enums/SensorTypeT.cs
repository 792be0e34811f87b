/*
 * Names five sensor types, each with a Description attribute that carries its model text.
 */
using System.ComponentModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum SensorTypeT
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 matches no member.
        /// </summary>
        [Description("IMX334")]
        SENSOR_TYPE_1 = 1,
        [Description("IMX335")]
        SENSOR_TYPE_2 = 2,
        [Description("IMX462")]
        SENSOR_TYPE_3 = 3,
        [Description("IMX678")]
        SENSOR_TYPE_4 = 4,
        [Description("IMX715")]
        SENSOR_TYPE_5 = 5,
    }
}
