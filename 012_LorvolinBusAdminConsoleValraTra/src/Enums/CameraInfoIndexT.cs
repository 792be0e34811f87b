/*
 * Named integer indexes for camera information items.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum CameraInfoIndexT
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 matches no member.
        /// </summary>
        NAME = 1,
        PRODUCT_NAME = 2,
        VERSION = 3,
        EXTAPP1 = 4,
        EXTAPP2 = 5,
        EXTAPP3 = 6,
        EXTAPP4 = 7,
        EXTAPP5 = 8,
        DESTINATION = 9,
    }
}
