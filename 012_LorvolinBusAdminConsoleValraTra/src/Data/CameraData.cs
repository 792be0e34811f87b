/*
 * Holds one camera parameter reading. The status code and default value are fixed when it is
 * built, while the value and the app-origin flag stay writable after construction.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Services;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    public class CameraData
    {
        public string StatusCode
        {
            get;
            private set;
        }

        public string Value
        {
            get;
            set;
        }

        public string DefaultValue
        {
            get;
            private set;
        }

        public bool IsAppValue
        {
            get; set;
        }

        /// <summary>
        /// When they are left out, the default value is an empty string and the app flag is false.
        /// </summary>
        public CameraData(string statusCode, string value, string defaultValue = "", bool isAppValue = false)
        {
            StatusCode = statusCode;
            Value = value;
            DefaultValue = defaultValue;
            IsAppValue = isAppValue;
        }
    }
}
