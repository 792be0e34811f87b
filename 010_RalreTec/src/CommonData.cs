/*
 * Language codes that ProcessStarter passes in the tool's /language switch.
 */
namespace RalreTec
{
    class CommonData
    {
        public const string ConfigForGenetec_J = "J";
        public const string ConfigForGenetec_P = "P";
        public const string ConfigForGenetec_G = "G";

    }
}
