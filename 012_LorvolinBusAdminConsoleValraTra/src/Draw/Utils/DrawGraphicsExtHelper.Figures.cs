// DrawGraphicsExtHelper, figure part: the rectangles and polygons of the detection /
// learning areas, kept per area (camera coordinates, as the pages set and read them). Drawing
// them on the DetectorCanvas and the heat map image are not in the code: those members keep the
// state and say so.
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Enum;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils
{
    public partial class DrawGraphicsExtHelper
    {
        private readonly Dictionary<DetectorDrawAreaEnum, RectInfoData> rectGraphics = new Dictionary<DetectorDrawAreaEnum, RectInfoData>();

        private readonly Dictionary<DetectorDrawAreaEnum, List<Point>> polygonGraphics = new Dictionary<DetectorDrawAreaEnum, List<Point>>();

        private readonly Dictionary<DetectorDrawAreaEnum, bool> polygonValid = new Dictionary<DetectorDrawAreaEnum, bool>();

        public bool IsShowGrid { get; set; }

        public DrawModelEnum DrawModel { get; private set; }

        public DetectorDrawAreaEnum SelectedArea { get; private set; } = DetectorDrawAreaEnum.NOTHING;

        public Point CanvasSize { get; private set; }

        public void SetDrawModel(DrawModelEnum drawModel)
        {
            DrawModel = drawModel;
        }

        public void RefreshOffsetModel(EnlargeThumbnailViewModel viewModel)
        {
            ViewModel = viewModel;
        }

        public void ResetCanvasSize(Point canvasSize)
        {
            CanvasSize = canvasSize;
        }

        #region rectangles

        public void SetRectPoints(DetectorDrawAreaEnum areaId, Point startPoint, Point endPoint, bool isValidByCamera, bool isRefresh)
        {
            rectGraphics[areaId] = new RectInfoData()
            {
                X = Math.Min(startPoint.X, endPoint.X),
                Y = Math.Min(startPoint.Y, endPoint.Y),
                Width = Math.Abs(endPoint.X - startPoint.X),
                Height = Math.Abs(endPoint.Y - startPoint.Y),
                StartPoint = startPoint,
                EndPoint = endPoint,
                IsValidByCamera = isValidByCamera,
                Area = areaId,
                IsExists = true,
            };
            if (isRefresh)
            {
                ResetSize();
            }
        }

        public void SetLearningByIsValidByCamera(DetectorDrawAreaEnum areaId, bool isValidByCamera)
        {
            if (rectGraphics.TryGetValue(areaId, out RectInfoData rect))
            {
                rect.IsValidByCamera = isValidByCamera;
            }
        }

        /// <summary>
        /// ALL: every rectangle; else the area's
        /// </summary>
        public Dictionary<DetectorDrawAreaEnum, RectInfoData> GetRectPoints(DetectorDrawAreaEnum areaId)
        {
            return rectGraphics.Where(r => areaId == DetectorDrawAreaEnum.ALL || r.Key == areaId).ToDictionary(r => r.Key, r => r.Value);
        }

        public void RemoveRectGraphics(DetectorDrawAreaEnum areaId)
        {
            if (areaId == DetectorDrawAreaEnum.ALL)
            {
                rectGraphics.Clear();
            }
            else
            {
                rectGraphics.Remove(areaId);
            }
        }

        /// <summary>
        /// per learning rectangle: the camera takes it as valid
        /// </summary>
        public Dictionary<DetectorDrawAreaEnum, bool> CheckLearningArea()
        {
            return rectGraphics.ToDictionary(r => r.Key, r => r.Value.IsValidByCamera);
        }

        /// <summary>
        /// the learning grid over the image: its drawing is not in the code; the learning areas
        /// count as drawn.
        /// </summary>
        public void DrawLearningGrid()
        {
            IsShowGrid = true;
            LearningAreaLoadedEvent?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region polygons

        public void SetPolgonPoints(DetectorDrawAreaEnum areaId, List<Point> points, bool isValidByCamera = true)
        {
            polygonGraphics[areaId] = new List<Point>(points);
            polygonValid[areaId] = isValidByCamera;
        }

        /// <summary>
        /// ALL: every polygon; else the area's (an empty list when it has none)
        /// </summary>
        public Dictionary<DetectorDrawAreaEnum, List<Point>> GetPolgonPoints(DetectorDrawAreaEnum areaId)
        {
            if (areaId == DetectorDrawAreaEnum.ALL)
            {
                return polygonGraphics.ToDictionary(p => p.Key, p => new List<Point>(p.Value));
            }
            return new Dictionary<DetectorDrawAreaEnum, List<Point>>()
            {
                { areaId, polygonGraphics.TryGetValue(areaId, out List<Point> points) ? new List<Point>(points) : new List<Point>() }
            };
        }

        public Dictionary<DetectorDrawAreaEnum, List<Point>> GetPolygonData(DetectorDrawAreaEnum areaId)
        {
            return GetPolgonPoints(areaId);
        }

        public void RemovePolygonGraphics(DetectorDrawAreaEnum areaId)
        {
            if (areaId == DetectorDrawAreaEnum.ALL)
            {
                polygonGraphics.Clear();
                polygonValid.Clear();
            }
            else
            {
                polygonGraphics.Remove(areaId);
                polygonValid.Remove(areaId);
            }
        }

        public void SelectPolygonGraphics(DetectorDrawAreaEnum areaId)
        {
            SelectedArea = areaId;
            SelectedEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// the camera's det_fig form (the inverse of the pages' GetDetFigAdminValue): each corner as
        /// 4 digits X and 4 digits Y; the closing point (a repeat of the first) is left out
        /// </summary>
        public string PointToString(List<Point> points)
        {
            if (points == null || points.Count == 0)
            {
                return string.Empty;
            }
            var corners = points.Count > 1 && points[0] == points[points.Count - 1] ? points.Take(points.Count - 1) : points;
            return string.Concat(corners.Select(p => ((int)Math.Round(p.X)).ToString("D4") + ((int)Math.Round(p.Y)).ToString("D4")));
        }

        #endregion

        public bool GraphicsIsExists()
        {
            return rectGraphics.Count > 0 || polygonGraphics.Count > 0;
        }

        public bool GraphicsIsExistsById(DetectorDrawAreaEnum areaId)
        {
            return rectGraphics.ContainsKey(areaId) || polygonGraphics.ContainsKey(areaId);
        }

        /// <summary>
        /// redraws the figures at the canvas size: the DetectorCanvas drawing is not in the code;
        /// the detection areas count as drawn.
        /// </summary>
        public void ResetSize(bool isReDraw = true, bool resetProcess = true)
        {
            if (isReDraw)
            {
                DetAreaLoadedEvent?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// the heat map over the images: the heat map engine (DrawGraphicsExtHeatMapHelper) is out of
        /// the build; nothing is drawn.
        /// </summary>
        public Task ShowHeatMap(object imageFullName, DrawHeatmapModelEnum drawHeatmapModel)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// saves the heat map image (DrawGraphicsExtHeatMapHelper.SaveImage, out of the build): nothing is saved.
        /// </summary>
        public void SaveImage(string fullPath, System.Windows.Controls.Image[] baseImages, string[] paths, Window window)
        {
        }

        public void SetHeatMapDataInfo(DetectorDrawAreaEnum areaId, object polygonInfo, object drawCanvas)
        {
        }

        /// <summary>
        /// the image playback of the canvas: not in the code.
        /// </summary>
        public void Pause()
        {
        }

        public void RePlay()
        {
        }

        public void CancelProcess()
        {
        }

        public void Close()
        {
            RemoveRectGraphics(DetectorDrawAreaEnum.ALL);
            RemovePolygonGraphics(DetectorDrawAreaEnum.ALL);
        }
    }
}
