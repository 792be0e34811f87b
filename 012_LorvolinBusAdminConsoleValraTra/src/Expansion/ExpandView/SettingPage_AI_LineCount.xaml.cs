/*
 * Code-behind for a WPF LineCountPage that passes its view model and its XAML-named canvas, image,
 * stepper and three header/stack pairs to the base InitLineCountPage setup.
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
    public partial class SettingPage_AI_LineCount : LineCountPage
    {
        #region Constructor
        /// <summary>
        /// Builds only the XAML tree and skips InitLineCountPage.
        /// </summary>
        public SettingPage_AI_LineCount()
        {
            InitializeComponent();
        }

        public SettingPage_AI_LineCount(Object vm) 
        {
            InitializeComponent();
            // Must run after InitializeComponent, which assigns these named elements; before it
            // they would be null.
            InitLineCountPage(vm, LineCountInImageCanvas, InImage, m_stepper, stepper1_header, stk_Stepper1, stepper2_header, stk_Stepper2, stepper3_header, stk_Stepper3);
        }
       
        #endregion
    }
}
