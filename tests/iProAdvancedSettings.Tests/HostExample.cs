// Example host (README): the host program is not in the repo. It hands iProAdvancedSettings.exe one
// camera as its first argument: UrlEncode(Base64(BinaryFormatter(IProConfigurationToolStartUpClass))).
using System;
using System.Diagnostics;
using System.Web;
using Lorvolin.Bus.AdminConsole.AcWpfControl;

namespace Lorvolin.Bus.AdminConsole.IProAdvancedSettings.Tests
{
    public static class HostExample
    {
        /// <summary>
        /// start-up argument of one camera
        /// </summary>
        public static string BuildStartUpArgument(IProConfigurationToolStartUpClass info)
        {
            return HttpUtility.UrlEncode(Convert.ToBase64String(SerializeHelper.SerializeToBinary(info)));
        }

        /// <summary>
        /// starts the settings program for the camera
        /// </summary>
        public static Process StartSettings(string exePath, IProConfigurationToolStartUpClass info)
        {
            return Process.Start(exePath, BuildStartUpArgument(info));
        }
    }
}
