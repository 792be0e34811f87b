/*
 * Holds plain string fields describing an area's setting, object, mode, direction and direction
 * image.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    public class TableData
    {
        public string AreaSetting { get; set; }
        public string AreaObject { get; set; }
        public string AreaMode { get; set; }
        public string AreaDirection { get; set; }
        public string AreaDierctionImage { get; set; }
    }
}
