/*
 * Code-behind for a WPF LineCountPage whose view-model constructor hands the same set of named
 * XAML controls to the base InitLineCountPage.
 */
using IPROPSAPILib;
using MaterialDesignColors;
using MaterialDesignColors.ColorManipulation;
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using Color = System.Windows.Media.Color;
using PointRect = System.Windows.Point;
using SizeDrag = System.Windows.Size;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView
{
    public partial class SettingPage_AI_VMD_Count : LineCountPage
    {
        #region Constructor

        /// <summary>
        /// Loads the XAML but binds no view model.
        /// </summary>
        public SettingPage_AI_VMD_Count()
        {
            InitializeComponent();
        }

        public SettingPage_AI_VMD_Count(Object vm)
        {
            InitializeComponent();
            // Placed after InitializeComponent because the element fields passed here are only set
            // once the XAML loads.
            InitLineCountPage(vm, LineCountInImageCanvas, InImage, m_stepper, stepper1_header, stk_Stepper1, stepper2_header, stk_Stepper2, stepper3_header, stk_Stepper3);
        }
        #endregion
    }
}
