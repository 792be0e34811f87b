/*
 * Draws a heat map over a camera image. It loads the image onto a DetectorCanvas and posts it to
 * the camera's adam.cgi endpoint. The reply is read as a 224×224 byte grid, which becomes coloured
 * pixels and a coverage percentage for each detection polygon. Show runs the interactive path:
 * GetCameraMatrixData draws the background and fetches the grid, ReadMatrixData parses it, and
 * CreateMatrixToPoint paints pixels, counts hits per polygon and updates each polygon through the
 * shared DrawGraphicsExtHelper. SaveImage repeats the fetch-and-paint path for a batch of images
 * on fresh canvases and writes composite images to disk. Polygons, the last image path, the last
 * grid and the drawing mode are kept between calls, so SaveImage and an empty-path Show reuse what
 * the previous Show stored.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Enum;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw
{
    public class DrawGraphicsExtHeatMapHelper : DrawGraphicsBase
    {
        #region Parameters

        /// <summary>
        /// Maps each area to three parameter keys, read by CgiParamMgr.GetStrValue in
        /// CreateMatrixToPoint. Key [0] is the per-pixel score compared with the matrix value. Key
        /// [1] is compared with the area's percentage. Key [2] is parsed as a bool and passed to
        /// CalculatePercentage. Polygon index i is looked up as (DetectorDrawAreaEnum)(i + 1), so
        /// any index whose i + 1 has no entry here throws KeyNotFoundException.
        /// </summary>
        private Dictionary<DetectorDrawAreaEnum, CgiReqT[]> ScoreAreaDic = new Dictionary<DetectorDrawAreaEnum, CgiReqT[]>()
        {
            { DetectorDrawAreaEnum.AreaId1,  new CgiReqT[] {CgiReqT.StatusChangeDet_Score_Th1, CgiReqT.StatusChangeDet_Area_Th1, CgiReqT.StatusChangeDet_Det_Inv1} },
            { DetectorDrawAreaEnum.AreaId2,  new CgiReqT[] {CgiReqT.StatusChangeDet_Score_Th2, CgiReqT.StatusChangeDet_Area_Th2, CgiReqT.StatusChangeDet_Det_Inv2} },
            { DetectorDrawAreaEnum.AreaId3,  new CgiReqT[] {CgiReqT.StatusChangeDet_Score_Th3, CgiReqT.StatusChangeDet_Area_Th3, CgiReqT.StatusChangeDet_Det_Inv3} },
            { DetectorDrawAreaEnum.AreaId4,  new CgiReqT[] {CgiReqT.StatusChangeDet_Score_Th4, CgiReqT.StatusChangeDet_Area_Th4, CgiReqT.StatusChangeDet_Det_Inv4} },
            { DetectorDrawAreaEnum.AreaId5,  new CgiReqT[] {CgiReqT.StatusChangeDet_Score_Th5, CgiReqT.StatusChangeDet_Area_Th5, CgiReqT.StatusChangeDet_Det_Inv5} },
            { DetectorDrawAreaEnum.AreaId6,  new CgiReqT[] {CgiReqT.StatusChangeDet_Score_Th6, CgiReqT.StatusChangeDet_Area_Th6, CgiReqT.StatusChangeDet_Det_Inv6} },
            { DetectorDrawAreaEnum.AreaId7,  new CgiReqT[] {CgiReqT.StatusChangeDet_Score_Th7, CgiReqT.StatusChangeDet_Area_Th7, CgiReqT.StatusChangeDet_Det_Inv7} },
            { DetectorDrawAreaEnum.AreaId8,  new CgiReqT[] {CgiReqT.StatusChangeDet_Score_Th8, CgiReqT.StatusChangeDet_Area_Th8, CgiReqT.StatusChangeDet_Det_Inv8} },
            { DetectorDrawAreaEnum.AreaId9,  new CgiReqT[] {CgiReqT.StatusChangeDet_Score_Th9, CgiReqT.StatusChangeDet_Area_Th9, CgiReqT.StatusChangeDet_Det_Inv9} },
            { DetectorDrawAreaEnum.AreaId10, new CgiReqT[] {CgiReqT.StatusChangeDet_Score_Th10, CgiReqT.StatusChangeDet_Area_Th10, CgiReqT.StatusChangeDet_Det_Inv10} },
            { DetectorDrawAreaEnum.AreaId11, new CgiReqT[] {CgiReqT.StatusChangeDet_Score_Th11, CgiReqT.StatusChangeDet_Area_Th11, CgiReqT.StatusChangeDet_Det_Inv11} },
            { DetectorDrawAreaEnum.AreaId12, new CgiReqT[] {CgiReqT.StatusChangeDet_Score_Th12, CgiReqT.StatusChangeDet_Area_Th12, CgiReqT.StatusChangeDet_Det_Inv12} },
            { DetectorDrawAreaEnum.AreaId13, new CgiReqT[] {CgiReqT.StatusChangeDet_Score_Th13, CgiReqT.StatusChangeDet_Area_Th13, CgiReqT.StatusChangeDet_Det_Inv13} },
            { DetectorDrawAreaEnum.AreaId14, new CgiReqT[] {CgiReqT.StatusChangeDet_Score_Th14, CgiReqT.StatusChangeDet_Area_Th14, CgiReqT.StatusChangeDet_Det_Inv14} },
            { DetectorDrawAreaEnum.AreaId15, new CgiReqT[] {CgiReqT.StatusChangeDet_Score_Th15, CgiReqT.StatusChangeDet_Area_Th15, CgiReqT.StatusChangeDet_Det_Inv15} },
            { DetectorDrawAreaEnum.AreaId16, new CgiReqT[] {CgiReqT.StatusChangeDet_Score_Th16, CgiReqT.StatusChangeDet_Area_Th16, CgiReqT.StatusChangeDet_Det_Inv16} }
        };

        /// <summary>
        /// Size of the bitmap last loaded by CreateImageToCanvas. CreateMatrixToPoint uses it as
        /// the pixel grid when no canvas is passed in.
        /// </summary>
        private int ImageHeight { get; set; }
        private int ImageWidth { get; set; }
        /// <summary>
        /// Polygons for the current view, set by Show. CreateMatrixToPoint copies this array, but
        /// the copy shares the same PolygonInfoData objects, so AreaRatio and StrokeColor changes
        /// land on the caller's objects.
        /// </summary>
        private PolygonInfoData[] PolygonData { get; set; }
        private DrawGraphicsExtHelper DrawGraphicsExtHelper { get; set; }
        /// <summary>
        /// Parallel lists, one entry per painted pixel: RectPoint[k] is drawn with RectColor[k].
        /// Each CreateMatrixToPoint call rebuilds them from scratch.
        /// </summary>
        private List<Point> RectPoint { get; set; }
        private List<System.Drawing.Color> RectColor { get; set; }
        /// <summary>
        /// Chooses between palette colouring (HEATMAP) and above-threshold highlighting (ALERT).
        /// Set by Show and reused by SaveImage.
        /// </summary>
        private DrawHeatmapModelEnum DetAreaProcess { get; set; }
        /// <summary>
        /// Last non-empty image path given to Show, reused when Show is called with a null or empty
        /// path.
        /// </summary>
        private string ImagePath { get; set; }
        /// <summary>
        /// Last grid that passed Show's size check; ReadMatrixAsciiData falls back to it when given
        /// null.
        /// </summary>
        private byte[] CameraMatrix { get; set; }

        /// <summary>
        /// Raised by Show once the camera request returns, whether or not it succeeded, with the
        /// DetectorCanvas as sender.
        /// </summary>
        public event EventHandler<EventArgs> HeatmapAreaLoadedEvent;

        /// <summary>
        /// Colour table indexed directly by a matrix value in CreateMatrixToPoint. It has 102
        /// entries (indices 0–101). Index 0 is the black constant; the rest have alpha 70 and run
        /// from dark blue through cyan, green and yellow to dark red as the index rises.
        /// </summary>
        readonly System.Drawing.Color[] HeatMapColorArea = new System.Drawing.Color[]{
            DrawGraphicsConsts.DRAW_BLACK_COLOR,
            System.Drawing.Color.FromArgb(70, 0, 0, 128),
            System.Drawing.Color.FromArgb(70, 0, 0, 136),
            System.Drawing.Color.FromArgb(70, 0, 0, 148),
            System.Drawing.Color.FromArgb(70, 0, 0, 156),
            System.Drawing.Color.FromArgb(70, 0, 0, 168),
            System.Drawing.Color.FromArgb(70, 0, 0, 176),
            System.Drawing.Color.FromArgb(70, 0, 0, 188),
            System.Drawing.Color.FromArgb(70, 0, 0, 196),
            System.Drawing.Color.FromArgb(70, 0, 0, 208),
            System.Drawing.Color.FromArgb(70, 0, 0, 220),
            System.Drawing.Color.FromArgb(70, 0, 0, 228),
            System.Drawing.Color.FromArgb(70, 0, 0, 240),
            System.Drawing.Color.FromArgb(70, 0, 0, 248),
            System.Drawing.Color.FromArgb(70, 0, 4, 255),
            System.Drawing.Color.FromArgb(70, 0, 12, 255),
            System.Drawing.Color.FromArgb(70, 0, 24, 255),
            System.Drawing.Color.FromArgb(70, 0, 32, 255),
            System.Drawing.Color.FromArgb(70, 0, 44, 255),
            System.Drawing.Color.FromArgb(70, 0, 56, 255),
            System.Drawing.Color.FromArgb(70, 0, 64, 255),
            System.Drawing.Color.FromArgb(70, 0, 76, 255),
            System.Drawing.Color.FromArgb(70, 0, 84, 255),
            System.Drawing.Color.FromArgb(70, 0, 96, 255),
            System.Drawing.Color.FromArgb(70, 0, 104, 255),
            System.Drawing.Color.FromArgb(70, 0, 116, 255),
            System.Drawing.Color.FromArgb(70, 0, 128, 255),
            System.Drawing.Color.FromArgb(70, 0, 136, 255),
            System.Drawing.Color.FromArgb(70, 0, 148, 255),
            System.Drawing.Color.FromArgb(70, 0, 156, 255),
            System.Drawing.Color.FromArgb(70, 0, 168, 255),
            System.Drawing.Color.FromArgb(70, 0, 176, 255),
            System.Drawing.Color.FromArgb(70, 0, 188, 255),
            System.Drawing.Color.FromArgb(70, 0, 196, 255),
            System.Drawing.Color.FromArgb(70, 0, 208, 255),
            System.Drawing.Color.FromArgb(70, 0, 220, 255),
            System.Drawing.Color.FromArgb(70, 0, 228, 255),
            System.Drawing.Color.FromArgb(70, 0, 240, 255),
            System.Drawing.Color.FromArgb(70, 0, 248, 255),
            System.Drawing.Color.FromArgb(70, 6, 255, 250),
            System.Drawing.Color.FromArgb(70, 14, 255, 242),
            System.Drawing.Color.FromArgb(70, 26, 255, 230),
            System.Drawing.Color.FromArgb(70, 34, 255, 222),
            System.Drawing.Color.FromArgb(70, 46, 255, 210),
            System.Drawing.Color.FromArgb(70, 58, 255, 198),
            System.Drawing.Color.FromArgb(70, 66, 255, 190),
            System.Drawing.Color.FromArgb(70, 78, 255, 178),
            System.Drawing.Color.FromArgb(70, 86, 255, 170),
            System.Drawing.Color.FromArgb(70, 98, 255, 158),
            System.Drawing.Color.FromArgb(70, 106, 255, 150),
            System.Drawing.Color.FromArgb(70, 118, 255, 138),
            System.Drawing.Color.FromArgb(70, 130, 255, 126),
            System.Drawing.Color.FromArgb(70, 138, 255, 118),
            System.Drawing.Color.FromArgb(70, 150, 255, 106),
            System.Drawing.Color.FromArgb(70, 158, 255, 98),
            System.Drawing.Color.FromArgb(70, 170, 255, 86),
            System.Drawing.Color.FromArgb(70, 178, 255, 78),
            System.Drawing.Color.FromArgb(70, 190, 255, 66),
            System.Drawing.Color.FromArgb(70, 198, 255, 58),
            System.Drawing.Color.FromArgb(70, 210, 255, 46),
            System.Drawing.Color.FromArgb(70, 222, 255, 34),
            System.Drawing.Color.FromArgb(70, 230, 255, 26),
            System.Drawing.Color.FromArgb(70, 242, 255, 14),
            System.Drawing.Color.FromArgb(70, 250, 255, 6),
            System.Drawing.Color.FromArgb(70, 255, 248, 0),
            System.Drawing.Color.FromArgb(70, 255, 240, 0),
            System.Drawing.Color.FromArgb(70, 255, 228, 0),
            System.Drawing.Color.FromArgb(70, 255, 220, 0),
            System.Drawing.Color.FromArgb(70, 255, 208, 0),
            System.Drawing.Color.FromArgb(70, 255, 196, 0),
            System.Drawing.Color.FromArgb(70, 255, 188, 0),
            System.Drawing.Color.FromArgb(70, 255, 176, 0),
            System.Drawing.Color.FromArgb(70, 255, 168, 0),
            System.Drawing.Color.FromArgb(70, 255, 156, 0),
            System.Drawing.Color.FromArgb(70, 255, 148, 0),
            System.Drawing.Color.FromArgb(70, 255, 136, 0),
            System.Drawing.Color.FromArgb(70, 255, 124, 0),
            System.Drawing.Color.FromArgb(70, 255, 116, 0),
            System.Drawing.Color.FromArgb(70, 255, 104, 0),
            System.Drawing.Color.FromArgb(70, 255, 96, 0),
            System.Drawing.Color.FromArgb(70, 255, 84, 0),
            System.Drawing.Color.FromArgb(70, 255, 76, 0),
            System.Drawing.Color.FromArgb(70, 255, 64, 0),
            System.Drawing.Color.FromArgb(70, 255, 56, 0),
            System.Drawing.Color.FromArgb(70, 255, 44, 0),
            System.Drawing.Color.FromArgb(70, 255, 32, 0),
            System.Drawing.Color.FromArgb(70, 255, 24, 0),
            System.Drawing.Color.FromArgb(70, 255, 12, 0),
            System.Drawing.Color.FromArgb(70, 255, 4, 0),
            System.Drawing.Color.FromArgb(70, 248, 0, 0),
            System.Drawing.Color.FromArgb(70, 240, 0, 0),
            System.Drawing.Color.FromArgb(70, 228, 0, 0),
            System.Drawing.Color.FromArgb(70, 220, 0, 0),
            System.Drawing.Color.FromArgb(70, 208, 0, 0),
            System.Drawing.Color.FromArgb(70, 196, 0, 0),
            System.Drawing.Color.FromArgb(70, 188, 0, 0),
            System.Drawing.Color.FromArgb(70, 176, 0, 0),
            System.Drawing.Color.FromArgb(70, 168, 0, 0),
            System.Drawing.Color.FromArgb(70, 156, 0, 0),
            System.Drawing.Color.FromArgb(70, 148, 0, 0),
            System.Drawing.Color.FromArgb(70, 136, 0, 0),
            System.Drawing.Color.FromArgb(70, 128, 0, 0)
        };

        /// <summary>
        /// Semi-transparent red used in ALERT mode for pixels whose value exceeds the threshold.
        /// </summary>
        readonly System.Drawing.Color DetAreaColor = System.Drawing.Color.FromArgb(70, 255, 0, 0);

        #endregion

        #region Constructor

        public DrawGraphicsExtHeatMapHelper(DetectorCanvas canvas, EnlargeThumbnailViewModel viewModel, DrawGraphicsExtHelper drawHelper)
        {
            // DetectorCanvas, ViewModel and CanvasSize are inherited from DrawGraphicsBase, not
            // declared in this class.
            this.DetectorCanvas = canvas;
            this.ViewModel = viewModel;
            this.DrawGraphicsExtHelper = drawHelper;
            DetAreaProcess = DrawHeatmapModelEnum.HEATMAP;
            // ImageHeight and ImageWidth are still 0 at this point, so the canvas size starts at
            // zero until CreateImageToCanvas records a real bitmap size.
            this.DetectorCanvas.DetectorHeight = ImageHeight;
            this.DetectorCanvas.DetectorWidth = ImageWidth;
        }

        #endregion

        #region Common Methods

        /// <summary>
        /// Loads an image file and returns it as a brush, recording its final size in
        /// ImageHeight/ImageWidth and on the canvas. A null or missing path returns an empty brush
        /// before the canvas is cleared, and leaves both size properties unchanged. The canvas's
        /// children are removed only when the file exists.
        /// </summary>
        private ImageBrush CreateImageToCanvas(string filePath, bool isShowImage, ref DetectorCanvas canvas)
        {
            if (filePath == null || !File.Exists(filePath))
            {
                return new ImageBrush();
            }

            canvas.Children.Clear();

            var bmp = (System.Drawing.Bitmap)System.Drawing.Image.FromFile(filePath);

            // Resizing applies only when isShowImage is true, and only shrinks the image: each
            // branch resizes just when the width exceeds that ratio's base width. For example, a
            // 4:3 image wider than BASE_IMAGE_POINT_4_3.X is scaled to that base size, while a
            // narrower one keeps its size.
            if (isShowImage)
            {
                var imageRatioType = DrawGraphicsUtils.GetImageRatio(bmp.Width, bmp.Height);
                // An unrecognised ratio falls back to the 16:9 base size.
                if (imageRatioType == global::ValraTra.Enums.AiStatusChangeImageRatioT.Unknown)
                {
                    if (bmp.Width > DrawGraphicsConsts.BASE_IMAGE_POINT_16_9.X)
                    {
                        bmp = DrawGraphicsUtils.ResizeImage(bmp, (int)DrawGraphicsConsts.BASE_IMAGE_POINT_16_9.X, (int)DrawGraphicsConsts.BASE_IMAGE_POINT_16_9.Y);
                    }
                }
                else if (imageRatioType == global::ValraTra.Enums.AiStatusChangeImageRatioT.Ratio9_16)
                {
                    // The 9:16 case uses the 16:9 base with X and Y swapped, both for the width
                    // test and for the target size.
                    if (bmp.Width > DrawGraphicsConsts.BASE_IMAGE_POINT_16_9.Y)
                    {
                        bmp = DrawGraphicsUtils.ResizeImage(bmp, (int)DrawGraphicsConsts.BASE_IMAGE_POINT_16_9.Y, (int)DrawGraphicsConsts.BASE_IMAGE_POINT_16_9.X);
                    }
                }
                else if (imageRatioType == global::ValraTra.Enums.AiStatusChangeImageRatioT.Ratio4_3)
                {
                    if (bmp.Width > DrawGraphicsConsts.BASE_IMAGE_POINT_4_3.X)
                    {
                        bmp = DrawGraphicsUtils.ResizeImage(bmp, (int)DrawGraphicsConsts.BASE_IMAGE_POINT_4_3.X, (int)DrawGraphicsConsts.BASE_IMAGE_POINT_4_3.Y);
                    }
                }
                else
                {
                    if (bmp.Width > DrawGraphicsConsts.BASE_IMAGE_POINT_1_1.X)
                    {
                        bmp = DrawGraphicsUtils.ResizeImage(bmp, (int)DrawGraphicsConsts.BASE_IMAGE_POINT_1_1.X, (int)DrawGraphicsConsts.BASE_IMAGE_POINT_1_1.Y);
                    }
                }
            }
            ImageHeight = bmp.Height;
            ImageWidth = bmp.Width;
            canvas.DetectorHeight = bmp.Height;
            canvas.DetectorWidth = bmp.Width;
            var img = DrawGraphicsUtils.BitmapToImageBrush(bmp);
            // Once the brush is built, the bitmap is no longer needed and is disposed.
            bmp.Dispose();
            return img;
        }

        /// <summary>
        /// http 请求相机得到 cameramatrix
        /// </summary>
        /// <returns></returns>
        private HttpResponseInfoData GetCameraMatrixData(string imagePath, DetectorCanvas canvas = null)
        {
            if (imagePath == null)
            {
                return new HttpResponseInfoData
                {
                    ResCode = "500"
                };
            }
            DetectorCanvas drawCanvas = canvas != null ? canvas : this.DetectorCanvas;

            var bitmap = DrawGraphicsUtils.GetBitmap((BitmapSource)this.CreateImageToCanvas(imagePath, canvas == null ? true : false, ref drawCanvas).ImageSource);
            drawCanvas.Background = DrawGraphicsUtils.BitmapToImageBrush(bitmap);
            drawCanvas.DetectorWidth = bitmap.Width;
            drawCanvas.DetectorHeight = bitmap.Height;
            // CanvasSize is pushed to the shared DrawGraphicsExtHelper so that polygon drawing
            // uses the same pixel space as the background just set.
            CanvasSize = new Point(drawCanvas.DetectorWidth, drawCanvas.DetectorHeight);
            this.DrawGraphicsExtHelper.ResetCanvasSize(CanvasSize);
            bitmap.Dispose();

            // Builds a 4-byte header holding the decoded image length. BitConverter's bytes are
            // reversed, which gives big-endian order on a little-endian machine: a length of 70000
            // (0x00011170) becomes 00 01 11 70. The payload is the header's base64 followed by the
            // image's base64, then URI-escaped.
            byte[] cameraMatrix = new byte[4];

            var path = System.Drawing.Image.FromFile(imagePath);
            var imgSourceStr = DrawGraphicsUtils.ConvertImageToBase64(path);
            path.Dispose();
            var lengthBytes = BitConverter.GetBytes(Convert.ToUInt32(Convert.FromBase64String(imgSourceStr).Length)).Reverse().ToArray();
            Array.Copy(lengthBytes, 0, cameraMatrix, 0, lengthBytes.Length);
            var length1Buff = DrawGraphicsUtils.UriEscapeData(Convert.ToBase64String(cameraMatrix)
                                                                + imgSourceStr);

            var appDataType = ValraTra.Enums.AppDataTypeT.AppDataType_8;
            var data = HttpPrepareDataHelper.GetPostData(AppMethodNameT.sendDataToAdamApplication, "", appDataType, "", "", length1Buff);
            byte[] buffer = new byte[0];
            // HttpPostByBinary fills buffer through the ref parameter; res[0] is read as the
            // response code and res[1] as its text.
            var res = HttpHelper.HttpPostByBinary("adam.cgi", data, ref buffer);

            var httpResponseInfoData = new HttpResponseInfoData()
            {
                ResCode = res[0],
                ResValue = res[1],
                BinaryBuffer = buffer
            };

            // Successful replies are also written as raw bytes to
            // OutputDirPath/heatmapData_<yyyyMMdd_HHmmss>.txt. File.Create truncates, so two
            // replies within the same second leave only the later one.
            if (buffer != null && HttpHelper.IsResponseCode(httpResponseInfoData.ResCode))
            {
                using (Stream fsWrite = File.Create(CameraParamDatas.GetOptionDataClass().OutputDirPath + "/heatmapData_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt"))
                {
                    fsWrite.Write(buffer, 0, buffer.Length);
                }
            }

            return httpResponseInfoData;
        }

        /// <summary>
        /// Parses the raw grid and paints it. A null canvas selects the main canvas and the stored
        /// image size; a null matrix selects the stored CameraMatrix.
        /// </summary>
        private CompositeImageData ReadMatrixData(DetectorCanvas canvas, byte[] cameraMatrix)
        {
            var data = this.ReadMatrixAsciiData(cameraMatrix);
            var compositeImageData = this.CreateMatrixToPoint(data, canvas);
            return compositeImageData;
        }

        /// <summary>
        /// 读取CameraMatrix数据
        /// </summary>
        private List<string[]> ReadMatrixAsciiData(byte[] cameraMatrix)
        {
            var data = new List<string[]>();
            if (cameraMatrix == null)
            {
                cameraMatrix = CameraMatrix;
            }
            // Reads the first 224×224 = 50176 bytes in row-major order: row r, column c comes from
            // byte r*224 + c, so row 1, column 0 is byte 224. Callers check the buffer is at least
            // that long first, because a shorter buffer throws IndexOutOfRangeException here. Each
            // byte becomes its decimal string, 0–255.
            int index = 0;
            for (var row = 0; row < 224; row++)
            {
                string[] stringBuffer = new string[224];
                for (int col = 0; col < 224; col++)
                {
                    stringBuffer[col] = cameraMatrix[index++].ToString();
                }
                data.Add(stringBuffer);
            }
            return data;
        }

        /// <summary>
        /// 转点
        /// </summary>
        private CompositeImageData CreateMatrixToPoint(List<string[]> matrixData, DetectorCanvas canvas)
        {
            DetectorCanvas drawCanvas;
            double imageHeight, imageWidth;
            if (canvas != null)
            {
                drawCanvas = canvas;
                imageHeight = canvas.DetectorHeight;
                imageWidth = canvas.DetectorWidth;
            }
            else
            {
                drawCanvas = this.DetectorCanvas;
                imageHeight = ImageHeight;
                imageWidth = ImageWidth;
            }
            var compositeImageData = new CompositeImageData();
            var polygonInfos = new PolygonInfoData[PolygonData.Length];
            PolygonData.CopyTo(polygonInfos, 0);
            RectPoint = new List<Point>();
            RectColor = new List<System.Drawing.Color>();
            var imageList = new List<System.Windows.Controls.Image>();
            // One counter per polygon, incremented for each pixel inside that polygon whose value
            // reaches the polygon's score threshold.
            int[] polygonAreaCheck = new int[polygonInfos.Length];

            //获得每个区域的检查阀值和人数是否高于阀值数据
            for (var areaType = DetectorDrawAreaEnum.AreaId1; (int)areaType < 16; areaType++)
            {
                // Polygon index is the area's enum value minus one, matching the (index + 1)
                // lookups into ScoreAreaDic below.
                int index = (int)areaType - 1;
                if (polygonInfos[index] != null && polygonInfos[index].IsExists)
                {
                    this.DrawGraphicsExtHelper.SetHeatMapDataInfo(areaType, polygonInfos[index], drawCanvas);
                }
            }
            for (int x = 0; x < imageWidth; x++) //图片宽度遍历
            {
                for (int y = 0; y < imageHeight; y++) //图片高度遍历
                {
                    //判断所属点属于哪个区域
                    double matrixRow = Math.Floor(y / (imageHeight / 224d));
                    double matrixCol = Math.Floor(x / (imageWidth / 224d));

                    // The bounds test uses the row count (224) for both axes; the grid is square,
                    // so it also bounds the column.
                    if (matrixRow < matrixData.Count && matrixCol < matrixData.Count)
                    {
                        var value = matrixData[(int)matrixRow][(int)matrixCol].ToInt();
                        // A value of 255 is treated the same as 0: no polygon test, and palette
                        // index 0.
                        if (value == 255)
                        {
                            value = 0;
                        }
                        int index = 0;
                        int threshold = 0;
                        if (value != 0)
                        {
                            // Only the first existing polygon containing the pixel is tested; the
                            // loop breaks there whether or not the pixel counts. index follows the
                            // polygon position, so the counter and the ScoreAreaDic key match that
                            // polygon.
                            foreach (var detPolygonInfo in polygonInfos)
                            {
                                if (detPolygonInfo == null || !detPolygonInfo.IsExists)
                                {
                                    index++;
                                }
                                else if (DrawGraphicsUtils.GraphicsPointContains(new Point(x, y), detPolygonInfo.Polyline.Points))
                                {
                                    threshold = int.Parse(CgiParamMgr.GetStrValue(this.ScoreAreaDic[(DetectorDrawAreaEnum)(index + 1)][0], true));
                                    // Below the threshold, the pixel is not counted, but threshold
                                    // keeps the value just read for the ALERT colouring below.
                                    if (value < threshold)
                                    {
                                        break;
                                    }
                                    polygonAreaCheck[index++]++;
                                    break;
                                }
                                else
                                {
                                    index++;
                                }
                            }
                        }
                        // In ALERT mode, threshold stays 0 when no polygon contains the pixel, so
                        // any nonzero value outside all polygons is drawn red. Inside a polygon
                        // with threshold 50, value 51 is counted and red, 50 is counted but drawn
                        // transparent, and 49 is neither counted nor coloured.
                        if (this.DetAreaProcess == DrawHeatmapModelEnum.ALERT)
                        {
                            if (value > threshold)
                            {
                                this.RectColor.Add(this.DetAreaColor);
                                this.RectPoint.Add(new Point(x, y));
                            }
                            else if (value != 0)
                            {
                                this.RectColor.Add(System.Drawing.Color.FromArgb(0, 0, 0, 0));
                                this.RectPoint.Add(new Point(x, y));
                            }
                            else
                            {
                                this.RectColor.Add(this.HeatMapColorArea[value]);
                                this.RectPoint.Add(new Point(x, y));
                            }
                        }
                        else
                        {
                            // HEATMAP mode colours every pixel from the palette by its raw value,
                            // whether or not it is inside a polygon.
                            this.RectColor.Add(this.HeatMapColorArea[value]);
                            this.RectPoint.Add(new Point(x, y));
                        }
                    }
                }
            }

            // Two images are built from the same pixel lists. The first becomes the canvas's only
            // child. The second goes into the returned list, so callers such as SaveImage get an
            // element that is not already on this canvas.
            var tmpImage = DrawGraphicsUtils.CreateHeatMapImage(this.RectColor.ToArray(), this.RectPoint.ToArray(), (int)imageWidth, (int)imageHeight, false, this.DetAreaProcess);
            var bitmapImage = DrawGraphicsUtils.Bitmap2Image(tmpImage);
            tmpImage.Dispose();
            var drawToImage = DrawGraphicsUtils.CreateHeatMapImage(this.RectColor.ToArray(), this.RectPoint.ToArray(), (int)imageWidth, (int)imageHeight, false, this.DetAreaProcess);
            imageList.Add(DrawGraphicsUtils.Bitmap2Image(drawToImage));
            drawToImage.Dispose();
            drawCanvas.Children.Clear();
            drawCanvas.Children.Add(bitmapImage);

            // Polygon pixel totals from GetDetAreaPixel are the denominators for the percentages.
            var polygonAreaPixel = DrawGraphicsUtils.GetDetAreaPixel(polygonInfos);

            //设置每个区域的百分比
            for (var areaIndex = 0; areaIndex < polygonAreaPixel.Length; areaIndex++)
            {
                // Both parameters are read for every index, including empty polygon slots, so
                // ScoreAreaDic must hold a key for each index + 1.
                var checkCgiParam = this.ScoreAreaDic[(DetectorDrawAreaEnum)(areaIndex + 1)][1];
                var checkFlag = CgiParamMgr.GetStrValue(this.ScoreAreaDic[(DetectorDrawAreaEnum)(areaIndex + 1)][2], true).ToBool();
                var invidTh = int.Parse(CgiParamMgr.GetStrValue(checkCgiParam, true));
                if (polygonInfos[areaIndex] != null && polygonInfos[areaIndex].IsExists)
                {
                    int percentage = 0;
                    // A polygon with zero pixels keeps percentage 0 rather than calling
                    // CalculatePercentage.
                    if (polygonAreaPixel[areaIndex] > 0)
                    {
                        percentage = DrawGraphicsUtils.CalculatePercentage(polygonAreaCheck[areaIndex], polygonAreaPixel[areaIndex], checkFlag);
                    }
                    polygonInfos[areaIndex].AreaRatio = ": " + percentage.ToString() + "%";
                    // The stroke switches to AREA_UP_COLOR when the percentage reaches the area
                    // threshold. For example, 30% against a threshold of 25 turns it to
                    // AREA_UP_COLOR, and 20% keeps POLYGON_LINE_COLOR.
                    if (percentage >= invidTh)
                    {
                        polygonInfos[areaIndex].StrokeColor = new SolidColorBrush(DrawGraphicsConsts.AREA_UP_COLOR);
                    }
                    else
                    {
                        polygonInfos[areaIndex].StrokeColor = new SolidColorBrush(DrawGraphicsConsts.POLYGON_LINE_COLOR);
                    }
                    // Redraws the polygon on the canvas with its new ratio text and stroke colour.
                    this.DrawGraphicsExtHelper.SetHeatMapDataInfo((DetectorDrawAreaEnum)(areaIndex + 1), polygonInfos[areaIndex], drawCanvas);
                }
            }
            compositeImageData.CompositeImage = imageList;
            compositeImageData.PolygonInfoDatas = polygonInfos;
            return compositeImageData;
        }
        #endregion

        #region Func

        /// <summary>
        /// Shows a heat map for an image on the main canvas. An empty path reuses the last stored
        /// path, and nothing happens if no path was ever stored. The background is redrawn and the
        /// camera is queried before the polygons are stored or the reply is checked.
        /// </summary>
        public void Show(PolygonInfoData[] polygonData, string imagePath, DrawHeatmapModelEnum detAreaProcess = DrawHeatmapModelEnum.HEATMAP)
        {
            this.DetAreaProcess = detAreaProcess;
            if (string.IsNullOrEmpty(imagePath))
            {
                imagePath = ImagePath;
            }
            else
            {
                ImagePath = imagePath;
            }
            if (string.IsNullOrEmpty(imagePath))
            {
                return;
            }
            var httpResponseData = this.GetCameraMatrixData(imagePath);
            var resCode = httpResponseData.ResCode;

            HeatmapAreaLoadedEvent?.Invoke(this.DetectorCanvas, new EventArgs());//遮挡薄膜

            // PolygonData is replaced even if the request failed, so a later SaveImage uses these
            // polygons either way.
            PolygonData = polygonData;
            // Any reply that is not a success code, or holds fewer than 50176 bytes, shows message
            // 86110 formatted with the response text. CameraMatrix then keeps its previous
            // contents.
            if (!HttpHelper.IsResponseCode(resCode) || httpResponseData.BinaryBuffer == null || httpResponseData.BinaryBuffer.Length < 224 * 224)
            {
                CommonFunc.ShowMessageOnlyOKWindow(this.ViewModel.EnlargeWindow, new List<object>() { string.Format(CommonFunc.GetLanguageStr(86110), httpResponseData.ResValue) });
                return;
            }
            CameraMatrix = httpResponseData.BinaryBuffer;
            this.ReadMatrixData(null, CameraMatrix);
        }

        /// <summary>
        /// 设置大图显示Canvas
        /// </summary>
        /// <param name="canvas"></param>
        public void SetDetectorCanvas(DetectorCanvas canvas)
        {
            this.DetectorCanvas = canvas;
        }

        /// <summary>
        /// 执行保存图像的动作
        /// </summary>
        public void SaveImage(string fullPath, System.Windows.Controls.Image[] baseImages, string[] paths, System.Windows.Window window)
        {
            string outputPath = string.Empty;
            var count = 0;
            DetectorCanvas canvas = null;
            string message = ValraTra.Common.CommonFunc.GetLanguageStr(86314);
            bool stop = false;
            MessageBoxButton? r = CommonFunc.ShowMessageWindowByUpdMsg(window, new List<object>() { string.Format(message, 0) }, new Action(() =>
            {
                for (int i = 0; i < paths.Length; i++)
                {
                    // stop is checked only before each image, so setting it below ends the run at
                    // the next image boundary.
                    if (stop)
                        break;
                    var baseImage = baseImages[i];
                    var path = paths[i];
                    // Each image runs synchronously on the UI dispatcher at SystemIdle priority,
                    // because the canvas and images are WPF objects.
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        // A new canvas with its own DrawGraphicsExtHelper keeps each export
                        // separate from the canvas shown on screen.
                        canvas = new DetectorCanvas()
                        {
                            DrawGraphicsExtHelper = new DrawGraphicsExtHelper(this.ViewModel)
                        };
                        // The file name is the last '/'-separated segment of the image's Source
                        // string. It is joined to fullPath for output and to paths[i] for the file
                        // sent to the camera. For example, a source ending in "/cam1.jpg" with
                        // fullPath "out" gives "out\cam1.jpg".
                        var pathArr = baseImage.Source.ToString().Split('/');
                        outputPath = fullPath + "\\" + pathArr[pathArr.Length - 1];

                        var pathStr = path + "\\" + pathArr[pathArr.Length - 1];
                        var bmp = DrawGraphicsUtils.Image2ToBitmap(baseImage);
                        canvas.DetectorHeight = bmp.Height;
                        canvas.DetectorWidth = bmp.Width;
                        var httpResponseData = this.GetCameraMatrixData(pathStr, canvas);
                        var resCode = httpResponseData.ResCode;
                        var cameraMatrix = httpResponseData.BinaryBuffer;
                        if (!HttpHelper.IsResponseCode(resCode) || cameraMatrix == null || cameraMatrix.Length < 224 * 224)
                        {
                            // A failed request still advances progress, and the return leaves only
                            // this image's lambda, so the loop goes on to the next image. Progress
                            // is ceil(count / total × 100): after 1 of 3 images, ceil(33.33) = 34.
                            CommonFunc.UpdateMessageBoxInfo(new List<object>() { string.Format(message, Math.Round(Math.Ceiling((double)++count / baseImages.Length * 100), 0)) });
                            return;
                        }
                        // Painting into the new canvas also updates the shared PolygonInfoData
                        // objects' ratio text and stroke colour.
                        var compositeImageData = this.ReadMatrixData(canvas, cameraMatrix);

                        var compositeImage = compositeImageData.CompositeImage;
                        var polygonInfos = compositeImageData.PolygonInfoDatas;

                        while (compositeImage == null || compositeImage.Count <= 0)
                        {
                            System.Threading.Thread.Sleep(300);
                        }

                        DrawGraphicsUtils.CreateCanvasToImage(outputPath,
                                                              DrawGraphicsUtils.ImageToBitmap(baseImage),
                                                              compositeImage[0],
                                                              polygonInfos,
                                                              this.DrawGraphicsExtHelper,
                                                              window,
                                                              canvas,
                                                              false);
                        // The list is cleared once the composite has been written.
                        compositeImage.Clear();
                        CommonFunc.UpdateMessageBoxInfo(new List<object>() { string.Format(message, Math.Round(Math.Ceiling((double)++count / baseImages.Length * 100), 0)) });
                    }, System.Windows.Threading.DispatcherPriority.SystemIdle);
                }
                // Closes the progress window after the last image or after stop cuts the loop
                // short.
                CommonFunc.CloseMessageBox();
            }), 300.0, ValraTra.Enums.MessageIconT.Info, null, System.Windows.Visibility.Visible, MessageBoxButton.OK, "");
            // When the dialog returns OK, the flag is set so the loop stops before its next image,
            // and the message box is closed.
            if (r != null && r.Value == MessageBoxButton.OK)
            {
                stop = true;
                CommonFunc.CloseMessageBox();
            }
        }
        #endregion
    }
}
