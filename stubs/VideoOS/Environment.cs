// Stand-in for the host SDK's environment, login cache and localized strings: the host fills them when it logs in.
using System.Collections.Generic;
using System.Globalization;

namespace VideoOS.Platform
{
    public enum EnvironmentType
    {
        SmartClient,
        Administration
    }

    public class EnvironmentManager
    {
        public static EnvironmentManager Instance { get; } = new EnvironmentManager();

        public EnvironmentType EnvironmentType { get; set; }

        /// <summary>
        /// The site the user logged in to.
        /// </summary>
        public FQID MasterSite { get; set; }

        /// <summary>
        /// The site now selected.
        /// </summary>
        public FQID CurrentSite { get; set; }
    }
}

namespace VideoOS.Platform.Login
{
    public class UserInformation
    {
        public string Domain { get; set; }
    }

    public class LoginSettings
    {
        /// <summary>
        /// The server's host name.
        /// </summary>
        public string Name { get; set; }
        public bool IsBasicUser { get; set; }
        public string UserName { get; set; }
        public UserInformation UserInformation { get; set; } = new UserInformation();
    }

    /// <summary>
    /// The logins of this session, one per site.
    /// </summary>
    public static class LoginSettingsCache
    {
        private static readonly Dictionary<FQID, LoginSettings> _settings = new Dictionary<FQID, LoginSettings>();

        public static void AddLoginSettings(FQID site, LoginSettings settings)
        {
            _settings[site] = settings;
        }

        /// <summary>
        /// Null when there is no login for the site.
        /// </summary>
        public static LoginSettings GetLoginSettings(FQID site)
        {
            LoginSettings settings;
            return site != null && _settings.TryGetValue(site, out settings) ? settings : null;
        }
    }
}

namespace VideoOS.Platform.Resources
{
    /// <summary>
    /// Texts in the user interface language.
    /// </summary>
    public static class Strings
    {
        public static string User
        {
            get { return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ja" ? "ユーザー" : "User"; }
        }
    }
}

namespace VideoOS.Platform.Messaging
{
    // The plug-in imports this namespace but uses nothing from it.
    internal static class NamespaceMarker
    {
    }
}

namespace VideoOS.Platform.Live
{
    // The plug-in imports this namespace but uses nothing from it.
    internal static class NamespaceMarker
    {
    }
}
