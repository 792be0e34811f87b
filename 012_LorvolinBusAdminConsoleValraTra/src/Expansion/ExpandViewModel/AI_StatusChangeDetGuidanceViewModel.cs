using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    /// <summary>
    /// The view model of SettingPage_AI_StatusChangeDetGuidance, the guided set-up of the status
    /// change detection areas (AreaSettingStepControl works on it).
    /// </summary>
    public class AI_StatusChangeDetGuidanceViewModel : AI_StatusChangeDetBaseViewModel
    {
        /// <summary>
        /// Name templates of one detection area's settings, formatted with the area number
        /// (1 to 64): [0] detector name, [1] detection time, [2] detection degree, [3] area
        /// threshold, [4] target inversion, [5] passing direction (left).
        /// </summary>
        public static List<string> CgiReqNameTpls = new List<string>
        {
            "StatusChangeDet_Det_Name{0}",
            "StatusChangeDet_Det_Time{0}",
            "StatusChangeDet_Score_Th{0}",
            "StatusChangeDet_Area_Th{0}",
            "StatusChangeDet_Det_Inv{0}",
            "StatusChangeDet_Det_Left_Switch{0}",
        };

        /// <summary>
        /// Asked before the guidance moves on; a handler returns true when no unsaved edit
        /// remains (AreaSettingStepControl registers one).
        /// </summary>
        public event Func<object, object> NextCallBack;

        /// <summary>
        /// The area settings of step two were changed and not yet sent.
        /// </summary>
        public bool IsStepTwoModify { get; set; }

        public AI_StatusChangeDetGuidanceViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
            : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
        }
    }
}
