using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils
{
    /// <summary>
    /// Drawing helper of a DetectorCanvas (AI status-change detection areas, heat map, learning
    /// grid). Only its construction, state and events are written so far: the drawing members its
    /// callers use (SetRectPoints, SetPolgonPoints, ShowHeatMap, DrawLearningGrid, ...) are still
    /// missing, as are DetectorCanvas and DrawGraphicsUtils they draw with.
    /// </summary>
    public partial class DrawGraphicsExtHelper
    {
        public DrawGraphicsExtHelper(EnlargeThumbnailViewModel viewModel)
            : this(viewModel, null)
        {
        }

        /// <param name="validArea">per detection area (index = area - 1): the camera takes it as valid</param>
        public DrawGraphicsExtHelper(EnlargeThumbnailViewModel viewModel, List<bool> validArea)
        {
            this.ViewModel = viewModel;
            this.ValidArea = validArea;
        }

        public EnlargeThumbnailViewModel ViewModel { get; private set; }

        public List<bool> ValidArea { get; set; }

        /// <summary>
        /// the figures can be edited
        /// </summary>
        public bool IsEnabled { get; set; } = true;

        /// <summary>
        /// the detection areas have been drawn
        /// </summary>
        public event EventHandler DetAreaLoadedEvent;

        /// <summary>
        /// the learning areas have been drawn
        /// </summary>
        public event EventHandler LearningAreaLoadedEvent;

        /// <summary>
        /// the heat map areas have been drawn
        /// </summary>
        public event EventHandler HeatmapAreaLoadedEvent;

        /// <summary>
        /// a figure was selected
        /// </summary>
        public event EventHandler SelectedEvent;

        /// <summary>
        /// a figure has been drawn
        /// </summary>
        public event EventHandler DrawOverEvent;

        /// <summary>
        /// drawing failed
        /// </summary>
        public event EventHandler ErrorEvent;
    }
}
