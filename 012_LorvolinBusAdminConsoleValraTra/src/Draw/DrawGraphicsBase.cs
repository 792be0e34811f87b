/*
 * Holds shared drawing state for detector-canvas drawing code and converts points between camera
 * image coordinates and on-screen canvas coordinates. Both conversions read the camera frame
 * extents X and Y and an Offset from GlPosOffsetModel, and both check the current image ratio
 * through ImageModeInfoMgrBase. ConversionPointToCanvas scales camera points to the canvas size
 * and clamps them. ConversionPointToCamera scales canvas points back to camera units and keeps
 * them below the frame extents. Each method branches on a horizontal-rotation flag, but they read
 * it from different sources.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Threading;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Enum;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using Point = System.Windows.Point;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw
{
    public class DrawGraphicsBase
    {
        protected DetectorCanvas DetectorCanvas { get; set; }
        protected DrawModelEnum SelectedMode { get; set; }

        protected Point PosStart;

        protected bool IsRec;
        protected bool IsLock;
        protected int MouseClick;
        protected Point MoveStartPos;
        /// <summary>
        /// Starts at -1, which lies outside any list index range.
        /// </summary>
        protected int SelectedGraphicsIndex = -1;
        protected bool IsZoom;
        protected Point ZoomStartPoint { get; set; }
        protected Bitmap BitmapBuffer;
        protected bool IsZoomLock;
        protected Bitmap CameraImage;
        protected string UserName { get; set; }
        protected string Password { get; set; }
        protected string URL { get; set; }
        protected Point ImageSize { get; set; }
        /// <summary>
        /// Canvas width in X and height in Y; ConversionPointToCamera divides by these, so its
        /// results are only meaningful once both are non-zero.
        /// </summary>
        protected Point CanvasSize { get; set; }
        protected readonly int Offset = 10;
        protected bool IsResetsize { get; set; }
        protected Point CameraImageSize { get; set; }
        protected bool IsSleepSetImage { get; set; }
        protected bool IsSleepGetImage { get; set; }

        protected Bitmap ImageInput { get; set; }

        protected readonly DrawModelEnum[] DrawModelRes = new DrawModelEnum[2];
        protected System.Threading.CancellationTokenSource DetectorCanvasTokenSource { get; set; }
        protected System.Threading.CancellationTokenSource CameraImageTokenSource { get; set; }
        protected H264SizeT PlayLiveSize = H264SizeT.H264Size_640x480;
        protected DrawGraphicsExtHeatMapHelper DrawGraphicsExtHeatMapHelper { get; set; }
        /// <summary>
        /// Supplies the camera frame extents X and Y and the Offset used by both conversion
        /// methods, so it must be set before either of them is called.
        /// </summary>
        protected PosOffsetModel GlPosOffsetModel { get; set; }
        protected bool ImageRotateHorizontalDirection { get; set; }
        protected double CurGridWidth { get; set; }
        protected double CurGridHeight { get; set; }
        public EnlargeThumbnailViewModel ViewModel { get; set; }
        public bool IsShowGrid;


        /// <summary>
        ///     convert point on camera to canvas
        /// </summary>
        /// <param name="point"></param>
        /// <param name="refresh"></param>
        /// <param name="canvas"></param>
        /// <returns></returns>
        public Point ConversionPointToCanvas(Point point, bool refresh = false, DetectorCanvas canvas = null)
        {
            var glX = GlPosOffsetModel.X;
            var glY = GlPosOffsetModel.Y;
            var glOffset = GlPosOffsetModel.Offset;

            double ptscx = 0;
            double ptscy = 0;
            double scrwidth, scrheight;
            if (canvas != null)
            {
                scrwidth = canvas.DetectorWidth;
                scrheight = canvas.DetectorHeight;
            }
            else
            {
                scrwidth = CanvasSize.X;
                scrheight = CanvasSize.Y;
                // When CanvasSize is still (0,0), the size falls back to the attached
                // DetectorCanvas, if there is one.
                if (scrwidth == 0 && scrheight == 0 && DetectorCanvas != null)
                {
                    scrwidth = DetectorCanvas.DetectorWidth;
                    scrheight = DetectorCanvas.DetectorHeight;
                }
            }

            // Unless the view has been resized or the caller passes refresh, the camera point is
            // returned unchanged as the canvas point.
            if (!IsResetsize && !refresh)
            {
                return point;
            }

            try
            {
                if (ImageRotateHorizontalDirection)
                {
                    // Scales each axis by canvas size over camera extent: a 640x480 canvas and a
                    // 1280x960 frame give 640 / 1280 = 0.5, so camera X 640 maps to 320.
                    ptscx = scrwidth / glX * point.X;
                    if (ptscx > scrwidth)
                    {
                        ptscx = scrwidth;
                    }

                    if (ImageRatioT.Ratio4_3.Equals(ImageModeInfoMgrBase.Instance.GetCurrentImageModeRatio()))
                    {
                        ptscy = scrheight / glY * point.Y;
                    }
                    else
                    {
                        // For ratios other than 4:3, Offset is subtracted in camera units before
                        // scaling: with Offset 120 and scale 0.5, camera Y 480 maps to (480 - 120)
                        // * 0.5 = 180.
                        ptscy = scrheight / glY * point.Y - glOffset * (scrheight / glY);
                    }

                    if (ptscy > scrwidth)
                    {
                        ptscy = scrwidth;
                    }
                }
                else
                {
                    // In the non-rotated case both axes use the factor scrheight / glX, and Offset
                    // is subtracted from X whatever the ratio.
                    ptscx = scrheight / glX * point.X - glOffset * (scrheight / glX);
                    if (ptscx > scrwidth)
                    {
                        ptscx = scrwidth;
                    }

                    ptscy = scrheight / glX * point.Y;
                    if (ptscy > scrheight)
                    {
                        ptscy = scrheight;
                    }
                }
            }
            catch (Exception ex)
            {
            }

            return new Point(ptscx, ptscy);
        }

        // change from Canvas to Camera

        /// <summary>
        ///     convert point on canvas to camera
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public Point ConversionPointToCamera(Point point)
        {
            var glModel = GlPosOffsetModel;

            // Offset is dropped for the 4:3 ratio, in line with the rotated branch of
            // ConversionPointToCanvas.
            var glOffset = ImageModeInfoMgrBase.Instance.GetCurrentImageModeRatio().Equals(ImageRatioT.Ratio4_3)
                ? 0
                : glModel.Offset;
            double camptx, campty;
            // Reads the rotation flag from the ViewModel, while ConversionPointToCanvas uses the
            // ImageRotateHorizontalDirection property.
            if (ViewModel.IsImageRotationHorizontalDirection())
            {
                // Reverses the canvas scaling: with a 1280-wide frame on a 640-wide canvas, canvas
                // X 320 gives 1280 / 640 * 320 = 640. The result is then capped at X - 1.
                camptx = glModel.X /
                         CanvasSize.X * point.X;
                campty = glModel.Y / CanvasSize.Y * point.Y + glOffset;
                if (camptx > glModel.X - 1)
                {
                    camptx = glModel.X - 1;
                }

                if (campty > glModel.Y - 1)
                {
                    campty = glModel.Y - 1;
                }
            }
            else
            {
                // When not rotated, X is scaled against the canvas height and capped at glModel.Y
                // - 1. Y is scaled against the canvas width and capped at glModel.X - 1.
                camptx = glModel.X / CanvasSize.Y * point.X + glOffset;
                campty = glModel.Y / CanvasSize.X * point.Y;
                if (camptx > glModel.Y - 1)
                {
                    camptx = glModel.Y - 1;
                }

                if (campty > glModel.X - 1)
                {
                    campty = glModel.X - 1;
                }
            }

            return new Point(camptx, campty);
        }
    }
}
