/*
 * Carries public connection fields for a device; all but ip start with defaults, so ip stays null
 * until assigned.
 */
namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Api
{
    public class OnvifExtensionsWapperParams
    {
        public int deviceType = 2;
        public string ip;
        public string password = "<device-password>";
        public int port = 80;
        public string userName = "admin";
    }
}
