/*
 * Shows a background image scaled to the onsite canvas, switches between disabled,
 * rectangle-drawing and selection modes, and routes mouse input to base-class drawing and
 * selection methods. It also runs a simulation pipeline over detection rectangles. Score
 * thresholds set IsScoreOk, existing rectangles get canvas sizes, and base rectangles of the
 * configured label target are grouped with overlapping label rectangles. IoU flags, IoU values and
 * score comparisons are then computed per group, and IsShow and AddNewLabel are decided per label
 * switch type. InitGraphicsHelper must supply the canvas before StartProcess or SetDrawModel, and
 * SimulationRefresh must supply SimulationData before SimulationProcess reads its thresholds and
 * flags.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Enum;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Enum;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Point = System.Windows.Point;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Draw
{
    /// <summary>
    /// Works on state held by the base class: OnsiteCanvas, RectData, RectDataGroup, DrawModelRes,
    /// SelectedMode, SelectedGraphicsIndex and SimulationData.
    /// </summary>
    public class DrawGraphicsExtOnsiteHelper : DrawGraphicsExtOnsiteHelperBase
    {
        /// <summary>
        /// Raised through DetAreaLoaded when an image has been placed on the canvas while the
        /// current draw model is DRAW_RECTANGLE.
        /// </summary>
        public event EventHandler<EventArgs> DetAreaLoadedEvent;

        /// <summary>
        /// Private guard for DetAreaLoaded; nothing in this class sets it back to false, so each
        /// instance raises the event at most once.
        /// </summary>
        private bool IsLoaded = false;

        /// <summary>
        /// Native GDI call used after GetHbitmap, because each GetHbitmap call creates a new GDI
        /// bitmap handle that is only released by DeleteObject.
        /// </summary>
        [DllImport("gdi32")]
        private static extern int DeleteObject(IntPtr o);

        /// <summary>
        /// Image passed to StartProcess; ShowImage does nothing while it is null, and Close clears
        /// it.
        /// </summary>
        private ImageSource ImageSource { get; set; }

        #region 事件定義

        /// <summary>
        /// DetAreaLoaded事件 避免重複觸發
        /// </summary>
        private void DetAreaLoaded()
        {
            // With no subscriber the flag stays false, so a handler that subscribes later can
            // still receive the first notification.
            if (DetAreaLoadedEvent != null && !IsLoaded)
            {
                // The flag is set before the handler runs, so a handler that leads back into
                // DetAreaLoaded cannot raise the event a second time.
                IsLoaded = true;
                DetAreaLoadedEvent(this, new EventArgs());
            }
        }

        #endregion 事件定義

        /// <summary>
        /// Converts the image to a GDI bitmap, resizes it to the canvas size in pixels, and
        /// installs it as an ImageBrush background, removing any drawn shapes. It returns early
        /// when there is no image, leaving IsResetsize unchanged.
        /// </summary>
        private void ShowImage()
        {
            if (ImageSource == null)
            {
                return;
            }

            // Canvas size starts in device-independent units and is adjusted below by the window's
            // DPI values.
            double canvasWidth = OnsiteCanvas.CanvasWidth;
            double canvasHeight = OnsiteCanvas.CanvasHeight;

            // Three DPI readings of the enlarge window: GetMainDpi, the WPF PixelsPerDip, and the
            // first item of GetDpixRatio; only PixelsPerDip is used to scale.
            double dpi = DrawGraphicsUtils.GetMainDpi(ViewModel.EnlargeWindow);
            double dpix = VisualTreeHelper.GetDpi(ViewModel.EnlargeWindow).PixelsPerDip;
            double dpiy = DrawGraphicsUtils.GetDpixRatio(ViewModel.EnlargeWindow).Item1;

            // A ratio above 1 turns the size into physical pixels, e.g. 800 x 600 at PixelsPerDip
            // 1.5 becomes 1200 x 900.
            if (dpiy > 1)
            {
                canvasWidth = canvasWidth * dpix;
                canvasHeight = canvasHeight * dpix;
            }

            // When GetMainDpi exceeds PixelsPerDip the size is divided back; if both conditions
            // hold, the two steps cancel and the size returns to its original units.
            if (dpi - dpix > 0)
            {
                canvasWidth = canvasWidth / dpix;
                canvasHeight = canvasHeight / dpix;
            }

            // Sizes are rounded with ToInt, so 1199.5 becomes 1200 rather than 1199.
            var baseBitmap = DrawGraphicsUtils.ImageSourceToBitmap(ImageSource);
            var resizeBitmap = DrawGraphicsUtils.ResizeImage(baseBitmap, ToInt(canvasWidth), ToInt(canvasHeight));

            // If ResizeImage returns null, the canvas keeps its shapes and background and no event
            // is raised, but IsResetsize is still cleared.
            if (resizeBitmap != null)
            {
                DeleteObject(baseBitmap.GetHbitmap());
                baseBitmap.Dispose();
                // Clears the canvas before the new background goes in, so rectangles drawn over
                // the previous image do not remain.
                OnsiteCanvas.Children.Clear();

                // The WPF image is built from the resized bitmap before that bitmap is disposed on
                // the next lines; reversing this order would convert a disposed bitmap.
                OnsiteCanvas.Background = new ImageBrush(resizeBitmap.ToBitmapImage());
                DeleteObject(resizeBitmap.GetHbitmap());
                resizeBitmap.Dispose();

                // GetDrawModel is read after SetDrawModel has run in StartProcess, so the event
                // depends on the mode just applied.
                if (GetDrawModel() == DrawModelEnum.DRAW_RECTANGLE)
                {
                    DetAreaLoaded();
                }
            }

            // Cleared on every path past the null-image check, including a failed resize.
            IsResetsize = false;
        }

        /// <summary>
        /// Rounds half away from zero before converting, e.g. 2.5 gives 3 and -2.5 gives -3, where
        /// the default banker's rounding would give 2 and -2.
        /// </summary>
        private int ToInt(double val)
        {
            return Convert.ToInt32(Math.Round(val, MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// Stores the view model, allows 100 rectangles and allocates the per-category rectangle
        /// arrays through SetMaxGraphics, and selects the White category colour.
        /// </summary>
        public DrawGraphicsExtOnsiteHelper(EnlargeThumbnailViewModel viewModel)
        {
            this.ViewModel = viewModel;

            // Parses the string "100" into the limit that SetMaxGraphics then applies.
            DrawGraphicsCount = MyExtensions.ToInt("100");
            AutoCorrection = false;

            SetMaxGraphics(DrawGraphicsCount);
            SetGraphicsColor(CategoryEnum.White);
        }

        /// <summary>
        /// Order matters: the image is stored first and the mode applied second, so ShowImage finds
        /// both and can raise DetAreaLoaded for the new mode.
        /// </summary>
        public void StartProcess(DrawModelEnum drawModel, ImageSource imageSource = null)
        {
            ImageSource = imageSource;
            SetDrawModel(drawModel);
            ShowImage();
        }

        /// <summary>
        /// Must run before StartProcess or SetDrawModel, which use OnsiteCanvas. Without a view
        /// model it returns before anything is reset or stored.
        /// </summary>
        public void InitGraphicsHelper(OnsiteCanvas onsiteCanvas)
        {
            if (ViewModel == null)
            {
                return;
            }

            // Resets base data before the new canvas is attached, so the canvas is never paired
            // with state left from an earlier one.
            InitBaseData();

            OnsiteCanvas = onsiteCanvas;
        }

        /// <summary>
        /// Removes only the drawn shapes; the background image and the rectangle data stay, so a
        /// redraw can restore them.
        /// </summary>
        public void HiddenGraphics()
        {
            OnsiteCanvas.Children.Clear();
        }

        /// <summary>
        /// DrawModelRes keeps a two-slot history, previous in slot 0 and current in slot 1. Each
        /// call first resets base data through InitBaseData, then stores the requested mode in
        /// SelectedMode.
        /// </summary>
        public void SetDrawModel(DrawModelEnum drawModel)
        {
            InitBaseData();
            SelectedMode = drawModel;

            // Disabling drops the selection, restores the arrow cursor and clears the zoom and
            // rectangle flags; the mode history is left as it was.
            if (drawModel == DrawModelEnum.DISABLE)
            {
                SelectedGraphicsIndex = -1;
                OnsiteCanvas.Cursor = Cursors.Arrow;
                IsZoom = false;
                IsZoomLock = false;
                IsRec = false;
                return;
            }

            // While slot 0 still holds INIT, both slots take the new mode and nothing else runs,
            // so the first real mode has no distinct previous mode.
            if (DrawModelRes[0] == DrawModelEnum.INIT)
            {
                DrawModelRes[0] = drawModel;
                DrawModelRes[1] = drawModel;
                return;
            }

            // Selection brings the image to the front without changing the history, so
            // GetDrawModel still reports the drawing mode while SelectedMode routes mouse input to
            // selection.
            if (drawModel == DrawModelEnum.SELECTED)
            {
                ImageToTop();
                return;
            }

            // Shifts the history, e.g. [DRAW_RECTANGLE, X] with a new mode Y becomes [X, Y].
            DrawModelRes[0] = DrawModelRes[1];
            DrawModelRes[1] = drawModel;

            if (drawModel == DrawModelEnum.DRAW_RECTANGLE)
            {
                ImageToTop();

                // A rectangle that was selected when drawing resumes is marked valid by camera,
                // redrawn at its stored corners and deselected, so it stays visible on the canvas.
                if (SelectedGraphicsIndex > -1)
                {
                    if (RectData[SelectedGraphicsIndex].IsExists)
                    {
                        RectData[SelectedGraphicsIndex].IsValidByCamera = true;
                        DrawRect(RectData[SelectedGraphicsIndex].StartPoint, RectData[SelectedGraphicsIndex].EndPoint, SelectedGraphicsIndex);
                        RectData[SelectedGraphicsIndex].IsSelected = false;
                    }
                }

                // Drawing mode always starts with no selection and no zoom, even when nothing was
                // selected.
                SelectedGraphicsIndex = -1;
                OnsiteCanvas.Cursor = Cursors.Arrow;
                IsZoom = false;
                IsZoomLock = false;
                IsRec = false;
            }
        }

        /// <summary>
        /// Marks the button as down. In selection mode it picks the shape under the pointer and
        /// arms a one-time replay of the press for the next drag; in drawing mode it hands the
        /// press to DrawRect. Other modes only set IsMouseDown.
        /// </summary>
        public override void MouseDown(object sender, MouseButtonEventArgs e)
        {
            IsMouseDown = true;

            if (SelectedMode == DrawModelEnum.SELECTED)
            {
                SelectedGraphics(e);
                // False means the next MouseMove with the left button held must replay this press
                // through MouseDownEvent.
                MouseButtonRelease = false;
            }
            else if (SelectedMode == DrawModelEnum.DRAW_RECTANGLE)
            {
                DrawRect(e);
            }
        }

        /// <summary>
        /// Overrides the base handler with no body, so releasing the button has no effect in this
        /// helper.
        /// </summary>
        public override void MouseUp(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// In selection mode with a selected shape, it moves that shape; otherwise, in drawing
        /// mode, it updates the rectangle being drawn.
        /// </summary>
        public override void MouseMove(object sender, MouseEventArgs e)
        {
            if (SelectedGraphicsIndex > -1 && SelectedMode == DrawModelEnum.SELECTED)
            {
                // The first move with the left button held after a selection replays a left-button
                // press through MouseDownEvent and returns without moving anything. The flag then
                // blocks further replays until the button is released. The timestamp argument is
                // the millisecond part of the clock, 0 to 999.
                if (e.MouseDevice.LeftButton == MouseButtonState.Pressed && !MouseButtonRelease)
                {
                    MouseDownEvent(new MouseButtonEventArgs(e.MouseDevice, DateTime.Now.Millisecond, MouseButton.Left));
                    MouseButtonRelease = true;
                    return;
                }
                else if (e.MouseDevice.LeftButton == MouseButtonState.Released)
                {
                    // Releasing the button re-arms the replay for the next drag.
                    MouseButtonRelease = false;
                }

                // A selected shape is only dragged while the current draw model is DRAW_RECTANGLE.
                if (GetDrawModel() == DrawModelEnum.DRAW_RECTANGLE)
                {
                    MouseMoveGraphicsBySelected(e);
                }
            }
            else
            {
                // Preview drawing is skipped whenever SelectedMode is SELECTED, even with no shape
                // selected.
                if (GetDrawModel() == DrawModelEnum.DRAW_RECTANGLE && SelectedMode != DrawModelEnum.SELECTED)
                {
                    MouseMoveGraphicsByDraw(e);
                }
            }
        }

        /// <summary>
        /// Releases the event subscribers, the image and the canvas contents. It runs synchronously
        /// on the application dispatcher because the canvas is a UI element. Exceptions are written
        /// to the console and not rethrown.
        /// </summary>
        public void Close()
        {
            try
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    DetAreaLoadedEvent = null;
                    ImageSource = null;
                    if (OnsiteCanvas != null)
                    {
                        OnsiteCanvas.Children.Clear();
                        // A capacity of 0 lets the emptied children collection shrink its storage.
                        OnsiteCanvas.Children.Capacity = 0;
                        OnsiteCanvas.Background = null;
                        OnsiteCanvas.ImageSrc = null;
                        OnsiteCanvas = null;
                    }
                });
            }
            catch (Exception ex)
            {
                // A second Close finds OnsiteCanvas null and only clears the event and image
                // again.
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// With a category, it counts rectangles marked IsExists in that category's array, giving 0
        /// for a null or empty array. Without one, it sums IsExists rectangles over every category
        /// except AI, e.g. 3 in White and 2 in AI give 3 for no argument and 2 for AI.
        /// </summary>
        public int GetGraphicsCount(CategoryEnum? categoryEnum = default(CategoryEnum?))
        {
            RectangleInfoData[] rectDataGroup = null;
            int rectDataGroupCount = 0;
            if (categoryEnum.HasValue)
            {
                rectDataGroup = RectDataGroup[categoryEnum.Value];
            }
            else
            {
                // Null arrays are skipped, and AI rectangles are excluded only from this total.
                foreach (var rectData in RectDataGroup)
                {
                    if (rectData.Value != null && rectData.Key != CategoryEnum.AI)
                    {
                        rectDataGroupCount = rectDataGroupCount + rectData.Value.Where(x => x.IsExists).Count();
                    }
                }

                return rectDataGroupCount;
            }

            // A category whose array is null or empty falls through with a count of 0.
            if (rectDataGroup != null && rectDataGroup.Length > 0)
            {
                rectDataGroupCount = rectDataGroup.Where(x => x.IsExists).Count();
            }

            return rectDataGroupCount;
        }

        /// <summary>
        /// True when the count for the category, or for all non-AI categories, is at least one.
        /// </summary>
        public bool GraphicsIsExists(CategoryEnum? categoryEnum = default(CategoryEnum?))
        {
            return GetGraphicsCount(categoryEnum) > 0;
        }

        /// <summary>
        /// The count is stored first because InitRectDataGroup runs afterwards and can read the new
        /// maximum.
        /// </summary>
        public void SetMaxGraphics(int maxCount)
        {
            DrawGraphicsCount = maxCount;
            InitRectDataGroup();
        }

        /// <summary>
        /// Stores the score thresholds, IoU thresholds, label target and false-positive display
        /// flag that every simulation step reads.
        /// </summary>
        public void SimulationRefresh(OnsiteSimulationData onsiteSimulationData)
        {
            SimulationData = onsiteSimulationData;
        }

        /// <summary>
        /// A null list is returned unchanged. The only-threshold mode sets IsScoreOk and IsShow for
        /// every scored rectangle and returns the whole list, existing or not. The full run sets
        /// score flags, keeps existing rectangles, groups overlaps, computes IoU and score
        /// comparisons, and finally decides IsShow and AddNewLabel.
        /// </summary>
        public List<RectInfoData> SimulationProcess(List<RectInfoData> rectData, bool onlyThresholdProcess = false)
        {
            if (rectData == null)
            {
                return rectData;
            }

            // In this mode IsShow follows the score check directly, so no grouping or IoU step
            // touches the result.
            if (onlyThresholdProcess)
            {
                rectData = SimulationThresholdProcess(rectData, onlyThresholdProcess);
                return rectData;
            }

            // In the full run the threshold step sets IsShow only for Addtarget_switch labels; the
            // remaining visibility is set by the later steps.
            rectData = SimulationThresholdProcess(rectData, onlyThresholdProcess);
            // Drops null and non-existing rectangles and gives each kept one a WPF Rectangle sized
            // in canvas coordinates.
            var allRectData = GetAllRectDataByDetGraphcs(rectData);

            // Overlapping rectangles come back as clones carrying Overlap and OverlapGroup; the
            // rest keep their original references.
            allRectData = CheckOverlapToGroupData(allRectData);
            allRectData = ConditionalProcess(allRectData);
            allRectData = ConditionalResProcess(allRectData);

            // Distinct uses RectInfoData's own equality, so a target cloned into two groups
            // appears twice unless that equality treats the clones as equal.
            return allRectData.Distinct().ToList();
        }

        /// <summary>
        /// Sets the final IsShow and AddNewLabel for each rectangle. Non-overlapping rectangles
        /// follow their own score. Overlap groups are resolved by the false-positive and
        /// lost-report tables. When no groups exist, each label-target rectangle is paired with
        /// every switched label.
        /// </summary>
        private List<RectInfoData> ConditionalResProcess(List<RectInfoData> allRectData)
        {
            // Overlap group ids present in the list, and the non-overlapping rectangles whose
            // switch is Addtarget_switch, NONE or Lostreport_switch.
            var groupbyNumber = allRectData.Where(x => x.Overlap).GroupBy(x => x.OverlapGroup).Select(x => x.Key).ToList();
            var res = allRectData.Where(x => !x.Overlap && (x.LabelSwitchType == LabelSwitchType.Addtarget_switch || x.LabelSwitchType == LabelSwitchType.NONE || x.LabelSwitchType == LabelSwitchType.Lostreport_switch)).ToList();

            if (groupbyNumber == null && res == null)
            {
                return allRectData;
            }

            if (res != null)
            {
                // A non-overlapping rectangle is shown exactly when its score passed.
                foreach (var rectData in res)
                {
                    if (rectData.IsScoreOk)
                    {
                        rectData.IsShow = true;
                    }
                    else
                    {
                        rectData.IsShow = false;
                    }

                    // Upshot, Body, Car and Motorcycles are the base kinds and never become new
                    // labels here; any other kind becomes a new label.
                    if (rectData.GraphicsType == GraphicsTypeEnum.Upshot || rectData.GraphicsType == GraphicsTypeEnum.Body || rectData.GraphicsType == GraphicsTypeEnum.Car || rectData.GraphicsType == GraphicsTypeEnum.Motorcycles)
                    {
                        rectData.AddNewLabel = false;
                    }
                    else
                    {
                        rectData.AddNewLabel = true;
                    }

                    // Writes back to the first non-overlapping entry with the same Index. Because
                    // RectInfoData is a class, the flags are already set on that entry.
                    int index = allRectData.FindIndex(x => x.Index == rectData.Index && !x.Overlap);
                    allRectData[index] = rectData;
                }
            }

            if (groupbyNumber == null)
            {
                return allRectData;
            }

            // Per group: the base is the first base-kind rectangle, and the switched labels are
            // split into false-positive and lost-report lists.
            foreach (var groupId in groupbyNumber)
            {
                var baseGraphics = allRectData.Where(x => x.OverlapGroup == groupId && (x.GraphicsType == GraphicsTypeEnum.Upshot || x.GraphicsType == GraphicsTypeEnum.Body || x.GraphicsType == GraphicsTypeEnum.Car || x.GraphicsType == GraphicsTypeEnum.Motorcycles)).FirstOrDefault();
                var allTypeLabel = new List<RectInfoData>(allRectData.Where(x => x.OverlapGroup == groupId && x.GraphicsType != GraphicsTypeEnum.Upshot && x.GraphicsType != GraphicsTypeEnum.Body && x.GraphicsType != GraphicsTypeEnum.Motorcycles && x.GraphicsType != GraphicsTypeEnum.Car && (x.LabelSwitchType == LabelSwitchType.Lostreport_switch || x.LabelSwitchType == LabelSwitchType.Falsepositive_switch)).ToList().Distinct().ToList());
                var lostreportLabels = new List<RectInfoData>(allTypeLabel.Where(x => x.LabelSwitchType == LabelSwitchType.Lostreport_switch).ToList().Distinct().ToList());
                var falsepositiveLabels = new List<RectInfoData>(allTypeLabel.Where(x => x.LabelSwitchType == LabelSwitchType.Falsepositive_switch).ToList().Distinct().ToList());

                // The false-positive pass runs before the lost-report pass, and both write the
                // same base object, so the lost-report pass can overwrite the base's IsShow.
                if (falsepositiveLabels != null && falsepositiveLabels.Count > 0)
                {
                    allRectData = new List<RectInfoData>(FalsePositiveSwitchProcess(allRectData, baseGraphics, falsepositiveLabels, groupId));
                }

                // A null base makes LostreportSwitchProcess return the list unchanged.
                if (lostreportLabels != null && lostreportLabels.Count > 0)
                {
                    allRectData = new List<RectInfoData>(LostreportSwitchProcess(allRectData, baseGraphics, lostreportLabels, groupId));
                }
            }

            // Only reached when no overlap groups exist; every rectangle of the label target is
            // then paired with all switched labels, using group id -1.
            if (groupbyNumber == null || groupbyNumber.Count <= 0)
            {
                List<RectInfoData> newLabels = null;
                // Label target 1 selects human rectangles (Upshot or Body), 2 Car and 3
                // Motorcycles. Any other value leaves newLabels null and returns the list as it
                // is.
                if (SimulationData.LabelTarget == 1)
                {
                    newLabels = allRectData.Where(x => x.GraphicsType == GraphicsTypeEnum.Upshot || x.GraphicsType == GraphicsTypeEnum.Body).ToList();
                }
                else if (SimulationData.LabelTarget == 2)
                {
                    newLabels = allRectData.Where(x => x.GraphicsType == GraphicsTypeEnum.Car).ToList();
                }
                else if (SimulationData.LabelTarget == 3)
                {
                    newLabels = allRectData.Where(x => x.GraphicsType == GraphicsTypeEnum.Motorcycles).ToList();
                }

                if (newLabels == null || newLabels.Count <= 0)
                {
                    return allRectData;
                }

                var allTypeLabel = new List<RectInfoData>(allRectData.Where(x => x.GraphicsType != GraphicsTypeEnum.Upshot && x.GraphicsType != GraphicsTypeEnum.Body && x.GraphicsType != GraphicsTypeEnum.Motorcycles && x.GraphicsType != GraphicsTypeEnum.Car && (x.LabelSwitchType == LabelSwitchType.Lostreport_switch || x.LabelSwitchType == LabelSwitchType.Falsepositive_switch)).ToList().Distinct().ToList());

                var lostreportRes = new List<RectInfoData>(allTypeLabel.Where(x => x.LabelSwitchType == LabelSwitchType.Lostreport_switch).ToList().Distinct().ToList());
                var falsepositiveRes = new List<RectInfoData>(allTypeLabel.Where(x => x.LabelSwitchType == LabelSwitchType.Falsepositive_switch).ToList().Distinct().ToList());
                // Per base, false-positive labels take precedence, and lost-report labels are only
                // processed when there are no false-positive labels. Flags change on the shared
                // objects, while write-back only happens for entries whose OverlapGroup is -1.
                foreach (var label in newLabels)
                {
                    if (falsepositiveRes != null && falsepositiveRes.Count > 0)
                    {
                        allRectData = new List<RectInfoData>(FalsePositiveSwitchProcess(allRectData, label, falsepositiveRes, -1));
                    }
                    else if (lostreportRes != null && lostreportRes.Count > 0)
                    {
                        allRectData = new List<RectInfoData>(LostreportSwitchProcess(allRectData, label, lostreportRes, -1));
                    }
                }
            }

            return allRectData;
        }

        /// <summary>
        /// Decides IsShow and AddNewLabel for a base and each of its lost-report labels from their
        /// score results, the base's IoU flags and IsScoreSize. The base object is shared across
        /// the loop, so the last label that reaches a base-changing branch decides the base's final
        /// flags.
        /// </summary>
        private List<RectInfoData> LostreportSwitchProcess(List<RectInfoData> allRectData, RectInfoData baseGraphics, List<RectInfoData> newLabelGraphics, int groupId)
        {
            if (baseGraphics == null)
            {
                return allRectData;
            }

            // With no label list, the base is hidden and written back to its entry in the group.
            if (newLabelGraphics == null)
            {
                baseGraphics.IsShow = false;
                baseGraphics.AddNewLabel = false;

                int routeIndex = allRectData.FindIndex(x => x.OverlapGroup == groupId && x.Index == baseGraphics.Index);
                allRectData[routeIndex] = baseGraphics;
                return allRectData;
            }

            foreach (var newLabelData in newLabelGraphics)
            {
                // Both fail the score and no IoU check ran: both hidden.
                if (!baseGraphics.IsScoreOk && !newLabelData.IsScoreOk && !baseGraphics.IsIouProcess)
                {
                    baseGraphics.IsShow = false;
                    baseGraphics.AddNewLabel = false;
                    newLabelData.IsShow = false;
                    newLabelData.AddNewLabel = false;
                }
                else if (!baseGraphics.IsScoreOk && newLabelData.IsScoreOk && !baseGraphics.IsIouProcess)
                {
                    // Base fails and label passes: the label replaces the base as a new label and
                    // is shown with multiple images.
                    baseGraphics.IsShow = false;
                    baseGraphics.AddNewLabel = false;
                    newLabelData.IsShow = true;
                    newLabelData.AddNewLabel = true;
                    newLabelData.ShowMultipleImage = true;
                }
                else if (baseGraphics.IsScoreOk && !newLabelData.IsScoreOk && !baseGraphics.IsIouProcess)
                {
                    // Base passes and label fails: only the base is shown.
                    baseGraphics.IsShow = true;
                    baseGraphics.AddNewLabel = false;
                    newLabelData.IsShow = false;
                    newLabelData.AddNewLabel = false;
                }
                else if (baseGraphics.IsScoreOk && newLabelData.IsScoreOk && baseGraphics.IsIouProcess && !baseGraphics.IsIouCalculationRes)
                {
                    // Both pass but the IoU stayed below the lost-report threshold, so the label
                    // is a separate detection and both are shown.
                    baseGraphics.IsShow = true;
                    baseGraphics.AddNewLabel = false;
                    newLabelData.IsShow = true;
                    newLabelData.AddNewLabel = true;
                    newLabelData.ShowMultipleImage = true;
                }
                else if (baseGraphics.IsScoreSize != null)
                {
                    // ScoreComparePreProcessing set IsScoreSize because the IoU reached the
                    // threshold; the base alone is shown, with its score already raised if the
                    // label scored higher.
                    baseGraphics.IsShow = true;
                    baseGraphics.AddNewLabel = false;
                    newLabelData.IsShow = false;
                    newLabelData.AddNewLabel = false;
                }
                else if (!newLabelData.IsScoreOk)
                {
                    // Otherwise only a failing label is hidden, and the base keeps its earlier
                    // flags.
                    newLabelData.IsShow = false;
                    newLabelData.AddNewLabel = false;
                }

                // Entries are matched by group and Index, and the write-back is skipped when no
                // entry matches.
                int index = allRectData.FindIndex(x => x.OverlapGroup == groupId && x.Index == baseGraphics.Index);
                if (index > -1)
                {
                    allRectData[index] = baseGraphics;
                }

                index = allRectData.FindIndex(x => x.OverlapGroup == groupId && x.Index == newLabelData.Index);
                if (index > -1)
                {
                    allRectData[index] = newLabelData;
                }
            }

            return allRectData;
        }

        private List<RectInfoData> FalsePositiveSwitchProcess(List<RectInfoData> allRectData, RectInfoData baseGraphics, List<RectInfoData> newLabelGraphics, int groupId)
        {
            // Without a base, a fresh object with every flag false stands in, so only the label's
            // score and IsShowFalsePositive decide the label. That object is not an element of
            // allRectData.
            if (baseGraphics == null)
            {
                baseGraphics = new RectInfoData();
                baseGraphics.IsScoreOk = false;
                baseGraphics.IsIouProcess = false;
                baseGraphics.IsIouCalculationRes = false;
            }

            // With no label list, the base is hidden and written back to its entry in the group.
            if (newLabelGraphics == null)
            {
                baseGraphics.IsShow = false;

                int index = allRectData.FindIndex(x => x.OverlapGroup == groupId && x.Index == baseGraphics.Index);
                allRectData[index] = baseGraphics;
                return allRectData;
            }

            // Decides IsShow for a base and each of its false-positive labels. A passing label is
            // shown in the non-fallback branches only when IsShowFalsePositive is set.
            foreach (var newLabelData in newLabelGraphics)
            {
                // Both fail the score and no IoU check ran: both hidden.
                if (!baseGraphics.IsScoreOk && !newLabelData.IsScoreOk && !baseGraphics.IsIouProcess)
                {
                    baseGraphics.IsShow = false;
                    newLabelData.IsShow = false;
                }
                else if (!baseGraphics.IsScoreOk && newLabelData.IsScoreOk && !baseGraphics.IsIouProcess && !SimulationData.IsShowFalsePositive)
                {
                    // Base fails and label passes, but false positives are not shown: both hidden.
                    baseGraphics.IsShow = false;
                    newLabelData.IsShow = false;
                }
                else if (!baseGraphics.IsScoreOk && newLabelData.IsScoreOk && !baseGraphics.IsIouProcess && SimulationData.IsShowFalsePositive)
                {
                    // Base fails and label passes with false positives shown: only the label is
                    // visible.
                    baseGraphics.IsShow = false;
                    newLabelData.IsShow = true;
                }
                else if (baseGraphics.IsScoreOk && !newLabelData.IsScoreOk && !baseGraphics.IsIouProcess)
                {
                    // Base passes and label fails: only the base is shown.
                    baseGraphics.IsShow = true;
                    newLabelData.IsShow = false;
                }
                else if (baseGraphics.IsScoreOk && newLabelData.IsScoreOk && baseGraphics.IsIouProcess && !baseGraphics.IsIouCalculationRes && !SimulationData.IsShowFalsePositive)
                {
                    // Both pass with IoU below the threshold: the base is shown and the label
                    // stays hidden because false positives are off.
                    baseGraphics.IsShow = true;
                    newLabelData.IsShow = false;
                }
                else if (baseGraphics.IsScoreOk && newLabelData.IsScoreOk && baseGraphics.IsIouProcess && !baseGraphics.IsIouCalculationRes && SimulationData.IsShowFalsePositive)
                {
                    // Both pass with IoU below the threshold and false positives on: both shown.
                    baseGraphics.IsShow = true;
                    newLabelData.IsShow = true;
                }
                else if (baseGraphics.IsScoreOk && newLabelData.IsScoreOk && baseGraphics.IsIouProcess && baseGraphics.IsIouCalculationRes && !SimulationData.IsShowFalsePositive)
                {
                    // Both pass with IoU at or above the threshold and false positives off: both
                    // hidden.
                    baseGraphics.IsShow = false;
                    newLabelData.IsShow = false;
                }
                else if (baseGraphics.IsScoreOk && newLabelData.IsScoreOk && baseGraphics.IsIouProcess && baseGraphics.IsIouCalculationRes && SimulationData.IsShowFalsePositive)
                {
                    // Both pass with IoU at or above the threshold and false positives on: the
                    // base is hidden and the label shown.
                    baseGraphics.IsShow = false;
                    newLabelData.IsShow = true;
                }
                else
                {
                    // Fallback, reached for example when both pass but the base has no IoU flag;
                    // SetIouProcessFlag flags no Falsepositive_switch label. Each rectangle is
                    // then shown exactly when its own score passed.
                    if (baseGraphics.IsScoreOk)
                    {
                        baseGraphics.IsShow = true;
                    }
                    else
                    {
                        baseGraphics.IsShow = false;
                    }

                    if (newLabelData.IsScoreOk)
                    {
                        newLabelData.IsShow = true;
                    }
                    else
                    {
                        newLabelData.IsShow = false;
                    }
                }

                // Matched by group and Index; an unmatched rectangle is left only as changed in
                // place.
                int index = allRectData.FindIndex(x => x.OverlapGroup == groupId && x.Index == baseGraphics.Index);
                if (index > -1)
                {
                    allRectData[index] = baseGraphics;
                }

                index = allRectData.FindIndex(x => x.OverlapGroup == groupId && x.Index == newLabelData.Index);
                if (index > -1)
                {
                    allRectData[index] = newLabelData;
                }
            }

            return allRectData;
        }

        /// <summary>
        /// Order matters: IoU flags must exist before IouCalculation selects flagged rectangles,
        /// and IoU results must exist before the score comparison reads IsIouCalculationRes and
        /// IouValue.
        /// </summary>
        private List<RectInfoData> ConditionalProcess(List<RectInfoData> allRectData)
        {
            allRectData = SetIouProcessFlag(allRectData);
            allRectData = IouCalculation(allRectData);
            allRectData = ScoreComparePreProcessing(allRectData);

            return allRectData;
        }

        /// <summary>
        /// For each group whose base passed its score and its IoU check, it finds the lost-report
        /// label with the highest IouValue, hides the labels that set a new maximum, and records
        /// through IsScoreSize which of the pair scored higher.
        /// </summary>
        private List<RectInfoData> ScoreComparePreProcessing(List<RectInfoData> allRectData)
        {
            var groupbyNumber = allRectData.Where(x => x.Overlap).GroupBy(x => x.OverlapGroup).Select(x => x.Key).ToList();
            if (groupbyNumber == null)
            {
                return allRectData;
            }

            foreach (var groupId in groupbyNumber)
            {
                // The base is the group's first base-kind rectangle, and candidates are its
                // non-base labels switched to Lostreport_switch.
                var baseGraphics = allRectData.Where(x => x.OverlapGroup == groupId && (x.GraphicsType == GraphicsTypeEnum.Upshot || x.GraphicsType == GraphicsTypeEnum.Body || x.GraphicsType == GraphicsTypeEnum.Car || x.GraphicsType == GraphicsTypeEnum.Motorcycles)).FirstOrDefault();
                List<RectInfoData> newLabels = new List<RectInfoData>(allRectData.Where(x => x.OverlapGroup == groupId && x.GraphicsType != GraphicsTypeEnum.Upshot && x.GraphicsType != GraphicsTypeEnum.Body && x.GraphicsType != GraphicsTypeEnum.Motorcycles && x.GraphicsType != GraphicsTypeEnum.Car && x.LabelSwitchType == LabelSwitchType.Lostreport_switch).ToList().Distinct().ToList());

                if (baseGraphics == null)
                {
                    continue;
                }

                // The running maximum starts at 0, so a label with IouValue 0 is never chosen.
                double maxIouCalculationRes = 0;
                RectInfoData newLabelData = null;
                foreach (var label in newLabels)
                {
                    int index = -1;
                    // The base's IoU flags hold the result of the last label computed in
                    // IouCalculation, so they gate every label in the group alike.
                    if (baseGraphics.IsScoreOk && label.IsScoreOk && baseGraphics.IsIouProcess && baseGraphics.IsIouCalculationRes)
                    {
                        var iouCalculationRes = label.IouValue;
                        // Only a strictly higher IoU replaces the best, e.g. values 40, 70, 55
                        // hide the first two and pick 70, leaving the 55 label as it was.
                        if (iouCalculationRes > maxIouCalculationRes)
                        {
                            index = allRectData.FindIndex(x => x.OverlapGroup == groupId && x.Index == label.Index);
                            allRectData[index].IsShow = false;

                            maxIouCalculationRes = iouCalculationRes;
                            newLabelData = label;
                        }
                        else if (index != -1)
                        {
                            index = allRectData.FindIndex(x => x.OverlapGroup == groupId && x.Index == label.Index);
                            allRectData[index].IsShow = false;
                        }
                    }
                }

                // The base and the chosen label both start with IsScoreSize true, meaning the
                // base's score is at least the label's.
                if (newLabelData != null)
                {
                    var index = allRectData.FindIndex(x => x.OverlapGroup == groupId && x.Index == baseGraphics.Index);
                    allRectData[index].IsScoreSize = true;
                    index = allRectData.FindIndex(x => x.OverlapGroup == groupId && x.Index == newLabelData.Index);
                    allRectData[index].IsScoreSize = true;

                    // If the label scored higher, both are marked false and the base takes the
                    // label's score, e.g. base 60 and label 80 leave the base showing 80.
                    if (baseGraphics.ShowScore < newLabelData.ShowScore)
                    {
                        index = allRectData.FindIndex(x => x.OverlapGroup == groupId && x.Index == baseGraphics.Index);
                        allRectData[index].IsScoreSize = false;
                        allRectData[index].ShowScore = newLabelData.ShowScore;
                        index = allRectData.FindIndex(x => x.OverlapGroup == groupId && x.Index == newLabelData.Index);
                        allRectData[index].IsScoreSize = false;
                    }
                }
            }

            return allRectData;
        }

        /// <summary>
        /// For each overlap group, it computes the IoU between the label-target base and every
        /// IoU-flagged label as a percentage, compares it with the threshold chosen by
        /// IouCalculationProcess, and writes IouValue and IsIouCalculationRes onto both entries.
        /// </summary>
        private List<RectInfoData> IouCalculation(List<RectInfoData> allRectData)
        {
            if (allRectData == null)
            {
                return allRectData;
            }

            var groupbyNumber = allRectData.Where(x => x.Overlap).GroupBy(x => x.OverlapGroup).Select(x => x.Key).ToList();
            if (groupbyNumber == null)
            {
                return allRectData;
            }

            foreach (var groupId in groupbyNumber)
            {
                // Only rectangles that SetIouProcessFlag marked take part, so a group without a
                // passing pair computes nothing.
                var temp = allRectData.Where(x => x.OverlapGroup == groupId && x.IsIouProcess).Distinct().ToList();
                var baseGraphics = new RectInfoData();
                // The base follows the label target: 1 for Upshot or Body, 2 for Car, 3 for
                // Motorcycles.
                if (SimulationData.LabelTarget == 1)
                {
                    baseGraphics = temp.Where(x => x.GraphicsType == GraphicsTypeEnum.Upshot || x.GraphicsType == GraphicsTypeEnum.Body).FirstOrDefault();
                }
                else if (SimulationData.LabelTarget == 2)
                {
                    baseGraphics = temp.Where(x => x.GraphicsType == GraphicsTypeEnum.Car).FirstOrDefault();
                }
                else if (SimulationData.LabelTarget == 3)
                {
                    baseGraphics = temp.Where(x => x.GraphicsType == GraphicsTypeEnum.Motorcycles).FirstOrDefault();
                }

                // Labels are the non-base kinds among the flagged rectangles of the group.
                List<RectInfoData> newLabels = new List<RectInfoData>(temp.Where(x => x.GraphicsType != GraphicsTypeEnum.Upshot && x.GraphicsType != GraphicsTypeEnum.Body && x.GraphicsType != GraphicsTypeEnum.Motorcycles && x.GraphicsType != GraphicsTypeEnum.Car).ToList().Distinct().ToList());
                if (baseGraphics != null)
                {
                    foreach (var newLabelData in newLabels)
                    {
                        int index = 0;
                        double x1 = newLabelData.StartPoint.X;
                        double y1 = newLabelData.StartPoint.Y;
                        double x2 = newLabelData.EndPoint.X;
                        double y2 = newLabelData.EndPoint.Y;

                        double x3 = baseGraphics.StartPoint.X;
                        double y3 = baseGraphics.StartPoint.Y;
                        double x4 = baseGraphics.EndPoint.X;
                        double y4 = baseGraphics.EndPoint.Y;

                        // Corners are normalised to min and max first, so rectangles dragged in
                        // any direction give the same intersection.
                        var pos1 = GetRectInfo(newLabelData.StartPoint, newLabelData.EndPoint);
                        var pos2 = GetRectInfo(baseGraphics.StartPoint, baseGraphics.EndPoint);

                        // The overlap rectangle's far edges are the smaller maxima and its near
                        // edges the larger minima.
                        double endX = Math.Min(pos1.MaxX, pos2.MaxX);
                        double beginX = Math.Max(pos1.MinX, pos2.MinX);
                        double endY = Math.Min(pos1.MaxY, pos2.MaxY);
                        double beginY = Math.Max(pos1.MinY, pos2.MinY);

                        double interArea = 0;

                        // Separated rectangles have a negative span and count as no overlap;
                        // touching edges give a zero span and an area of 0.
                        if (endX - beginX < 0 || endY - beginY < 0)
                        {
                            interArea = 0;
                        }
                        else
                        {
                            interArea = (endX - beginX) * (endY - beginY); // 计算矩形交叉面积
                        }

                        // Areas use absolute values, so the corner order does not matter.
                        double a1 = Math.Abs((x2 - x1) * (y2 - y1)); // 计算矩形1面积
                        double a2 = Math.Abs((x4 - x3) * (y4 - y3)); // 计算矩形2面积
                        double endArea = a1 + a2 - interArea; // 矩形1面积加上矩形2面积 减去 重叠部分

                        // The ratio is rounded to two decimals before scaling, e.g. label
                        // (0,0)-(10,10) and base (5,5)-(15,15) give 25 / (100 + 100 - 25) =
                        // 0.1428, which becomes 0.14 and then 14. Two zero-area rectangles give
                        // 0/0, which is NaN, and NaN fails every threshold.
                        double iouValue = Math.Round(interArea / endArea, 2) * 100; //重叠率 公式＝StructA∩StructB/(StructA∪StructB)

                        // The threshold depends on the label's switch type and the base's type.
                        var res = IouCalculationProcess(newLabelData.LabelSwitchType, baseGraphics.GraphicsType, iouValue);

                        // Both entries get the same value; the base's values are overwritten for
                        // each label, so the last label processed is what the base keeps.
                        index = allRectData.FindIndex(x => x.OverlapGroup == groupId && x.Index == baseGraphics.Index);
                        allRectData[index].IouValue = iouValue;
                        allRectData[index].IsIouCalculationRes = res;
                        index = allRectData.FindIndex(x => x.OverlapGroup == groupId && x.Index == newLabelData.Index);
                        allRectData[index].IouValue = iouValue;
                        allRectData[index].IsIouCalculationRes = res;
                    }
                }
            }

            return allRectData;
        }

        /// <summary>
        /// Picks an IoU threshold and passes when the IoU reaches it, inclusive, so 50 against a
        /// threshold of 50 passes. A label with switch NONE uses the false-positive thresholds for
        /// Upshot, Body, Car and Motorcycles.
        /// </summary>
        private bool IouCalculationProcess(LabelSwitchType labelSwitchType, GraphicsTypeEnum graphicsType, double iouValue)
        {
            bool res = false;
            double threshold = -1;
            if (labelSwitchType == LabelSwitchType.NONE)
            {
                if (graphicsType == GraphicsTypeEnum.Upshot)
                {
                    threshold = SimulationData.FalsePositiveUpshotIouValue;
                }
                else if (graphicsType == GraphicsTypeEnum.Body)
                {
                    threshold = SimulationData.FalsePositiveIouBodyValue;
                }
                else if (graphicsType == GraphicsTypeEnum.Car)
                {
                    threshold = SimulationData.FalsePositiveCarIouValue;
                }
                else if (graphicsType == GraphicsTypeEnum.Motorcycles)
                {
                    threshold = SimulationData.FalsePositiveMotorcyclesIouValue;
                }
            }
            else if (labelSwitchType == LabelSwitchType.Lostreport_switch)
            {
                // Lost-report labels have thresholds for Body, Car and Motorcycles only; with an
                // Upshot base the threshold stays -1 and the result is false.
                if (graphicsType == GraphicsTypeEnum.Body)
                {
                    threshold = SimulationData.LostReportBodyIouValue;
                }
                else if (graphicsType == GraphicsTypeEnum.Car)
                {
                    threshold = SimulationData.LostReportCarIouValue;
                }
                else if (graphicsType == GraphicsTypeEnum.Motorcycles)
                {
                    threshold = SimulationData.LostReportMotorcyclesIouValue;
                }
            }

            // A threshold of -1, whether unmatched or configured as -1, means no check, and the
            // result stays false.
            if (threshold != -1)
            {
                if (iouValue >= threshold)
                {
                    res = true;
                }
            }

            return res;
        }

        /// <summary>
        /// Orders two corners into min and max bounds, e.g. (10,2) and (4,8) give X 4 to 10 and Y 2
        /// to 8.
        /// </summary>
        private static RectAreaData GetRectInfo(Point pointS, Point pointE)
        {
            return new RectAreaData()
            {
                MaxX = pointS.X > pointE.X ? pointS.X : pointE.X,
                MinX = pointS.X > pointE.X ? pointE.X : pointS.X,

                MaxY = pointS.Y > pointE.Y ? pointS.Y : pointE.Y,
                MinY = pointS.Y > pointE.Y ? pointE.Y : pointS.Y
            };
        }

        /// <summary>
        /// Marks IsIouProcess on the group base and on each NONE or Lostreport_switch label when
        /// both passed their score thresholds. Flags are only ever set to true here, never cleared.
        /// </summary>
        private List<RectInfoData> SetIouProcessFlag(List<RectInfoData> allRectData)
        {
            var groupbyNumber = allRectData.Where(x => x.Overlap).GroupBy(x => x.OverlapGroup).Select(x => x.Key).ToList();
            if (groupbyNumber == null)
            {
                return allRectData;
            }

            foreach (var groupId in groupbyNumber)
            {
                // The base is the group's first base-kind rectangle; a group without one is
                // skipped.
                var baseGraphics = allRectData.Where(x => x.OverlapGroup == groupId && (x.GraphicsType == GraphicsTypeEnum.Upshot || x.GraphicsType == GraphicsTypeEnum.Body || x.GraphicsType == GraphicsTypeEnum.Car || x.GraphicsType == GraphicsTypeEnum.Motorcycles)).FirstOrDefault();
                List<RectInfoData> newLabels = new List<RectInfoData>(allRectData.Where(x => x.OverlapGroup == groupId && x.GraphicsType != GraphicsTypeEnum.Upshot && x.GraphicsType != GraphicsTypeEnum.Body && x.GraphicsType != GraphicsTypeEnum.Motorcycles && x.GraphicsType != GraphicsTypeEnum.Car).ToList().Distinct().ToList());

                if (baseGraphics != null)
                {
                    int index = 0;

                    foreach (var newLabelData in newLabels)
                    {
                        index = allRectData.FindIndex(x => x.OverlapGroup == groupId && x.Index == baseGraphics.Index);
                        // Only NONE and lost-report labels enter the IoU step; false-positive and
                        // other switches are left unflagged.
                        if (newLabelData.LabelSwitchType == LabelSwitchType.NONE || newLabelData.LabelSwitchType == LabelSwitchType.Lostreport_switch)
                        {
                            // Both must have passed the threshold step; one failing score leaves
                            // both unflagged for this label.
                            if (baseGraphics.IsScoreOk && newLabelData.IsScoreOk)
                            {
                                allRectData[index].IsIouProcess = true;

                                index = allRectData.FindIndex(x => x.OverlapGroup == groupId && x.Index == newLabelData.Index);
                                allRectData[index].IsIouProcess = true;
                            }
                        }
                    }
                }
            }

            return allRectData;
        }

        /// <summary>
        /// Builds overlap groups: each label-target base that overlaps a target label gets a group
        /// number, and the overlapping pairs are added as flagged clones. Every rectangle without a
        /// clone is then appended as is, so the input objects keep their own Overlap flags.
        /// </summary>
        private List<RectInfoData> CheckOverlapToGroupData(List<RectInfoData> allRectData)
        {
            if (allRectData == null)
            {
                return allRectData;
            }

            var imageData = new List<RectInfoData>();
            // Label target 1 picks Upshot and Body, 2 Car and 3 Motorcycles; any other value
            // leaves no bases, so no group is formed.
            if (SimulationData.LabelTarget == 1)
            {
                imageData = allRectData.Where(x => x.GraphicsType == GraphicsTypeEnum.Upshot || x.GraphicsType == GraphicsTypeEnum.Body).ToList();
            }
            else if (SimulationData.LabelTarget == 2)
            {
                imageData = allRectData.Where(x => x.GraphicsType == GraphicsTypeEnum.Car).ToList();
            }
            else if (SimulationData.LabelTarget == 3)
            {
                imageData = allRectData.Where(x => x.GraphicsType == GraphicsTypeEnum.Motorcycles).ToList();
            }

            // Targets are non-base labels of any switch except Addtarget_switch, which never joins
            // a group.
            var targetImageData = new List<RectInfoData>(allRectData.Where(x => x.GraphicsType != GraphicsTypeEnum.Upshot && x.GraphicsType != GraphicsTypeEnum.Body && x.GraphicsType != GraphicsTypeEnum.Motorcycles && x.GraphicsType != GraphicsTypeEnum.Car && x.LabelSwitchType != LabelSwitchType.Addtarget_switch).ToList().Distinct().ToList());
            var overlapRectData = new List<RectInfoData>();
            // Numbers start at 1 and advance for every base, even one without overlap, e.g. a
            // first base with no overlap leaves the second base in group 2.
            int groupNumber = 1;

            foreach (var baseData in imageData)
            {
                // Integer GDI rectangles are placed at the start point with absolute width and
                // height.
                Rectangle baseRect = new Rectangle()
                {
                    X = baseData.StartPoint.X.ToInt(),
                    Y = baseData.StartPoint.Y.ToInt(),
                    Width = Math.Abs(baseData.StartPoint.X - baseData.EndPoint.X).ToInt(),
                    Height = Math.Abs(baseData.StartPoint.Y - baseData.EndPoint.Y).ToInt(),
                };

                foreach (var target in targetImageData)
                {
                    Rectangle targetRect = new Rectangle()
                    {
                        X = target.StartPoint.X.ToInt(),
                        Y = target.StartPoint.Y.ToInt(),
                        Width = Math.Abs(target.StartPoint.X - target.EndPoint.X).ToInt(),
                        Height = Math.Abs(target.StartPoint.Y - target.EndPoint.Y).ToInt(),
                    };

                    // The overlap test is the one in DrawGraphicsUtils.IsOverlap, run on these
                    // integer rectangles.
                    if (DrawGraphicsUtils.IsOverlap(baseRect, targetRect))
                    {
                        // The base is cloned once, on its first overlap; checking by Index keeps
                        // later overlaps from adding it again.
                        if (overlapRectData.FirstOrDefault(x => x.Index == baseData.Index) == null)
                        {
                            var cloneBaseData = baseData.CloneObject();

                            cloneBaseData.Overlap = true;
                            cloneBaseData.OverlapGroup = groupNumber;
                            overlapRectData.Add(cloneBaseData);
                        }

                        // A target is cloned for every base it overlaps, so one target overlapping
                        // two bases appears in two groups.
                        var cloneTargetData = target.CloneObject();
                        cloneTargetData.Overlap = true;
                        cloneTargetData.OverlapGroup = groupNumber;
                        overlapRectData.Add(cloneTargetData);
                    }
                }

                // Incremented for every base, which gives each base its own group id.
                groupNumber++;
            }

            // When IsNull reports the clone list empty, the result is a plain copy of the input.
            if (overlapRectData.IsNull())
            {
                overlapRectData = new List<RectInfoData>(allRectData);
            }
            else
            {
                // Rectangles with no clone of the same Index are appended as their original
                // references.
                foreach (var allRect in allRectData)
                {
                    if (overlapRectData.Where(x => x.Index == allRect.Index).Count() <= 0)
                    {
                        overlapRectData.Add(allRect);
                    }
                }
            }

            return overlapRectData;
        }

        /// <summary>
        /// Keeps the non-null rectangles marked IsExists. Each kept item gets a WPF Rectangle whose
        /// size comes from its corners converted to canvas coordinates, while StartPoint and
        /// EndPoint stay unconverted. Items are changed in place and the same references are
        /// returned. OnsiteCanvas must be set.
        /// </summary>
        private List<RectInfoData> GetAllRectDataByDetGraphcs(List<RectInfoData> points)
        {
            if (points == null)
            {
                return points;
            }

            var res = new List<RectInfoData>();

            foreach (var item in points)
            {
                if (item != null)
                {
                    if (item.IsExists)
                    {
                        // The converted points only size the Rectangle and are not stored back on
                        // the item.
                        var startPoint = ConversionPointToCanvas(item.StartPoint, true, OnsiteCanvas);
                        var endPoint = ConversionPointToCanvas(item.EndPoint, true, OnsiteCanvas);
                        var width = Math.Abs(startPoint.X - endPoint.X);
                        var height = Math.Abs(startPoint.Y - endPoint.Y);

                        item.Rectangle = new System.Windows.Shapes.Rectangle() { Width = width, Height = height };
                        res.Add(item);
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Sets IsScoreOk by comparing each rectangle's ShowScore with the threshold for its kind.
        /// It also sets IsShow in only-threshold mode, and for Addtarget_switch labels among
        /// NewLabel1 to NewLabel5. Kinds with no matching threshold keep their existing flags.
        /// </summary>
        private List<RectInfoData> SimulationThresholdProcess(List<RectInfoData> allRectData, bool onlyThresholdProcess = false)
        {
            int imageScore = -1;
            // Iterates over a copy while writing through allRectData; both lists hold the same
            // objects, so the writes land on the rectangles being iterated.
            var rectData = new List<RectInfoData>(allRectData);
            foreach (var data in rectData)
            {
                imageScore = -1;
                // The first rectangle with the same Index receives the result, so duplicate
                // indexes all write to that first entry.
                int index = allRectData.FindIndex(x => x.Index == data.Index);
                // Upshot and Body share HumanScore; Car and Motorcycles each have their own
                // threshold.
                if (data.GraphicsType == GraphicsTypeEnum.Upshot || data.GraphicsType == GraphicsTypeEnum.Body)
                {
                    imageScore = SimulationData.HumanScore;
                }
                else if (data.GraphicsType == GraphicsTypeEnum.Car)
                {
                    imageScore = SimulationData.CarScore;
                }
                else if (data.GraphicsType == GraphicsTypeEnum.Motorcycles)
                {
                    imageScore = SimulationData.MotorcyclesScore;
                }

                // A threshold of -1 or below skips the base-kind check; such a rectangle falls
                // through to the NewLabel checks, matches none, and keeps its flags.
                if (imageScore > -1)
                {
                    // The comparison is strict, so a score of 50 against a threshold of 50 fails.
                    if (data.ShowScore > imageScore)
                    {
                        allRectData[index].IsScoreOk = true;
                        if (onlyThresholdProcess)
                        {
                            allRectData[index].IsShow = true;
                        }
                    }
                    else
                    {
                        allRectData[index].IsScoreOk = false;
                        if (onlyThresholdProcess)
                        {
                            allRectData[index].IsShow = false;
                        }
                    }
                }
                else
                {
                    // NewLabel1 to NewLabel5 each map to their own threshold; other kinds stay at
                    // -1 and are left unchanged.
                    imageScore = -1;
                    if (data.GraphicsType == GraphicsTypeEnum.NewLabel1)
                    {
                        imageScore = SimulationData.NewLabelScore1;
                    }
                    else if (data.GraphicsType == GraphicsTypeEnum.NewLabel2)
                    {
                        imageScore = SimulationData.NewLabelScore2;
                    }
                    else if (data.GraphicsType == GraphicsTypeEnum.NewLabel3)
                    {
                        imageScore = SimulationData.NewLabelScore3;
                    }
                    else if (data.GraphicsType == GraphicsTypeEnum.NewLabel4)
                    {
                        imageScore = SimulationData.NewLabelScore4;
                    }
                    else if (data.GraphicsType == GraphicsTypeEnum.NewLabel5)
                    {
                        imageScore = SimulationData.NewLabelScore5;
                    }

                    // Same strict comparison as for base kinds, e.g. a NewLabel2 score of 71
                    // against NewLabelScore2 70 passes.
                    if (imageScore > -1)
                    {
                        if (data.ShowScore > imageScore)
                        {
                            allRectData[index].IsScoreOk = true;
                            // Added-target labels get IsShow from their score even in the full
                            // run, because they are excluded from overlap grouping and take no
                            // part in the group tables.
                            if (onlyThresholdProcess || data.LabelSwitchType == LabelSwitchType.Addtarget_switch)
                            {
                                allRectData[index].IsShow = true;
                            }
                        }
                        else
                        {
                            allRectData[index].IsScoreOk = false;
                            if (onlyThresholdProcess || data.LabelSwitchType == LabelSwitchType.Addtarget_switch)
                            {
                                allRectData[index].IsShow = false;
                            }
                        }
                    }
                }
            }

            return allRectData;
        }
    }
}
