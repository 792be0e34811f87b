// Compile-only stand-in for MaterialDesignExtensions (MaterialDesignExtensions.Controllers): only the types and members this project's code uses. Not the real library.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using MaterialDesignExtensions.Model;

namespace MaterialDesignExtensions.Controllers
{
    /// <summary>A step as the controller sees it: its 1-based number and whether it is the active one.</summary>
    public class StepperStepViewModel
    {
        public StepperStepViewModel(IStep step, int number)
        {
            Step = step;
            Number = number;
        }

        public IStep Step { get; }
        public int Number { get; }
        public bool IsActive { get; internal set; }
    }

    /// <summary>Holds the steps of a stepper and which one is active.</summary>
    public class StepperController
    {
        public ObservableCollection<StepperStepViewModel> InternalSteps { get; } = new ObservableCollection<StepperStepViewModel>();

        public StepperStepViewModel ActiveStepViewModel { get; private set; }

        /// <summary>Raised after the active step changed.</summary>
        public event EventHandler ActiveStepChanged;

        public void InitSteps(IEnumerable<IStep> steps)
        {
            InternalSteps.Clear();
            ActiveStepViewModel = null;
            int number = 1;
            foreach (IStep step in steps)
            {
                InternalSteps.Add(new StepperStepViewModel(step, number++));
            }
            if (InternalSteps.Count > 0)
            {
                GotoStep(0);
            }
        }

        /// <summary>Makes the step at the 0-based index active.</summary>
        public void GotoStep(int index)
        {
            if (index < 0 || index >= InternalSteps.Count)
            {
                return;
            }
            if (ActiveStepViewModel != null)
            {
                ActiveStepViewModel.IsActive = false;
            }
            ActiveStepViewModel = InternalSteps[index];
            ActiveStepViewModel.IsActive = true;
            ActiveStepChanged?.Invoke(this, EventArgs.Empty);
        }

        public int ActiveIndex => ActiveStepViewModel == null ? -1 : InternalSteps.IndexOf(ActiveStepViewModel);

        public void Back()
        {
            GotoStep(ActiveIndex - 1);
        }

        public void Continue()
        {
            GotoStep(ActiveIndex + 1);
        }
    }
}
