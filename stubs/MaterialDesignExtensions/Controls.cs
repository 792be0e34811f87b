// Compile-only stand-in for MaterialDesignExtensions (MaterialDesignExtensions.Controls): only the types and members this project's code uses. Not the real library.
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using MaterialDesignExtensions.Controllers;
using MaterialDesignExtensions.Model;

namespace MaterialDesignExtensions.Controls
{
    public delegate void StepperNavigationEventHandler(object sender, StepperNavigationEventArgs args);

    /// <summary>Raised before the stepper moves; setting Cancel keeps it on the current step.</summary>
    public class StepperNavigationEventArgs : RoutedEventArgs
    {
        public StepperNavigationEventArgs(RoutedEvent routedEvent, object source, IStep currentStep, IStep nextStep)
            : base(routedEvent, source)
        {
            CurrentStep = currentStep;
            NextStep = nextStep;
        }

        public bool Cancel { get; set; }
        public IStep CurrentStep { get; }
        public IStep NextStep { get; }

        protected override void InvokeEventHandler(System.Delegate genericHandler, object genericTarget)
        {
            ((StepperNavigationEventHandler)genericHandler)(genericTarget, this);
        }
    }

    /// <summary>A TabControl whose tab items are the steps; the Controller decides which one is shown.</summary>
    public class TabControlStepper : TabControl
    {
        public static readonly RoutedEvent BackNavigationEvent =
            EventManager.RegisterRoutedEvent(nameof(BackNavigation), RoutingStrategy.Bubble, typeof(StepperNavigationEventHandler), typeof(TabControlStepper));

        public static readonly RoutedEvent ContinueNavigationEvent =
            EventManager.RegisterRoutedEvent(nameof(ContinueNavigation), RoutingStrategy.Bubble, typeof(StepperNavigationEventHandler), typeof(TabControlStepper));

        public TabControlStepper()
        {
            Controller = new StepperController();
            Controller.ActiveStepChanged += (s, e) => SelectedIndex = Controller.ActiveIndex;
            Loaded += (s, e) => Controller.InitSteps(Items.OfType<HeaderedContentControl>().Select(item => (IStep)new Step { Header = item.Header, Content = item.Content }).ToList());
        }

        public StepperController Controller { get; }

        public event StepperNavigationEventHandler BackNavigation
        {
            add { AddHandler(BackNavigationEvent, value); }
            remove { RemoveHandler(BackNavigationEvent, value); }
        }

        public event StepperNavigationEventHandler ContinueNavigation
        {
            add { AddHandler(ContinueNavigationEvent, value); }
            remove { RemoveHandler(ContinueNavigationEvent, value); }
        }

        /// <summary>Raises BackNavigation and goes one step back unless a handler cancelled it.</summary>
        public void Back()
        {
            if (Navigate(BackNavigationEvent, Controller.ActiveIndex - 1))
            {
                Controller.Back();
            }
        }

        /// <summary>Raises ContinueNavigation and goes one step on unless a handler cancelled it.</summary>
        public void Continue()
        {
            if (Navigate(ContinueNavigationEvent, Controller.ActiveIndex + 1))
            {
                Controller.Continue();
            }
        }

        private bool Navigate(RoutedEvent routedEvent, int nextIndex)
        {
            IStep next = nextIndex >= 0 && nextIndex < Controller.InternalSteps.Count ? Controller.InternalSteps[nextIndex].Step : null;
            var args = new StepperNavigationEventArgs(routedEvent, this, Controller.ActiveStepViewModel?.Step, next);
            RaiseEvent(args);
            return !args.Cancel;
        }
    }

    /// <summary>Back and Continue buttons for the stepper this bar sits in.</summary>
    public class StepButtonBar : StackPanel
    {
        public StepButtonBar()
        {
            Orientation = Orientation.Horizontal;
            var back = new Button { Content = "Back" };
            var next = new Button { Content = "Continue" };
            back.Click += (s, e) => FindStepper()?.Back();
            next.Click += (s, e) => FindStepper()?.Continue();
            Children.Add(back);
            Children.Add(next);
        }

        private TabControlStepper FindStepper()
        {
            DependencyObject current = this;
            while (current != null && !(current is TabControlStepper))
            {
                current = VisualTreeHelper.GetParent(current) ?? LogicalTreeHelper.GetParent(current);
            }
            return current as TabControlStepper;
        }
    }
}
