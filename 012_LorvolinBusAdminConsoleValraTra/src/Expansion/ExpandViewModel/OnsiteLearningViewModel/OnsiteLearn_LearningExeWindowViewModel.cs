using System;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel.OnsiteLearningViewModel
{
    /// <summary>
    /// The view model of OnsiteLearn_LearningExeWindow (image selector and saved-image list), which
    /// the guidance and learning pages open as a dialog: they load it (LoadedProcessByPage), listen
    /// to LearnEvent while it is open, and afterwards refresh their saved-image count when objects
    /// were deleted in it (GetIsDeleteObject / ResetIsDeleteObject).
    /// What the window itself does with the images (its requests) is not in the code, so nothing
    /// raises LearnEvent or sets the delete flag yet.
    /// </summary>
    public class OnsiteLearn_LearningExeWindowViewModel : AI_OnsiteLearnBaseViewModel
    {
        private bool isDeleteObject;

        public OnsiteLearn_LearningExeWindowViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
            : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
        }

        /// <summary>
        /// Raised when learning has been started from the window, so the opener takes over.
        /// </summary>
        public event EventHandler<EventArgs> LearnEvent;

        public bool GetIsDeleteObject()
        {
            return isDeleteObject;
        }

        public void ResetIsDeleteObject()
        {
            isDeleteObject = false;
        }
    }
}
