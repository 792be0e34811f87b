// Compile-only stand-in for MaterialDesignThemes.Wpf (themes and palette): only the types and members this project's code uses. Not the real library.
using System.Windows;
using System.Windows.Media;

namespace MaterialDesignThemes.Wpf
{
    /// <summary>A light or dark base: the paper (background) and body (text) colours.</summary>
    public interface IBaseTheme
    {
        Color MaterialDesignPaper { get; }
        Color MaterialDesignBody { get; }
    }

    /// <summary>A base theme with primary and secondary colours.</summary>
    public interface ITheme
    {
        IBaseTheme BaseTheme { get; }
        Color PrimaryMid { get; }
        Color SecondaryMid { get; }
    }

    public class Theme : ITheme
    {
        private sealed class BaseTheme_ : IBaseTheme
        {
            public BaseTheme_(Color paper, Color body)
            {
                MaterialDesignPaper = paper;
                MaterialDesignBody = body;
            }

            public Color MaterialDesignPaper { get; }
            public Color MaterialDesignBody { get; }
        }

        public static IBaseTheme Light { get; } = new BaseTheme_(Colors.White, Color.FromArgb(0xDD, 0, 0, 0));
        public static IBaseTheme Dark { get; } = new BaseTheme_(Color.FromRgb(0x30, 0x30, 0x30), Colors.White);

        public IBaseTheme BaseTheme { get; private set; }
        public Color PrimaryMid { get; private set; }
        public Color SecondaryMid { get; private set; }

        public static Theme Create(IBaseTheme baseTheme, Color primary, Color accent)
        {
            return new Theme { BaseTheme = baseTheme, PrimaryMid = primary, SecondaryMid = accent };
        }
    }

    /// <summary>Puts a theme's colours into the application's resources as brushes.</summary>
    public class PaletteHelper
    {
        public virtual void SetTheme(ITheme theme)
        {
            ResourceDictionary resources = Application.Current?.Resources;
            if (resources == null || theme == null)
            {
                return;
            }
            resources["PrimaryHueMidBrush"] = new SolidColorBrush(theme.PrimaryMid);
            resources["SecondaryHueMidBrush"] = new SolidColorBrush(theme.SecondaryMid);
            if (theme.BaseTheme != null)
            {
                resources["MaterialDesignPaper"] = new SolidColorBrush(theme.BaseTheme.MaterialDesignPaper);
                resources["MaterialDesignBody"] = new SolidColorBrush(theme.BaseTheme.MaterialDesignBody);
            }
        }
    }
}
