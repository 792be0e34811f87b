/*
 * Guidance settings page that, when constructed with a view model, switches the style and icon
 * content of its six guidance buttons to white or black resources on load, following the theme
 * check from DrawGraphicsUtils. The parameterless constructor neither sets a data context nor
 * hooks the Loaded handler, so its buttons keep what the XAML gives them. A close handler invokes
 * a callback field that the owner may set.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView
{
    /// <summary>
    /// SettingPage_AI_StatusChangeDetGuidance.xaml  Interactive dialog logic
    /// </summary>
    public partial class SettingPage_AI_StatusChangeDetGuidance : Page
    {
        public delegate void DelegateWindowClosed();
        /// <summary>
        /// Public field the owner sets to learn of the close; when it is null the close goes
        /// unreported.
        /// </summary>
        public DelegateWindowClosed OnWindowClosed;

        public SettingPage_AI_StatusChangeDetGuidance()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loaded can fire again each time the page re-enters the visual tree, and each time the
        /// buttons are reset from the current theme.
        /// </summary>
        private void SettingPage_AI_StatusChangeDetGuidance_Loaded(object sender, RoutedEventArgs e)
        {
            // A dark theme selects the resources keyed White; otherwise the Black keys are used.
            if (DrawGraphicsUtils.ThemeColorIsDark())
            {
                // All six buttons receive the same style and content pair, looked up by key in the
                // application's resources; a new button must be added in both branches.
                this.ShowGuidanceButton1.SetValue(StyleProperty, Application.Current.Resources["ShowGuidanceButtonWhite"]);
                this.ShowGuidanceButton1.SetValue(ContentProperty, Application.Current.Resources["iproSet_Guidance_Information_White"]);
                this.ShowGuidanceButton2.SetValue(StyleProperty, Application.Current.Resources["ShowGuidanceButtonWhite"]);
                this.ShowGuidanceButton2.SetValue(ContentProperty, Application.Current.Resources["iproSet_Guidance_Information_White"]);
                this.ShowGuidanceButton3.SetValue(StyleProperty, Application.Current.Resources["ShowGuidanceButtonWhite"]);
                this.ShowGuidanceButton3.SetValue(ContentProperty, Application.Current.Resources["iproSet_Guidance_Information_White"]);
                this.ShowGuidanceButton4.SetValue(StyleProperty, Application.Current.Resources["ShowGuidanceButtonWhite"]);
                this.ShowGuidanceButton4.SetValue(ContentProperty, Application.Current.Resources["iproSet_Guidance_Information_White"]);
                this.ShowGuidanceButton5.SetValue(StyleProperty, Application.Current.Resources["ShowGuidanceButtonWhite"]);
                this.ShowGuidanceButton5.SetValue(ContentProperty, Application.Current.Resources["iproSet_Guidance_Information_White"]);
                this.ShowGuidanceButton6.SetValue(StyleProperty, Application.Current.Resources["ShowGuidanceButtonWhite"]);
                this.ShowGuidanceButton6.SetValue(ContentProperty, Application.Current.Resources["iproSet_Guidance_Information_White"]);
            }
            else
            {
                // The same six assignments as above, using the Black keys.
                this.ShowGuidanceButton1.SetValue(StyleProperty, Application.Current.Resources["ShowGuidanceButtonBlack"]);
                this.ShowGuidanceButton1.SetValue(ContentProperty, Application.Current.Resources["iproSet_Guidance_Information_Black"]);
                this.ShowGuidanceButton2.SetValue(StyleProperty, Application.Current.Resources["ShowGuidanceButtonBlack"]);
                this.ShowGuidanceButton2.SetValue(ContentProperty, Application.Current.Resources["iproSet_Guidance_Information_Black"]);
                this.ShowGuidanceButton3.SetValue(StyleProperty, Application.Current.Resources["ShowGuidanceButtonBlack"]);
                this.ShowGuidanceButton3.SetValue(ContentProperty, Application.Current.Resources["iproSet_Guidance_Information_Black"]);
                this.ShowGuidanceButton4.SetValue(StyleProperty, Application.Current.Resources["ShowGuidanceButtonBlack"]);
                this.ShowGuidanceButton4.SetValue(ContentProperty, Application.Current.Resources["iproSet_Guidance_Information_Black"]);
                this.ShowGuidanceButton5.SetValue(StyleProperty, Application.Current.Resources["ShowGuidanceButtonBlack"]);
                this.ShowGuidanceButton5.SetValue(ContentProperty, Application.Current.Resources["iproSet_Guidance_Information_Black"]);
                this.ShowGuidanceButton6.SetValue(StyleProperty, Application.Current.Resources["ShowGuidanceButtonBlack"]);
                this.ShowGuidanceButton6.SetValue(ContentProperty, Application.Current.Resources["iproSet_Guidance_Information_Black"]);
            }
        }

        /// <summary>
        /// Only this constructor wires the Loaded handler, so theme-matched buttons depend on
        /// building the page with a view model.
        /// </summary>
        public SettingPage_AI_StatusChangeDetGuidance(object vm)
        {
            InitializeComponent();
            this.DataContext = vm;
            this.Loaded += SettingPage_AI_StatusChangeDetGuidance_Loaded;
        }

        private void MetroWindow_Closed(object sender, EventArgs e)
        {
            // The null check lets the page close with no callback attached.
            if (OnWindowClosed != null)
                OnWindowClosed.Invoke();
        }
    }
}
