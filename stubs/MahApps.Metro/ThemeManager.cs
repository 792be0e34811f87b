// Compile-only stand-in for MahApps.Metro (MahApps.Metro.ThemeManager): only the member this project's code uses. Not the real library.
using System.Windows;

namespace MahApps.Metro
{
    public static class ThemeManager
    {
        /// <summary>Key under which the chosen base theme name ("BaseLight", "BaseDark", ...) is kept in the application's resources.</summary>
        private const string AppThemeKey = "MahApps.Metro.AppTheme";

        /// <summary>Records the base theme name for the application.</summary>
        public static void ChangeAppTheme(Application app, string themeName)
        {
            if (app != null)
            {
                app.Resources[AppThemeKey] = themeName;
            }
        }
    }
}
