/*
 * Declares a line-count contract: an optional angle, a count direction, coordinate-pair lists
 * keyed by line direction, a stepper controller and an auto-draw flag, plus draw, button-enable
 * and direction-conversion methods.
 */
using System;
using System.Collections.Generic;
using MaterialDesignExtensions.Controllers;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon
{
    public interface ILineCount
    {
        double? Degree { get; set; }
        int CountDirection { get; set; }
        Dictionary<DrawLineDirectionT, List<Tuple<double, double>>> DrawLineDirectionDic { get; set; }
        StepperController LineCountStepperController { get; set; }
        bool IsAutoDrawLine { get; set; }
        void DrawWriteLine();
        void SetResetDeleteBtnEnabled(bool isEnabled = true);
        DrawLineDirectionT ToDrawLineDirection();
    }
}
