/*
 * Lets the user drag a copy of this image across the window and, if it is released close enough to
 * the element named RegistrantFaceImage, runs DropCommond with this control's Index. A mouse press
 * starts per-frame polling through CompositionTarget.Rendering, which reads the left button state
 * itself rather than waiting for mouse-move or mouse-up events. Once the pointer has moved far
 * enough, a floating Image is added to the WindowsMoveGrid overlay and follows the pointer. On
 * release the floating Image is removed, its distance to the target is checked, and polling stops.
 * Presses are ignored while EnableDrag is Started.
 */
using Lorvolin.Bus.AdminConsole.BestshotMatching.Enums;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Control
{
    /// <summary>
    /// ドラッグイメージクラス
    /// </summary>
    public class DragImage : Image
    {
        //-------------------------
        // 独自depENDENCYプロパティ
        //-------------------------
        /// <summary>
        /// インデックス
        /// </summary>
        public static readonly DependencyProperty IndexProperty = DependencyProperty.Register("Index", typeof(int), typeof(DragImage), new PropertyMetadata(0));
        /// <summary>
        /// インデックス
        /// </summary>
        public int Index { get => (int)GetValue(IndexProperty); set => SetValue(IndexProperty, value); }

        /// <summary>
        /// ドラッグ可能フラグ
        /// </summary>
        public static readonly DependencyProperty EnableDragProperty = DependencyProperty.Register("EnableDrag", typeof(BestshotActionStatusEnum), typeof(DragImage), new PropertyMetadata(BestshotActionStatusEnum.Waiting));
        /// <summary>
        /// ドラッグ可能フラグ
        /// </summary>
        public BestshotActionStatusEnum EnableDrag { get => (BestshotActionStatusEnum)GetValue(EnableDragProperty); set => SetValue(EnableDragProperty, value); }

        /// <summary>
        /// 実行するドロップ処理
        /// </summary>
        public static readonly DependencyProperty DropCommondProperty = DependencyProperty.Register("DropCommond", typeof(ICommand), typeof(DragImage), new PropertyMetadata(null));

        /// <summary>
        /// 実行するドロップ処理
        /// </summary>
        public ICommand DropCommond { get => (ICommand)GetValue(DropCommondProperty); set => SetValue(DropCommondProperty, value); }


        //------------------
        // プライベートフィールド
        //------------------
        /// <summary>
        /// ドラッグするイメージ
        /// </summary>
        private Image targetImage;

        /// <summary>
        /// マウスに追従する
        /// </summary>
        private Image moveUIObject;

        /// <summary>
        /// 顔認証GRID
        /// </summary>
        private Grid windowsMoveGrid;

        /// <summary>
        /// メインウィンドウ
        /// </summary>
        private Window mainWindows;

        /// <summary>
        /// マウス移動位置
        /// </summary>
        private Thickness position;

        /// <summary>
        ///　差分
        /// </summary>
        private Thickness dPosition;
        /// <summary>
        /// マウスダウンフラグ
        /// </summary>
        private bool isMouseDown;

        /// <summary>
        /// マウスムーブフラグ
        /// </summary>
        private bool isMouseMove;

        /// <summary>
        /// マウス押下位置
        /// </summary>
        private Point initMdPoint;

        //現在マウス位置
        private Point mdPoint;

        /// <summary>
        /// Holds the Index captured when a drag starts. Every move frame writes it back to Index,
        /// so the value passed to DropCommond on release is the one from drag start.
        /// </summary>
        private int SelectIndex = -1;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DragImage()
        {
            // The window and its named elements are resolved only in OnLoaded, because
            // Window.GetWindow needs the control to be in the visual tree, so no drag can begin
            // before the control has loaded.
            Loaded += OnLoaded;
        }

        /// <summary>
        /// ドラッグイメージクラスLOADイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            MouseDown += Image_MouseDown;

            position = default;
            //メインウィンドウを取得
            mainWindows = System.Windows.Window.GetWindow(this);

            // Both lookups expect the window's Content to be a Grid whose name scope contains
            // WindowsMoveGrid and RegistrantFaceImage; the cast throws if Content is any other
            // type.
            windowsMoveGrid = (Grid)((Grid)mainWindows.Content).FindName("WindowsMoveGrid");
            targetImage = (Image)((Grid)mainWindows.Content).FindName("RegistrantFaceImage");
            // With Left/Top alignment, the target's Margin.Left and Margin.Top are its offset
            // inside its parent, which the drop check translates into window coordinates.
            targetImage.HorizontalAlignment = HorizontalAlignment.Left;
            targetImage.VerticalAlignment = VerticalAlignment.Top;
        }

        /// <summary>
        /// imageイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void Image_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            //最善画像抽出中はドラッグ処理を行わない
            if (EnableDrag == BestshotActionStatusEnum.Started)
            {
                return;
            }
            isMouseDown = true;
            // Passing null measures the press position against the window root, the same reference
            // Mouse.GetPosition(null) uses in the polling handler.
            initMdPoint = e.GetPosition(null); 
            // From here on, the drag runs once per rendered frame until the left button is seen
            // released.
            CompositionTarget.Rendering += CompositionTarget_Rendering;
        }

        /// <summary>
        /// CompositionTarget. Rendering Event handler
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event parameters</param>
        private void CompositionTarget_Rendering(object sender, EventArgs e)
        {
            // The release is detected by polling the button state, so it is caught even if the
            // button comes up outside this control.
            if (Mouse.LeftButton == MouseButtonState.Released)
            {
                // Unsubscribing first ensures this is the last frame handled for this press.
                CompositionTarget.Rendering -= CompositionTarget_Rendering;
                if (moveUIObject != null && isMouseMove)
                {
                    moveUIObject.Visibility = Visibility.Hidden;
                    // Both corners are mapped into window coordinates so the target and the
                    // floating copy can be compared even though they sit in different parents.
                    Point display1 = ((UIElement)targetImage.Parent).TranslatePoint(new Point(targetImage.Margin.Left, targetImage.Margin.Top), mainWindows);
                    Point display2 = windowsMoveGrid.TranslatePoint(new Point(moveUIObject.Margin.Left, moveUIObject.Margin.Top), mainWindows);
                    // Before the floating copy is removed, its margin goes back to this control's
                    // position in grid coordinates (rounded to whole pixels by Convert.ToInt32),
                    // so a later drag starts from there.
                    dPosition.Left = Convert.ToInt32(TranslatePoint(new Point(this.Margin.Left, this.Margin.Top), windowsMoveGrid).X);
                    dPosition.Top = Convert.ToInt32(TranslatePoint(new Point(this.Margin.Left, this.Margin.Top), windowsMoveGrid).Y);
                    moveUIObject.Margin = dPosition;
                    windowsMoveGrid.Children.Remove(moveUIObject);
                    // A drop counts when the corners are at most 30 units apart; for example
                    // corners at (100,200) and (118,224) differ by (18,24), length exactly 30, so
                    // the command runs.
                    if ((display2 - display1).Length <= 30)
                    {
                        if (DropCommond != null)
                        {
                            DropCommond.Execute(Index);
                        }
                    }
                }
                isMouseDown = false;
                isMouseMove = false;
            }
            if (isMouseDown)
            {
                // A drag only starts after the pointer moves at least 5 units from the press
                // point, e.g. a move of (3,4) has length 5 and starts it, while (3,3) does not, so
                // a plain click never creates the floating copy.
                if ((Mouse.GetPosition(null) - initMdPoint).Length >= 5)
                {
                    SelectIndex = Index;
                    isMouseDown = false;
                    isMouseMove = true;
                    mdPoint = Mouse.GetPosition(null);
                    // The floating Image is built once and reused for later drags, and its Width,
                    // Height and Source are copied from this control only at that moment.
                    if (moveUIObject == null)
                    {
                        moveUIObject = new Image();
                        moveUIObject.Width = this.Width;
                        moveUIObject.Height = this.Height;
                        moveUIObject.HorizontalAlignment = HorizontalAlignment.Left;
                        moveUIObject.VerticalAlignment = VerticalAlignment.Top;
                        moveUIObject.Source = this.Source;
                    }
                    // The copy is added for each drag and removed again on release, so it is in
                    // the overlay only while a drag is in progress.
                    windowsMoveGrid.Children.Add(moveUIObject);
                    moveUIObject.Visibility = Visibility.Visible;
                    // dPosition is this control's top-left in WindowsMoveGrid coordinates and is
                    // the origin that the pointer offset is added to each frame.
                    dPosition.Left = Convert.ToInt32(TranslatePoint(new Point(this.Margin.Left, this.Margin.Top), windowsMoveGrid).X);
                    dPosition.Top = Convert.ToInt32(TranslatePoint(new Point(this.Margin.Left, this.Margin.Top), windowsMoveGrid).Y);
                    moveUIObject.Margin = dPosition;
                }
            }

            if (isMouseMove)
            {
                // The copy keeps the same offset from the pointer as at drag start; for example
                // with dPosition.Left 50, mdPoint.X 300 and the pointer at 340, Left becomes 50 -
                // (300 - 340) = 90.
                position.Left = dPosition.Left - (mdPoint - Mouse.GetPosition(null)).X;
                position.Top = dPosition.Top - (mdPoint - Mouse.GetPosition(null)).Y;
                moveUIObject.Margin = position;
                Index = SelectIndex;
            }
        }
    }
}
