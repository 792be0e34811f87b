/*
 * Focus command with Param auto and Value on; the caller chooses whether progress is shown.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Model {
    public class FocusAutoModel : FocusModel {
        public FocusAutoModel(bool showProgress) {
            ShowProgress = showProgress;
            Param = "auto";
            Value = "on";
        }
    }
}
