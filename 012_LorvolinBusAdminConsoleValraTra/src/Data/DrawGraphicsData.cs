/*
 * Carries one set of figure drawing settings as a plain mutable object: the target control, the
 * enable state and line type, the area identifiers, intelligent view options, positions, a
 * thumbnail view model and per-line style and color lists. Every property reads or writes its
 * backing field directly, with no validation, defaults or events. Several option values come
 * paired with a bool flag, and the class leaves it to the reader to consult the flag before using
 * the value.
 */
using AxIPROPSAPILib;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    public class DrawGraphicsData
    {
        /// <summary>
        /// Only stored here; no member of this class calls the control.
        /// </summary>
        private AxipropsapiCtrl axiCtrl;
        private DrawFigureEnableT figureDrawEnable;
        private DrawLineTypeT figureDrawType;
        /// <summary>
        /// Reference-type fields such as this list stay null until set, so readers must handle a
        /// missing list.
        /// </summary>
        private List<DrawAreaT> areaId;
        /// <summary>
        /// Same enum type as intelligentViewCommand below; the two are kept as separate settings.
        /// </summary>
        private DrawAttributeDetectionT intelligentViewCommonType;
        /// <summary>
        /// Each bool flag in this block sits beside the value it qualifies; setting the flag to
        /// false leaves the paired value unchanged.
        /// </summary>
        private bool isIntelligentView;
        private DrawAttributeDetectionT intelligentViewCommand;
        private bool isIntelligentViewColor;
        private DrawColorT intelligentViewColor;
        private bool isIntelligentViewSize;
        private DrawLineSizeT intelligentViewSize;
        private bool isIntelligentViewTrackTime;
        private DrawTrackTimeT intelligentViewTrackTimeValue;
        private bool isFigureAreaIDEnable;
        private DrawFigureAreaEnableT onFigureAreaIDEnable;
        /// <summary>
        /// Positions are held as strings with no format checked here.
        /// </summary>
        private List<string> pos; 
        private EnlargeThumbnailViewModel enlargeThumbnailViewModel;
        /// <summary>
        /// The class does not check that this list and lineColor have matching lengths.
        /// </summary>
        private List<DrawLineStyleT> lineStyle;
        private List<DrawColorT> lineColor;

        public AxipropsapiCtrl AxiCtrl
        {
            get { return axiCtrl; }
            set { axiCtrl = value; }
        }


        public DrawFigureEnableT FigureDrawEnable
        {
            get { return figureDrawEnable; }
            set { figureDrawEnable = value; }
        }


        public DrawLineTypeT FigureDrawType
        {
            get { return figureDrawType; }
            set { figureDrawType = value; }
        }


        /// <summary>
        /// The setter keeps the caller's list instance, so later changes to that list are seen
        /// through this property.
        /// </summary>
        public List<DrawAreaT> AreaId
        {
            get { return areaId; }
            set { areaId = value; }
        }


        public DrawAttributeDetectionT IntelligentViewCommonType
        {
            get { return intelligentViewCommonType; }
            set { intelligentViewCommonType = value; }
        }

        public bool IsIntelligentView
        {
            get { return isIntelligentView; }
            set { isIntelligentView = value; }
        }

        public DrawAttributeDetectionT IntelligentViewCommand
        {
            get { return intelligentViewCommand; }
            set { intelligentViewCommand = value; }
        }

        public bool IsIntelligentViewColor
        {
            get { return isIntelligentViewColor; }
            set { isIntelligentViewColor = value; }
        }

        public DrawColorT IntelligentViewColor
        {
            get { return intelligentViewColor; }
            set { intelligentViewColor = value; }
        }

        public bool IsIntelligentViewSize
        {
            get { return isIntelligentViewSize; }
            set { isIntelligentViewSize = value; }
        }

        public DrawLineSizeT IntelligentViewSize
        {
            get { return intelligentViewSize; }
            set { intelligentViewSize = value; }
        }

        public bool IsIntelligentViewTrackTime
        {
            get { return isIntelligentViewTrackTime; }
            set { isIntelligentViewTrackTime = value; }
        }

        public DrawTrackTimeT IntelligentViewTrackTimeValue
        {
            get { return intelligentViewTrackTimeValue; }
            set { intelligentViewTrackTimeValue = value; }
        }

        public bool IsFigureAreaIDEnable
        {
            get { return isFigureAreaIDEnable; }
            set { isFigureAreaIDEnable = value; }
        }

        public DrawFigureAreaEnableT OnFigureAreaIDEnable
        {
            get { return onFigureAreaIDEnable; }
            set { onFigureAreaIDEnable = value; }
        }

        public List<string> Pos {
            get { return pos; }
            set { pos = value; }
        }
  
        /// <summary>
        /// Stored alongside the drawing settings; nothing in this class reads it.
        /// </summary>
        public EnlargeThumbnailViewModel EnlargeThumbnailViewModel
        {
            get { return enlargeThumbnailViewModel; }
            set { enlargeThumbnailViewModel = value; }
        }

        public List<DrawLineStyleT> LineStyle
        {
            get { return lineStyle; }
            set { lineStyle = value; }
        }

        public List<DrawColorT> LineColor
        {
            get { return lineColor; }
            set { lineColor = value; }
        }
    }
}
