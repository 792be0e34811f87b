/*
 * Fixed three-digit version strings for the system and several XML formats; because they are
 * const, they are copied into referencing code at compile time.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    public class SystemInfo
    {
        public const string StrValraTraSYSVersion = "006";
        public const string StrValraTraXMLVersion = "001";
        public const string StrSceneFileXMLVersion = "007";
        public const string StrCalculateAngleXMLVersion = "003";
        public const string StrBestImageAdjustXMLVersion = "002";
        public const string StrFaceCameraTypeInfoXMLVersion = "001";
    }
}
