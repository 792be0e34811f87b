/*
 * Shows a detector information flyout built from the data object assigned to
 * DetectorFlyoutMessageData. Assigning that object runs a static callback that copies a title,
 * four title/text pairs, a main and a sub image with captions, NG and OK markers and a sub-content
 * block into named XAML elements. The callback collapses each element whose text is null or empty
 * or whose image source is null, then sizes the control from pnlMain. ShowDetectorFlyoutMessage is
 * mirrored into the control's own Visibility, and both the constructor and the close button
 * collapse it.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Data;
using System.Windows;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.Control
{
    /// <summary>
    /// DetectorFlyoutMessage.xaml の相互作用ロジック
    /// </summary>
    public partial class DetectorFlyoutMessage : UserControl
    {
        /// <summary>
        /// Boolean dependency property that defaults to false and registers no change callback, so
        /// nothing in this class reacts when it changes.
        /// </summary>
        public static readonly DependencyProperty FlyoutMessagePanelOpenProperty =
            DependencyProperty.Register(
                "FlyoutMessagePanelOpen",
                typeof(bool),
                typeof(DetectorFlyoutMessage),
                new PropertyMetadata(false));
        public bool FlyoutMessagePanelOpen
        {
            get => (bool)GetValue(FlyoutMessagePanelOpenProperty);
            set => SetValue(FlyoutMessagePanelOpenProperty, value);
        }

        /******************************** Dependency Properties *******************************************/
        public static readonly DependencyProperty DetectorContentProperty =
           DependencyProperty.Register(
               "DetectorFlyoutMessageData",
                typeof(DetectorFlyoutMessageData),
                typeof(DetectorFlyoutMessage),
               new PropertyMetadata(null, DetectorFlyoutMessageDataCallback));
        /// <summary>
        /// The registered name "DetectorFlyoutMessageData" matches this wrapper rather than the
        /// field name DetectorContentProperty, and XAML bindings resolve by the registered name.
        /// </summary>
        public DetectorFlyoutMessageData DetectorFlyoutMessageData
        {
            get => (DetectorFlyoutMessageData)GetValue(DetectorContentProperty);
            set => SetValue(DetectorContentProperty, value);
        }
        /// <summary>
        /// WPF calls this only when the property value itself changes, so assigning a new data
        /// object refreshes the display, while mutating properties on the object already assigned
        /// does not.
        /// </summary>
        private static void DetectorFlyoutMessageDataCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var flyoutMessage = (DetectorFlyoutMessage)d;
            var fData = (DetectorFlyoutMessageData)e.NewValue;

            // A null value skips every block below, so the elements keep the texts, images and
            // visibilities from the previous data and only the size copy at the end runs.
            if (fData != null)
            {
                #region Title
                // Text is assigned before the visibility test and the test reads it back, so a
                // null or empty title collapses the element; Collapsed also removes it from
                // layout, so no blank gap remains.
                flyoutMessage.DetTitleText.Text = fData.DetectorContentTitle;
                flyoutMessage.DetTitleText.FontWeight = FontWeights.Bold;
                flyoutMessage.DetTitleText.TextDecorations = TextDecorations.Underline;

                if (string.IsNullOrEmpty(flyoutMessage.DetTitleText.Text))
                {
                    flyoutMessage.DetTitleText.Visibility = Visibility.Collapsed;
                }
                else
                {
                    flyoutMessage.DetTitleText.Visibility = Visibility.Visible;
                }
                #endregion

                #region  First Text Info
                // Each numbered pair follows the same pattern: a bold underlined title and a plain
                // body, each collapsed on its own, so a title can show without its body and the
                // reverse.
                flyoutMessage.DetFirstTextTitle.Text = fData.DetFirstContent;
                flyoutMessage.DetFirstTextTitle.FontWeight = FontWeights.Bold;
                flyoutMessage.DetFirstTextTitle.TextDecorations = TextDecorations.Underline;
                if (string.IsNullOrEmpty(flyoutMessage.DetFirstTextTitle.Text))
                {
                    flyoutMessage.DetFirstTextTitle.Visibility = Visibility.Collapsed;
                }
                else
                {
                    flyoutMessage.DetFirstTextTitle.Visibility = Visibility.Visible;
                }

                flyoutMessage.DetFirstText.Text = fData.DetFirstText;
                if (string.IsNullOrEmpty(flyoutMessage.DetFirstText.Text))
                {
                    flyoutMessage.DetFirstText.Visibility = Visibility.Collapsed;
                }
                else
                {
                    flyoutMessage.DetFirstText.Visibility = Visibility.Visible;
                }

                #endregion

                #region Second Text Info
                flyoutMessage.DetSecondTextTitle.Text = fData.DetSecondTextTitle;
                flyoutMessage.DetSecondTextTitle.FontWeight = FontWeights.Bold;
                flyoutMessage.DetSecondTextTitle.TextDecorations = TextDecorations.Underline;
                if (string.IsNullOrEmpty(flyoutMessage.DetSecondTextTitle.Text))
                {
                    flyoutMessage.DetSecondTextTitle.Visibility = Visibility.Collapsed;
                }
                else
                {
                    flyoutMessage.DetSecondTextTitle.Visibility = Visibility.Visible;
                }


                flyoutMessage.DetSecondText.Text = fData.DetSecondText;
                if (string.IsNullOrEmpty(flyoutMessage.DetSecondText.Text))
                {
                    flyoutMessage.DetSecondText.Visibility = Visibility.Collapsed;
                }
                else
                {
                    flyoutMessage.DetSecondText.Visibility = Visibility.Visible;
                }
                #endregion

                #region  Third Text Info
                flyoutMessage.DetThirdTextTitle.Text = fData.DetThirdTextTitle;
                flyoutMessage.DetThirdTextTitle.FontWeight = FontWeights.Bold;
                flyoutMessage.DetThirdTextTitle.TextDecorations = TextDecorations.Underline;
               
                if (string.IsNullOrEmpty(flyoutMessage.DetThirdTextTitle.Text))
                {
                    flyoutMessage.DetThirdTextTitle.Visibility = Visibility.Collapsed;
                }
                else
                {
                    flyoutMessage.DetThirdTextTitle.Visibility = Visibility.Visible;
                }


                flyoutMessage.DetThirdText.Text = fData.DetThirdText;
                if (string.IsNullOrEmpty(flyoutMessage.DetThirdText.Text))
                {
                    flyoutMessage.DetThirdText.Visibility = Visibility.Collapsed;
                }
                else
                {
                    flyoutMessage.DetThirdText.Visibility = Visibility.Visible;
                }
                #endregion
                #region Four Text Info
                flyoutMessage.DetFourthTextTitle.Text = fData.DetFourthTextTitle;
                flyoutMessage.DetFourthTextTitle.FontWeight = FontWeights.Bold;
                flyoutMessage.DetFourthTextTitle.TextDecorations = TextDecorations.Underline;



                if (string.IsNullOrEmpty(flyoutMessage.DetFourthTextTitle.Text))
                {
                    flyoutMessage.DetFourthTextTitle.Visibility = Visibility.Collapsed;
                }
                else
                {
                    flyoutMessage.DetFourthTextTitle.Visibility = Visibility.Visible;
                }


                flyoutMessage.DetFourthText.Text = fData.DetFourthText;
                if (string.IsNullOrEmpty(flyoutMessage.DetFourthText.Text))
                {
                    flyoutMessage.DetFourthText.Visibility = Visibility.Collapsed;
                }
                else
                {
                    flyoutMessage.DetFourthText.Visibility = Visibility.Visible;
                }
                #endregion

                #region Image Info

                // Width and Height are applied only when a source exists; with a null source the
                // element is collapsed and keeps whatever size it had before.
                flyoutMessage.DetImage.Source = fData.ImageDataSource;
                if (fData.ImageDataSource == null)
                {
                    flyoutMessage.DetImage.Visibility = Visibility.Collapsed;
                }
                else
                {
                    flyoutMessage.DetImage.Visibility = Visibility.Visible;
                    flyoutMessage.DetImage.Width = fData.ImageDataSourceWidth;
                    flyoutMessage.DetImage.Height = fData.ImageDataSourceHeight;
                }


                flyoutMessage.DetSubImage.Source = fData.ImageSubDataSource;
                
                if (fData.ImageSubDataSource == null)
                {
                    // Without a sub image, the main image's margin is reset to zero. With a sub
                    // image, the margin is left untouched, so any earlier margin on the main image
                    // stays.
                    flyoutMessage.DetImage.Margin = new Thickness(0);
                    flyoutMessage.DetSubImage.Visibility = Visibility.Collapsed;
                }
                else
                {
                    flyoutMessage.DetSubImage.Visibility = Visibility.Visible;
                    flyoutMessage.DetSubImage.Width = fData.ImageSubDataSourceWidth;
                    flyoutMessage.DetSubImage.Height = fData.ImageSubDataSourceHeight;
                }

                // The NG and OK markers are set independently from two flags, so both can show at
                // once or both can be hidden.
                if (fData.DetNgPng)
                {
                    flyoutMessage.DetNgPng.Visibility = Visibility.Visible;
                }
                else
                {
                    flyoutMessage.DetNgPng.Visibility = Visibility.Collapsed;
                }
                if (fData.DetOkPng)
                {
                    flyoutMessage.DetOkPng.Visibility = Visibility.Visible;
                }
                else
                {
                    flyoutMessage.DetOkPng.Visibility = Visibility.Collapsed;
                }



                flyoutMessage.DetImageText.Text = fData.DetectorImageContent;
                // Unlike the text blocks above, this test reads the data value rather than the
                // element's Text, which gives the same result for null or empty.
                if (string.IsNullOrEmpty(fData.DetectorImageContent))
                {
                    flyoutMessage.DetImageText.Visibility = Visibility.Collapsed;
                }
                else
                {
                    flyoutMessage.DetImageText.Visibility = Visibility.Visible;
                }

                flyoutMessage.DetSubImageText.Text = fData.DetectorSubImageContent;
                if (string.IsNullOrEmpty(fData.DetectorSubImageContent))
                {
                    flyoutMessage.DetSubImageText.Visibility = Visibility.Collapsed;
                }
                else
                {
                    flyoutMessage.DetSubImageText.Visibility = Visibility.Visible;
                }
                #endregion

                #region Sub Content Info
                // The sub-content title gets the same bold underline treatment as the other
                // titles, and its body below stays plain.
                flyoutMessage.DetSubTitleText.Text = fData.DetectorSubContentTitle;
                flyoutMessage.DetSubTitleText.TextDecorations = TextDecorations.Underline;
                flyoutMessage.DetSubTitleText.FontWeight = FontWeights.Bold;
                if (string.IsNullOrEmpty(fData.DetectorSubContentTitle))
                {
                    flyoutMessage.DetSubTitleText.Visibility = Visibility.Collapsed;
                }
                else
                {
                    flyoutMessage.DetSubTitleText.Visibility = Visibility.Visible;
                }

                flyoutMessage.DetSubText.Text = fData.DetectorSubContent;
                if (string.IsNullOrEmpty(fData.DetectorSubContent))
                {
                    flyoutMessage.DetSubText.Visibility = Visibility.Collapsed;
                }
                else
                {
                    flyoutMessage.DetSubText.Visibility = Visibility.Visible;
                }
                #endregion

            }
            // Copies pnlMain's declared Height and Width, not its rendered size. If pnlMain has no
            // explicit size these are NaN, which leaves the control auto-sized. This also runs
            // when the data is null.
            flyoutMessage.Height = flyoutMessage.pnlMain.Height;
            flyoutMessage.Width = flyoutMessage.pnlMain.Width;
        }

        /// <summary>
        /// Visibility-typed property whose metadata default is Visible; its callback forwards every
        /// change to the control's own Visibility.
        /// </summary>
        public Visibility ShowDetectorFlyoutMessage
        {
            get => (Visibility)GetValue(ShowDetectorFlyoutMessageProperty);
            set => SetValue(ShowDetectorFlyoutMessageProperty, value);
        }
        public static readonly DependencyProperty ShowDetectorFlyoutMessageProperty =
            DependencyProperty.Register(
                "ShowDetectorFlyoutMessage",
                typeof(Visibility),
                typeof(DetectorFlyoutMessage),
                new PropertyMetadata(
                    Visibility.Visible,
                    ShowDetectorFlyoutMessageallback));
        /// <summary>
        /// Copies the new value straight into Visibility. Code that sets Visibility directly
        /// afterwards can leave the two out of step until this property changes again.
        /// </summary>
        private static void ShowDetectorFlyoutMessageallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var flyoutMessage = (DetectorFlyoutMessage)d;
            var v = (Visibility)e.NewValue;
            flyoutMessage.Visibility = v;
        }
      

        public DetectorFlyoutMessage()
        {
            InitializeComponent();
            // The metadata default is Visible, so this assignment is a real change and its
            // callback already collapses the control; the next line sets the same state directly.
            // Bindings or attributes a parent applies to this instance come after the constructor
            // and replace this local value.
            this.ShowDetectorFlyoutMessage = Visibility.Collapsed;
            this.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Close handler for the flyout's button. It hides the control without clearing the
        /// displayed data, so the next data assignment refreshes it.
        /// </summary>
        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            // SetCurrentValue changes the effective value while keeping any binding or local value
            // source in place, whereas a plain assignment could replace a binding on this
            // property.
            this.SetCurrentValue(ShowDetectorFlyoutMessageProperty, Visibility.Collapsed);
            // Needed when the property was already Collapsed, because then no change occurs, the
            // callback does not fire, and only this line hides the control.
            this.Visibility = Visibility.Collapsed;
        }
    }
}
