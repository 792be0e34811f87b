// Compile-only stand-in for MaterialDesignThemes.Wpf (controls and attached properties): only the types and members this project's code uses. Not the real library.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://materialdesigninxaml.net/winfx/xaml/themes", "MaterialDesignThemes.Wpf")]
[assembly: XmlnsPrefix("http://materialdesigninxaml.net/winfx/xaml/themes", "materialDesign")]

namespace MaterialDesignThemes.Wpf
{
    /// <summary>A content panel.</summary>
    public class Card : ContentControl
    {
    }

    /// <summary>The icon kinds the project's XAML names.</summary>
    public enum PackIconKind
    {
        Close,
        Eye,
    }

    /// <summary>An icon chosen by Kind.</summary>
    public class PackIcon : Control
    {
        public static readonly DependencyProperty KindProperty =
            DependencyProperty.Register(nameof(Kind), typeof(PackIconKind), typeof(PackIcon), new PropertyMetadata(default(PackIconKind)));

        public PackIconKind Kind
        {
            get { return (PackIconKind)GetValue(KindProperty); }
            set { SetValue(KindProperty, value); }
        }
    }

    /// <summary>A time-of-day picker; SelectedTimeChanged is raised when SelectedTime changes.</summary>
    public class TimePicker : Control
    {
        public static readonly DependencyProperty SelectedTimeProperty =
            DependencyProperty.Register(nameof(SelectedTime), typeof(DateTime?), typeof(TimePicker),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, SelectedTimeChangedCallback));

        public static readonly RoutedEvent SelectedTimeChangedEvent =
            EventManager.RegisterRoutedEvent(nameof(SelectedTimeChanged), RoutingStrategy.Bubble,
                typeof(RoutedPropertyChangedEventHandler<DateTime?>), typeof(TimePicker));

        public static readonly DependencyProperty Is24HoursProperty =
            DependencyProperty.Register(nameof(Is24Hours), typeof(bool), typeof(TimePicker), new PropertyMetadata(false));

        static TimePicker()
        {
            // Plain template: the text box the code looks up as PART_TextBox, showing the selected time.
            var textBox = new FrameworkElementFactory(typeof(TextBox), "PART_TextBox");
            textBox.SetBinding(TextBox.TextProperty, new System.Windows.Data.Binding(nameof(SelectedTime))
            {
                RelativeSource = System.Windows.Data.RelativeSource.TemplatedParent,
                StringFormat = "t",
            });
            TemplateProperty.OverrideMetadata(typeof(TimePicker), new FrameworkPropertyMetadata(new ControlTemplate(typeof(TimePicker)) { VisualTree = textBox }));
        }

        public DateTime? SelectedTime
        {
            get { return (DateTime?)GetValue(SelectedTimeProperty); }
            set { SetValue(SelectedTimeProperty, value); }
        }

        public bool Is24Hours
        {
            get { return (bool)GetValue(Is24HoursProperty); }
            set { SetValue(Is24HoursProperty, value); }
        }

        public event RoutedPropertyChangedEventHandler<DateTime?> SelectedTimeChanged
        {
            add { AddHandler(SelectedTimeChangedEvent, value); }
            remove { RemoveHandler(SelectedTimeChangedEvent, value); }
        }

        private static void SelectedTimeChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var picker = (TimePicker)d;
            picker.RaiseEvent(new RoutedPropertyChangedEventArgs<DateTime?>((DateTime?)e.OldValue, (DateTime?)e.NewValue, SelectedTimeChangedEvent));
        }
    }

    /// <summary>Hint (placeholder) text attached to an input control.</summary>
    /// <summary>The popup part ("PART_Popup") of the combo box template.</summary>
    public class ComboBoxPopup : System.Windows.Controls.Primitives.Popup
    {
    }

    /// <summary>The underline part ("Underline") of the text box template.</summary>
    public class Underline : Control
    {
    }

    public static class HintAssist
    {
        public static readonly DependencyProperty HintProperty =
            DependencyProperty.RegisterAttached("Hint", typeof(object), typeof(HintAssist), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        public static readonly DependencyProperty FloatingScaleProperty =
            DependencyProperty.RegisterAttached("FloatingScale", typeof(double), typeof(HintAssist), new FrameworkPropertyMetadata(0.74, FrameworkPropertyMetadataOptions.Inherits));

        public static void SetHint(DependencyObject element, object value)
        {
            element.SetValue(HintProperty, value);
        }

        public static object GetHint(DependencyObject element)
        {
            return element.GetValue(HintProperty);
        }

        public static void SetFloatingScale(DependencyObject element, double value)
        {
            element.SetValue(FloatingScaleProperty, value);
        }

        public static double GetFloatingScale(DependencyObject element)
        {
            return (double)element.GetValue(FloatingScaleProperty);
        }
    }

    /// <summary>Text-field decoration attached to an input control.</summary>
    public static class TextFieldAssist
    {
        public static readonly DependencyProperty UnderlineBrushProperty =
            DependencyProperty.RegisterAttached("UnderlineBrush", typeof(Brush), typeof(TextFieldAssist), new PropertyMetadata(null));

        public static void SetUnderlineBrush(DependencyObject element, Brush value)
        {
            element.SetValue(UnderlineBrushProperty, value);
        }

        public static Brush GetUnderlineBrush(DependencyObject element)
        {
            return (Brush)element.GetValue(UnderlineBrushProperty);
        }
    }
}

namespace MaterialDesignThemes.Wpf.Transitions
{
    // The project's code names this namespace in a using directive only; this type just makes the namespace exist.
    internal static class NamespaceHolder
    {
    }
}
