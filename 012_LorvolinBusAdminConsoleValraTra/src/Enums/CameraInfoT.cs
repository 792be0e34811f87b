/*
 * Numbered keys for camera information fields, starting at one, not zero.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum CameraInfoT {
        NAME = 1,
        PRODUCT_NAME = 2,
        VERSION = 3,
        EXTAPP1 = 4,
        EXTAPP2 = 5,
        EXTAPP3 = 6,
        DESTINATION = 7
    }
}
