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
        /// the camera stand-in (stubs/Camera) on this machine, as a Next_S camera with firmware 1.40
        /// (the series' SMTP-password version); the program takes its default options
        /// </summary>
        public static IProConfigurationToolStartUpClass StandInCamera(int port, string userName, string password)
        {
            return new IProConfigurationToolStartUpClass
            {
                IpAddress = "127.0.0.1",
                HttpPort = port,
                UserName = userName,
                Password = password,
                CameraType = IProConfigurationToolStartUpClass.CAMERA_TYPE_NEXT_S_CAMERA,
                Version = "v1.40",
            };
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
