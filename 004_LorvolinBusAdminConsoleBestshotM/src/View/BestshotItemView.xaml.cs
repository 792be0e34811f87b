/*
 * Lets a face thumbnail be dragged with the left mouse button onto a face image in the owning
 * window. When the button is released close enough to that image, it runs the drop command with
 * the item's index. A mouse-down on a transparent rectangle laid over the thumbnail arms the drag
 * and hooks the per-frame rendering callback. That callback starts the drag once the pointer has
 * moved 5 units, moves a floating copy in the window's move grid each frame, and ends the drag on
 * release. OnLoaded must run before any drag, because it creates the rectangle and looks up the
 * window's grid and target image.
 */
using Lorvolin.Bus.AdminConsole.BestshotMatching.Common;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Enums;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.View
{
    /// <summary>
    /// Bestshot Item
    /// </summary>
    public partial class BestshotItemView : UserControl
    {
        #region Property
        /// <summary>
        /// Index of the item view
        /// </summary>
        public static readonly DependencyProperty IndexProperty = DependencyProperty.Register(nameof(Index), typeof(int), typeof(BestshotItemView), new PropertyMetadata(0));

        /// <summary>
        /// Get/Set Index Property
        /// </summary>
        public int Index
        {
            get { return (int)GetValue(IndexProperty); }
            set { SetValue(IndexProperty, value); }
        }

        /// <summary>
        /// Enable drag and Drop of Items
        /// </summary>
        public static readonly DependencyProperty EnableDragProperty = DependencyProperty.Register(nameof(EnableDrag), typeof(BestshotActionStatusEnum), typeof(BestshotItemView), new PropertyMetadata(BestshotActionStatusEnum.Waiting));

        /// <summary>
        /// Get/Set Enable drag and Drop of Items Property
        /// </summary>
        public BestshotActionStatusEnum EnableDrag
        {
            // Drags are refused while this is Started; any other status allows them.
            get { return (BestshotActionStatusEnum)GetValue(EnableDragProperty); }
            set { SetValue(EnableDragProperty, value); }
        }

        /// <summary>
        /// Identifies the DropCommond dependency property.
        /// </summary>
        public static readonly DependencyProperty DropCommondProperty = DependencyProperty.Register(nameof(DropCommond), typeof(ICommand), typeof(BestshotItemView));

        /// <summary>
        /// Gets or sets the DropCommond dependency property value.
        /// </summary>
        public ICommand DropCommond
        {
            // Receives Index as its parameter when a drop lands within 30 units of the target;
            // when null, drops do nothing.
            get { return (ICommand)GetValue(DropCommondProperty); }
            set { SetValue(DropCommondProperty, value); }
        }
        #endregion

        /// <summary>
        /// Holds the Index captured when a drag starts; it is written back to Index on every frame
        /// while the drag moves, and stays -1 until the first drag.
        /// </summary>
        private int SelectIndex = -1;
        /// <summary>
        /// Initializes a new instance of the <see cref="BestshotItemView" /> class.
        /// </summary>
        public BestshotItemView()
        {
            this.InitializeComponent();

            // The event rectangle and the drag copy both take this scaled 72-unit size.
            this.faceImage.Width = 72 * BestshotMatchingCommonFunc.CalculationWidthScalingRatio();
            this.faceImage.Height = 72 * BestshotMatchingCommonFunc.CalculationHeightScalingRatio();
            // Setup waits for Loaded because Window.GetWindow needs the control to be inside a
            // window's tree.
            this.Loaded += this.OnLoaded;
        }
        #region Drag and drop
        private Rectangle eventRect;
        private Image moveUIObject;
        private Grid windowsMoveGrid;
        private Image targetImage;
        private Window mainWindows;
        /// <summary>
        /// position is the drag copy's live margin, and dPosition is its margin at drag start,
        /// reused at drop.
        /// </summary>
        private Thickness position;
        private Thickness dPosition;
        /// <summary>
        /// isMouseDown means armed but not yet moved 5 units, and isMouseMove means a drag is in
        /// progress; the code never sets both to true.
        /// </summary>
        private bool isMouseDown = false;
        private bool isMouseMove = false;
        /// <summary>
        /// initMdPoint is tested against the 5-unit threshold, and mdPoint is the origin for the
        /// drag offset.
        /// </summary>
        private Point initMdPoint;
        private Point mdPoint;
        private void OnLoaded(object sender, RoutedEventArgs e)
        {

            eventRect = new Rectangle();
            eventRect.Width = faceImage.Width;
            eventRect.Height = faceImage.Height;
            this.ControlRootGrid.Children.Add(eventRect);
            // A fully transparent but non-null brush still receives hit tests, so clicks over the
            // image reach this rectangle.
            eventRect.Fill = new SolidColorBrush(Color.FromArgb(0, 255, 255, 1));
            eventRect.HorizontalAlignment = HorizontalAlignment.Left;
            eventRect.VerticalAlignment = VerticalAlignment.Top;
            eventRect.MouseDown += Rect_MouseDown;
            position = new Thickness();
            mainWindows = Window.GetWindow(this);
            // Drag and drop completion is controlled with MainWindow.
            windowsMoveGrid = (Grid)((Grid)(mainWindows.Content)).FindName("WindowsMoveGrid");
            // Drop target image in MainWindow
            targetImage = (Image)((Grid)(mainWindows.Content)).FindName("RegistrantFaceImage");
            // With Left/Top alignment, Margin.Left/Top is the image's offset inside its parent,
            // which the drop distance check reads.
            targetImage.HorizontalAlignment = HorizontalAlignment.Left;
            targetImage.VerticalAlignment = VerticalAlignment.Top;
        }

        private void CompositionTarget_Rendering(object sender, EventArgs e)
        {
            // Release is handled first, so it ends the sequence even if the 5-unit threshold was
            // never reached. Clearing both flags makes the later blocks skip this frame.
            if(Mouse.LeftButton == MouseButtonState.Released)
            {
                // Unhooking stops the per-frame work until the next mouse-down subscribes again.
                CompositionTarget.Rendering -= CompositionTarget_Rendering;
                if(moveUIObject != null&& isMouseMove == true)
                {
                    moveUIObject.Visibility = Visibility.Hidden;
                    // Position of registrantFaceImage in the main window
                    var outPosition = ((UIElement)targetImage.Parent).TranslatePoint(new Point(targetImage.Margin.Left, targetImage.Margin.Top), mainWindows);
                    // Position of moveUIObject in the main window
                    var movePosition = windowsMoveGrid.TranslatePoint(new Point(moveUIObject.Margin.Left, moveUIObject.Margin.Top), mainWindows);

                    // The copy's margin is set back to this control's position in the move grid
                    // before the copy is removed.
                    dPosition.Left = Convert.ToInt32(this.TranslatePoint(new Point(this.Margin.Left, this.Margin.Top), windowsMoveGrid).X);
                    dPosition.Top = Convert.ToInt32(this.TranslatePoint(new Point(this.Margin.Left, this.Margin.Top), windowsMoveGrid).Y);
                    moveUIObject.Margin = dPosition;
                    windowsMoveGrid.Children.Remove(moveUIObject);

                    // The drop is accepted within a distance of 30
                    var distanceValue = Math.Abs((movePosition - outPosition).Length);
                    // For example, a target at (200,100) and a copy at (220,118) are about 26.9
                    // apart, so the drop is accepted; a copy at (230,100) is 30 away, which is
                    // still accepted.
                    if (distanceValue <= 30 && DropCommond != null)
                    {
                        DropCommond.Execute(Index);
                    }
                }
                isMouseDown = false;
                isMouseMove = false;
            }

            if (isMouseDown == true )
            {
                // A plain click that moves less than 5 units never shows a copy or fires a drop.
                if (Math.Abs((Mouse.GetPosition(null) - initMdPoint).Length) >= 5)
                {
                    SelectIndex = Index;
                    isMouseDown = false;
                    isMouseMove = true;
                    mdPoint = Mouse.GetPosition(null);
                    // The copy is created once and reused by later drags, and its Source is
                    // assigned only here.
                    if(moveUIObject == null)
                    {
                        // Create the drag image on first use
                        moveUIObject = new Image();
                        moveUIObject.Width = eventRect.Width;
                        moveUIObject.Height = eventRect.Height;
                        moveUIObject.HorizontalAlignment = HorizontalAlignment.Left;
                        moveUIObject.VerticalAlignment = VerticalAlignment.Top;
                        moveUIObject.Source = faceImage.Source;
                    }
                    // Add moveUIObject to windowsMoveGrid
                    windowsMoveGrid.Children.Add(moveUIObject);
                    moveUIObject.Visibility = Visibility.Visible;
                    // This places the copy exactly over the event rectangle, measured in move-grid
                    // coordinates.
                    dPosition.Left = Convert.ToInt32(ControlRootGrid.TranslatePoint(new Point(eventRect.Margin.Left, eventRect.Margin.Top), windowsMoveGrid).X);
                    dPosition.Top = Convert.ToInt32(ControlRootGrid.TranslatePoint(new Point(eventRect.Margin.Left, eventRect.Margin.Top), windowsMoveGrid).Y);
                    moveUIObject.Margin = dPosition;
                }
            }

            if (isMouseMove == true)
            {
                // The new margin is the start margin plus the pointer's travel. For example,
                // dPosition.Left 100, mdPoint.X 50 and a current X of 80 give 100 - (50 - 80) =
                // 130.
                position.Left = dPosition.Left - (mdPoint - Mouse.GetPosition(null)).X;
                position.Top = dPosition.Top - (mdPoint - Mouse.GetPosition(null)).Y;
                moveUIObject.Margin = position;

                Index = SelectIndex;
            }
        }

        private void Rect_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // A drag needs an image to show and must not start while the status is Started.
            if ((faceImage.Source == null) || (EnableDrag == BestshotActionStatusEnum.Started))
            {
                return;
            }
            isMouseDown = true;
            initMdPoint = e.GetPosition(null);
            // Rendering fires once per frame on the UI thread, which lets the callback poll the
            // mouse state until the button is released.
            CompositionTarget.Rendering += CompositionTarget_Rendering;
        }
        #endregion
    }
}
