/*
 * Turns mouse input on a joystick-style control into pan, tilt and zoom values and hands them on
 * through bound commands. A click on a direction Border looks up fixed values in the
 * ExZoomPanTiltValueT attribute table. A press, drag or wheel turn on RectCanvas maps the pointer
 * position into three lookup arrays. The values are written to dependency properties before each
 * command runs, so a command reading them sees the new position. A press captures the mouse, and a
 * drag off the canvas or a button release ends the capture. Each command is passed a
 * ZoomFocusProcessTypeT chosen by CameraParamDatas.IsPtzOrPtCamera().
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Shapes;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// JoystickControl.xaml 的交互逻辑
    /// </summary>
    public partial class JoystickControl : UserControl
    {
        #region Property

        #region Constant 
        /// <summary>
        /// Used as both the width and the height of the round cursor built in the constructor,
        /// which makes it a 20 by 20 circle.
        /// </summary>
        public static readonly int CURSOR_SIZE = 20;
        #endregion

        #region DependencyProperty 

        /// <summary>
        /// 显示panValue
        /// </summary>
        public static readonly DependencyProperty PanValueProperty =
            DependencyProperty.Register("PanValue", typeof(int), typeof(JoystickControl), new PropertyMetadata(int.MaxValue));

        /// <summary>
        /// 显示ZoomValue
        /// </summary>
        public static readonly DependencyProperty ZoomValueProperty =
            DependencyProperty.Register("ZoomValue", typeof(int), typeof(JoystickControl), new PropertyMetadata(int.MaxValue));

        /// <summary>
        /// 显示TiltValue
        /// </summary>
        public static readonly DependencyProperty TiltValueProperty =
            DependencyProperty.Register("TiltValue", typeof(int), typeof(JoystickControl), new PropertyMetadata(int.MaxValue));

        /// <summary>
        /// 用于判断是长按状态还是短按方式
        /// </summary> 
        public static readonly DependencyProperty IsLongPressStatusProperty =
            DependencyProperty.Register("IsLongPressStatus", typeof(bool), typeof(JoystickControl), new PropertyMetadata(false));

        /// <summary>
        /// 单击事件
        /// </summary>
        public static readonly DependencyProperty CommonClickCommandProperty =
            DependencyProperty.Register("CommonClickCommand", typeof(DelegateCommand), typeof(JoystickControl), new PropertyMetadata(null));
        /// <summary>
        /// 用于判断鼠标长按事件
        /// </summary>
        public static readonly DependencyProperty ClickAndLongPressCommandProperty =
            DependencyProperty.Register("ClickAndLongPressCommand", typeof(DelegateCommand), typeof(JoystickControl), new PropertyMetadata(null));
        /// <summary>
        /// 鼠标弹起事件
        /// </summary>
        public static readonly DependencyProperty MouseUpEventCommandProperty =
            DependencyProperty.Register("MouseUpEventCommand", typeof(DelegateCommand), typeof(JoystickControl), new PropertyMetadata(null));


        /// <summary>
        /// 设置用于判断鼠标在按下按键后，在摇杆上移动的事件
        /// </summary>
        public static readonly DependencyProperty MouseMovieEventCommandProperty =
            DependencyProperty.Register("MouseMoveEventCommand", typeof(DelegateCommand), typeof(JoystickControl), new PropertyMetadata(null));
        #endregion

        #region Property
        /// <summary>
        /// 显示panValue
        /// </summary>
        public int PanValue
        {
            // Reads int.MaxValue, the registered default, until a direction button or a canvas
            // press writes a value from Pan_Tbl or from the attribute table.
            get { return (int)GetValue(PanValueProperty); }
            set { SetValue(PanValueProperty, value); }
        }

        /// <summary>
        /// 显示TiltValue
        /// </summary>
        public int TiltValue
        {
            // Like PanValue, this holds int.MaxValue until a button lookup or a canvas position
            // writes a value from Tilt_Tbl or from the attribute table.
            get { return (int)GetValue(TiltValueProperty); }
            set { SetValue(TiltValueProperty, value); }
        }

        /// <summary>
        /// 显示ZoomValue
        /// </summary>
        public int ZoomValue
        {
            // Written only on the canvas paths and only when IsPtzOrPtCamera() is true; otherwise
            // it keeps int.MaxValue or whatever a binding assigns.
            get { return (int)GetValue(ZoomValueProperty); }
            set { SetValue(ZoomValueProperty, value); }
        }
        /// <summary>
        /// 用于判断是长按状态还是短按方式
        /// </summary>
        public bool IsLongPressStatus
        {
            // Nothing in this class writes this flag, and RectCanvas_MouseMove ignores every move
            // while it is false, so drag tracking depends on it being set from outside.
            get { return (bool)GetValue(IsLongPressStatusProperty); }
            set { SetValue(IsLongPressStatusProperty, value); }
        }
        /// <summary>
        /// 普通的单击事件
        /// </summary>
        public DelegateCommand CommonClickCommand
        {
            // Executed only by ButtonMouseDown, after the pan and tilt values of the clicked
            // button have been stored.
            get { return (DelegateCommand)GetValue(CommonClickCommandProperty); }
            set { SetValue(CommonClickCommandProperty, value); }
        }
        /// <summary>
        /// 用于判断鼠标长按事件
        /// </summary>
        public DelegateCommand ClickAndLongPressCommand
        {
            // When this is null, a left press on the canvas neither captures the mouse nor updates
            // any value, and the wheel handler does nothing.
            get { return (DelegateCommand)GetValue(ClickAndLongPressCommandProperty); }
            set { SetValue(ClickAndLongPressCommandProperty, value); }
        }
        /// <summary>
        /// 鼠标弹起事件
        /// </summary>
        public DelegateCommand MouseUpEventCommand
        {
            // Executed on each left button release over the canvas, after the mouse capture has
            // been released.
            get { return (DelegateCommand)GetValue(MouseUpEventCommandProperty); }
            set { SetValue(MouseUpEventCommandProperty, value); }
        }

        /// <summary>
        /// 用于判断鼠标在按下按键后，在摇杆上移动的事件
        /// </summary>
        public DelegateCommand MouseMoveEventCommand
        {
            // Backed by MouseMovieEventCommandProperty, which is registered under the name
            // MouseMoveEventCommand; it runs once when a drag leaves the canvas, not on every
            // move.
            get { return (DelegateCommand)GetValue(MouseMovieEventCommandProperty); }
            set { SetValue(MouseMovieEventCommandProperty, value); }
        }

        /// <summary>
        /// The callback fires only when the value actually changes, so with a default of false it
        /// first runs when true is assigned.
        /// </summary>
        public static readonly DependencyProperty IsPTZCameraProperty =
            DependencyProperty.Register("IsPTZCamera", typeof(bool), typeof(JoystickControl), new PropertyMetadata(false, IsPTZCameraCallback));

        public bool IsPTZCamera
        {
            get { return (bool)GetValue(IsPTZCameraProperty); }
            set { SetValue(IsPTZCameraProperty, value); }
        }

        /// <summary>
        /// Ignores the new value and asks CameraParamDatas.IsPtzOrPtCamera() instead. When that is
        /// true it hides all eight direction buttons, shrinks InnerArea to 20 by 16, and recolours
        /// the borders and rectangles with one shared brush. When it is false, nothing is changed.
        /// </summary>
        static void IsPTZCameraCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var joystick = d as JoystickControl;
            if (CameraParamDatas.IsPtzOrPtCamera())
            {
                joystick.btnBottomLeft.Visibility = Visibility.Collapsed;
                joystick.btnBottomMiddle.Visibility = Visibility.Collapsed;
                joystick.btnBottomRight.Visibility = Visibility.Collapsed;
                joystick.btnMiddleLeft.Visibility = Visibility.Collapsed;
                joystick.btnMiddleRight.Visibility = Visibility.Collapsed;
                joystick.BtnTopLeft.Visibility = Visibility.Collapsed;
                joystick.BtnTopMiddle.Visibility = Visibility.Collapsed;
                joystick.BtnTopRight.Visibility = Visibility.Collapsed;
                joystick.InnerArea.Width = 20;
                joystick.InnerArea.Height = 16;

                var brush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#6464e6"));
                joystick.OutsideBorder.BorderBrush = brush;
                joystick.OutsideBorder.BorderThickness = new Thickness(1);
                var brushB = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#EEEEEE"));
                joystick.OutsideBorder.Background = brushB;
                joystick.RectangleFrist.Fill = brush;
                joystick.RectangleSecond.Fill = brush;
                joystick.InnerArea.BorderBrush = brush;
                joystick.InnerAreaSml.BorderBrush = brush;

            }

        }
        /// <summary>
        /// 区域
        /// </summary>
        private static Dictionary<ExZoomPanTiltValueT, ExZoomPanTiltValueAttribute> m_PanTiltValueAttributeDic = null;
        /// <summary>
        /// 区域
        /// </summary>
        public static Dictionary<ExZoomPanTiltValueT, ExZoomPanTiltValueAttribute> PanTiltValueAttributeDic
        {
            get
            {
                // Built on the first read and then kept in the static field, so every
                // JoystickControl shares one dictionary that maps each button type to its pan and
                // tilt attribute.
                if (m_PanTiltValueAttributeDic is null)
                {
                    m_PanTiltValueAttributeDic = DescriptionHelper.GetEnumFiledDescription<ExZoomPanTiltValueT, ExZoomPanTiltValueAttribute>();
                }
                return m_PanTiltValueAttributeDic;
            }
        }
        #endregion

        #endregion

        //PAN方向数值列表(33个)
        private readonly int[] Pan_Tbl = new int[33] { -14, -14, -12, -12, -10, -10, -9, -9, -8, -8, -6, -6, -3, -3, 0, 0, 0, 0, 0, 3, 3, 6, 6, 8, 8, 9, 9, 10, 10, 12, 12, 14, 14 };
        //TILT方向数值列表(33个)
        private readonly int[] Tilt_Tbl = new int[33] { -14, -14, -12, -12, -10, -10, -9, -9, -8, -8, -6, -6, -3, -3, -3, 0, 0, 0, 3, 3, 3, 6, 6, 8, 8, 9, 9, 10, 10, 12, 12, 14, 14 };
        //ZOOM方向数值列表(34个)
        private readonly int[] Zoom_Tbl = new int[34] { 4, 4, 4, 4, 3, 3, 3, 3, 2, 2, 2, 2, 1, 1, 1, 1, 0, -1, -1, -1, -1, -2, -2, -2, -2, -3, -3, -3, -3, -4, -4, -4, -4, -4 };

        public JoystickControl()
        {
            this.InitializeComponent();
            try
            {

                // For PTZ or PT cameras the cursor becomes a filled circle of CURSOR_SIZE; if
                // building it throws, the error is logged and the control keeps its default
                // cursor.
                if (CameraParamDatas.IsPtzOrPtCamera())
                {
                    this.Cursor = CursorHelper.CreateCursor(new Ellipse() { Width = CURSOR_SIZE, Height = CURSOR_SIZE, Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#6464e6")) }, 0, 0);
                }

            }
            catch (Exception ex)
            {
                LogHelper.WriteLogError(ex, "Failed to create cursor!");
            }

        }

        private void ButtonMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The Border's string Tag becomes an ExZoomPanTiltValueT, with Center passed as
                // the fallback. A sender that is not a Border makes this read throw, and the
                // exception is only logged.
                ExZoomPanTiltValueT wEnum =
                     ((string)(sender as Border).Tag).ToEnumDef(ExZoomPanTiltValueT.Center);

                SetPanValueAndTiltValueByType(wEnum);

                if (CommonClickCommand != null)
                {
                    // Always passes ExZoomFocusPanAndTilt, whatever the camera type, unlike the
                    // canvas handlers.
                    CommonClickCommand.Execute(ZoomFocusProcessTypeT.ExZoomFocusPanAndTilt);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }
        // 用于判断鼠标按下
        private void RectCanvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        { 

            if (ClickAndLongPressCommand != null)
            {
                // Capturing the mouse keeps MouseMove and MouseLeftButtonUp arriving at the canvas
                // after the pointer leaves it, which the drag-off check in RectCanvas_MouseMove
                // relies on.
                IInputElement el = sender as IInputElement;
                if (el != null)
                {

                    Mouse.Capture(el);
                }
                // Values come from the press position before the command runs, so the command sees
                // the clicked point; PTZ or PT cameras get PtzZoomFocusPanAndTilt and all others
                // get ExZoomFocusPanAndTilt.
                SetPanValueAndTiltValueByEvent(e);
                if (CameraParamDatas.IsPtzOrPtCamera())
                {
                    ClickAndLongPressCommand.Execute(ZoomFocusProcessTypeT.PtzZoomFocusPanAndTilt);
                }
                else
                    ClickAndLongPressCommand.Execute(ZoomFocusProcessTypeT.ExZoomFocusPanAndTilt);
            }
            System.Threading.Tasks.Task.Delay(1500); 

        }
        private void RectCanvas_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Marking the wheel event handled stops it bubbling to parent elements, even when the
            // condition below fails and no command runs.
            e.Handled = true; 
            if (CameraParamDatas.IsPtzOrPtCamera() && ClickAndLongPressCommand!=null)
            { 
                // The pointer position, not the wheel delta, sets the values, so ZoomValue comes
                // from the row under the pointer; the delta is never read.
                SetPanValueAndTiltValueByEvent(e);
                ClickAndLongPressCommand.Execute(ZoomFocusProcessTypeT.PtzZoom);
            }
        }

        /// <summary>
        /// 根据传入鼠标XY坐标，获取对应的Pan和Tilt值
        /// </summary>
        /// <param name="e"></param>
        private void SetPanValueAndTiltValueByEvent(MouseEventArgs e)
        {
            var p = e.GetPosition(RectCanvas);
            // MyExtensions.Map scales the position onto the index range 0 to 32, and
            // Convert.ToInt16 rounds to the nearest integer, with halves going to the even one. A
            // result of 15.5 gives 16, so Pan_Tbl[16] is 0, and 16.5 also gives 16.
            int wX = Convert.ToInt16(MyExtensions.Map(p.X, 0, RectCanvas.ActualWidth, 0, Pan_Tbl.Length - 1));
            int wY = Convert.ToInt16(MyExtensions.Map(p.Y, 0, RectCanvas.ActualHeight, 0, Tilt_Tbl.Length - 1));

            PanValue = Pan_Tbl[wX];
            TiltValue = Tilt_Tbl[wY];

            if (CameraParamDatas.IsPtzOrPtCamera())
            {
                // Zoom follows the vertical index only: index 0 reads 4 from Zoom_Tbl, the values
                // fall toward -4 lower down, and index 16 reads 0.
                ZoomValue = Zoom_Tbl[wY];
            }
        }


        /// <summary>
        /// 设置传入传入类型的对应的Pan和Tilt值
        /// </summary>
        /// <param name="type">按钮类型</param>
        private void SetPanValueAndTiltValueByType(ExZoomPanTiltValueT type)
        {
            // A type missing from the dictionary leaves PanValue and TiltValue as they were;
            // ZoomValue is never touched here.
            if (PanTiltValueAttributeDic.ContainsKey(type))
            {
                ExZoomPanTiltValueAttribute attribute = PanTiltValueAttributeDic[type];
                PanValue = attribute.PanValue;
                TiltValue = attribute.TiltValue;
            }
        }

        // 用于判断鼠标移动后的弹开事件
        private void RectCanvas_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            (sender as IInputElement)?.ReleaseMouseCapture();
            // The capture taken on the press is already released when the command runs, and the
            // command gets the same process type the press used, picked by the camera check.
            if (MouseUpEventCommand != null)
            {
                if (CameraParamDatas.IsPtzOrPtCamera())
                {
                    MouseUpEventCommand.Execute(ZoomFocusProcessTypeT.PtzZoomFocusPanAndTilt);
                }
                else
                {
                    MouseUpEventCommand.Execute(ZoomFocusProcessTypeT.ExZoomFocusPanAndTilt);
                }
            }
        }
        // 用于判断鼠标移动
        private void RectCanvas_MouseMove(object sender, MouseEventArgs e)
        {
            // Tracks only while IsLongPressStatus is true; all other moves, including those with
            // no button held, are ignored.
            if (IsLongPressStatus)
            {
                var p = e.GetPosition(RectCanvas);

                // A null hit test means the point is off the canvas contents, which can still be
                // reported here because of the capture taken on the press. The drag then ends: the
                // capture is dropped and MouseMoveEventCommand runs once. While the pointer stays
                // inside, each move only refreshes the values from the new position.
                if (RectCanvas.InputHitTest(p) == null)
                {
                    IInputElement el = sender as IInputElement;
                    if (el != null)
                    {
                        el.ReleaseMouseCapture();
                    }

                    if (MouseMoveEventCommand != null)
                    {
                        if (CameraParamDatas.IsPtzOrPtCamera())
                        {
                            MouseMoveEventCommand.Execute(ZoomFocusProcessTypeT.PtzZoomFocusPanAndTilt);
                        }
                        else
                        {
                            MouseMoveEventCommand.Execute(ZoomFocusProcessTypeT.ExZoomFocusPanAndTilt);
                        }
                    }
                }
                else
                {
                    SetPanValueAndTiltValueByEvent(e);
                }
            }
        }


    }
}
