/*
 * Extends a stepper tab control so each tab item can take over navigation. When continue or back
 * navigation fires, the tab item at the active step's position may supply a command. If it does,
 * that command runs with the controller and the stepper's own move is cancelled. On load, each
 * tab's header and content receive the control's data context, and a loaded event is then raised.
 */
using MaterialDesignThemes.Wpf;
using System;

using System.Windows;
using System.Windows.Controls;

using MaterialDesignExtensions.Controls;
using MaterialDesignExtensions.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    public class TabControlStepperEx : TabControlStepper
    {
        /// <summary> TabControlStepperEx.Loaded </summary>
        public event EventHandler<EventArgs> TabControlStepperExLoadedEvent;

        public TabControlStepperEx()
        {
            this.ContinueNavigation += TabControlStepperEx_ContinueNavigation;
            this.BackNavigation += TabControlStepperEx_BackNavigation;
            this.Loaded += TabControlStepperEx_Loaded;
        }
        private void TabControlStepperEx_Loaded(object sender, RoutedEventArgs e)
        {
            var Count = this.Items.Count;
            // Each item must be a GuidanceTabItemlEx with a TextBlock header and StackPanel
            // content, or the casts throw.
            for (var i = 0;i<Count;i++)
            {
                ((TextBlock)((GuidanceTabItemlEx)(Items[i])).Header).DataContext = this.DataContext;
                ((StackPanel)((GuidanceTabItemlEx)(Items[i])).Content).DataContext = this.DataContext;
            }
            // Raised only after the data contexts are assigned, so handlers see bound tabs.
            this.TabControlStepperExLoadedEvent?.Invoke(this, EventArgs.Empty);
        }
        private void TabControlStepperEx_BackNavigation(object sender, StepperNavigationEventArgs args)
        {
            // The step's position in InternalSteps is used as the index into Items.
            var ActiveStepIndex = this.Controller.InternalSteps.IndexOf(this.Controller.ActiveStepViewModel);
            var StepperBackCommand = ((GuidanceTabItemlEx)Items[ActiveStepIndex]).StepperBackCommand;
            if (StepperBackCommand != null)
            {
                StepperBackCommand.Execute(this.Controller);
                // Cancelling leaves the command fully in charge of whether and where navigation
                // happens.
                args.Cancel = true;
            }
        }
        private void TabControlStepperEx_ContinueNavigation(object sender, StepperNavigationEventArgs args)
        {
            var ActiveStepIndex = this.Controller.InternalSteps.IndexOf(this.Controller.ActiveStepViewModel);
            var StepperContinueCommand = ((GuidanceTabItemlEx)Items[ActiveStepIndex]).StepperContinueCommand;
            if (StepperContinueCommand != null)
            {
                StepperContinueCommand.Execute(this.Controller);
                args.Cancel = true;
            }
        }
    }
}
