/*
 * Shows one detector image at a time from a list of entries in a popup, with paging forward and
 * backward, graphic selection and deletion. On Loaded the window is captured and ShowImageProcess
 * runs. ShowImageProcess finds the qualifying entry whose Index equals ImageListIndex, rebuilds
 * the popup grid around it, sizes it, recenters the window when the size changes, then refreshes
 * the paging buttons. Forward and Backward move the cursor with PagingProcess before each display.
 * Delete stores the shown entry in DeleteObj and closes the window. ImageList and ImageListIndex
 * are read from the first display onward.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    /// <summary>
    /// StatusChangeDetector image list popup ViewModel.
    /// </summary>
    public class AI_StatusChangeDet_ImageListPopupViewModel : AI_StatusChangeDetBaseViewModel
    {
        #region Variable

        private ImageSource image;
        private bool forwardIsEnabled;
        private bool backwardIsEnabled;
        /// <summary>
        /// Entries are matched on their own Index property, not on list position; the list's Count
        /// only bounds the scans.
        /// </summary>
        private List<DetectorImageControlData> imageList;
        /// <summary>
        /// Cursor compared with each entry's Index; ShowImageProcess reads this field directly in
        /// its fallback branch.
        /// </summary>
        private int imageListIndex;
        private DetectorImageControlData inputData;
        private SelectedGraphicsData selectedGraphicsData;
        /// <summary>
        /// Assigned only in the Loaded handler; ShowImageProcess and DeleteCommandProcess
        /// dereference it, so both rely on Loaded having run first.
        /// </summary>
        private AI_StatusChangeDet_ImageListPopup m_imageListPopupWindow;
        #endregion

        #region Property

        /// <summary>
        /// Gets or sets the Image
        /// </summary>
        public ImageSource Image
        {
            get { return image; }
            set
            {
                image = value;
                this.OnPropertyChanged("Image");
            }
        }

        /// <summary>
        /// Gets or sets the forwardIsEnabled
        /// </summary>
        public bool ForwardIsEnabled
        {
            get { return forwardIsEnabled; }
            set
            {
                forwardIsEnabled = value;
                this.OnPropertyChanged("ForwardIsEnabled");
            }
        }

        /// <summary>
        /// Gets or sets the backwardIsEnabled
        /// </summary>
        public bool BackwardIsEnabled
        {
            get { return backwardIsEnabled; }
            set
            {
                backwardIsEnabled = value;
                this.OnPropertyChanged("BackwardIsEnabled");
            }
        }

        /// <summary>
        /// Gets or sets the ImageList
        /// </summary>
        public List<DetectorImageControlData> ImageList
        {
            get { return imageList; }
            set
            {
                // No change notification is raised here; the view is refreshed only when
                // ShowImageProcess rebuilds the grid.
                imageList = value;
            }
        }

        /// <summary>
        /// Gets or sets the ImageListIndex
        /// </summary>
        public int ImageListIndex
        {
            get { return imageListIndex; }
            set
            {
                imageListIndex = value;
            }
        }

        /// <summary>
        /// Gets or sets the InputData
        /// </summary>
        public DetectorImageControlData InputData
        {
            get { return inputData; }
            set
            {
                this.inputData = value;
                this.OnPropertyChanged("InputData");
            }
        }

        /// <summary>
        /// Gets or sets the SelectedGraphicsData
        /// </summary>
        public SelectedGraphicsData SelectedGraphicsData
        {
            get { return selectedGraphicsData; }
            set
            {
                selectedGraphicsData = value;
                OnPropertyChanged("SelectedGraphicsData");
            }
        }

        /// <summary>
        /// Gets or sets the IsUp
        /// </summary>
        private bool IsUp { get; set; }

        /// <summary>
        /// Gets or sets the DeleteObj
        /// </summary>
        public DetectorImageControlData DeleteObj { get; private set; }

        /// <summary>
        /// Gets or sets the TmpViewWidth
        /// </summary>
        private double TmpViewWidth { get; set; }

        /// <summary>
        /// Gets or sets the TmpViewHeight
        /// </summary>
        private double TmpViewHeight { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the AI_StatusChangeDet_ImageListPopupViewModel class.
        /// </summary>
        /// <param name="enlargeThumbnailViewModel">EnlargeThumbnailViewModel</param>
        /// <param name="setUpdateInfo">Action 設定Update畫面</param>
        public AI_StatusChangeDet_ImageListPopupViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
            : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            // Language text is initialised in the constructor, before any command or Loaded
            // handling.
            this.InitLanguageByPage();
        }

        #endregion

        #region Command

        /// <summary>
        /// Gets or sets the ForwardCommand
        /// </summary>
        public DelegateCommand ForwardCommand
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the BackwardCommand
        /// </summary>
        public DelegateCommand BackwardCommand
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the DeleteCommand
        /// </summary>
        public DelegateCommand DeleteCommand
        {
            get;
            set;
        }

        /// <summary>
        /// Init the command by page
        /// </summary>
        public override void InitCommandByPage()
        {
            // Loaded is routed to this popup's own handler, which captures the window before
            // anything is drawn.
            LoadedEventCommand = new DelegateCommand(ImageListPopupLoadedEvent);
            ForwardCommand = new DelegateCommand(ForwardCommandProcess);
            BackwardCommand = new DelegateCommand(BackwardCommandProcess);
            DeleteCommand = new DelegateCommand(DeleteCommandProcess);
        }

        /// <summary>
        /// Gets or sets unLoaded process by page
        /// </summary>
        /// <param name="obj">object</param>
        public override void UnLoadedProcessByPage(object obj)
        {
        }

        /// <summary> 畫面 Loaded 事件 </summary>
        /// <param name="obj">Loadedイベント</param>
        private void ImageListPopupLoadedEvent(object obj)
        {
            // obj must be RoutedEventArgs whose OriginalSource is the popup window; any other
            // argument makes these casts throw.
            m_imageListPopupWindow = (AI_StatusChangeDet_ImageListPopup)((RoutedEventArgs)obj).OriginalSource;
            this.AiStatusChangeDetLoadedEvent(obj);
            // Zeroing the cached size forces ShowImageProcess to compute a window position on
            // first display, since any computed size is at least 200 and so differs from 0.
            TmpViewWidth = 0;
            TmpViewHeight = 0;
            ShowImageProcess();
            // DeleteObj stays null unless the user later confirms deletion in this session.
            DeleteObj = null;
            // Must come after ShowImageProcess, because ViewWidth and ViewHeight are only set for
            // the current image there.
            this.SetWindowStartupLocation(m_imageListPopupWindow, ViewWidth.ToInt(), ViewHeight.ToInt());
        }

        /// <summary> Processing for forward command </summary>
        /// <param name="obj">obj</param>
        private void ForwardCommandProcess(object obj)
        {
            // The cursor moves first, so ShowImageProcess draws the entry at the new position.
            this.PagingProcess(true);
            this.ShowImageProcess();
        }

        /// <summary> Processing for backward command </summary>
        /// <param name="obj">obj</param>
        private void BackwardCommandProcess(object obj)
        {
            this.PagingProcess(false);
            this.ShowImageProcess();
        }

        /// <summary> 上下畫面資料取得 </summary>
        /// <param name="isUp">是否上滑</param>
        private void PagingProcess(bool isUp)
        {
            // Remembered so that ShowImageProcess, on finding no entry at the landed index, keeps
            // paging in the same direction.
            this.IsUp = isUp;
            if (isUp)
            {
                // Steps forward past indices with no qualifying entry, stopping at Count - 1.
                // Example: Count 5, index 1, Index 2 and 3 not qualifying, Index 4 qualifying
                // gives index 4.
                ImageListIndex++;
                while (DataIsExistByIndex() == null)
                {
                    if (ImageListIndex >= ImageList.Count - 1)
                    {
                        break;
                    }

                    ImageListIndex++;
                }
            }
            else
            {
                // Mirror of the forward scan: steps down past empty indices and stops once the
                // index reaches 0.
                ImageListIndex--;
                while (DataIsExistByIndex() == null)
                {
                    if (ImageListIndex <= 0)
                    {
                        break;
                    }

                    ImageListIndex--;
                }
            }
        }

        /// <summary> 設定 Command Button 之 Enable 狀態 </summary>
        /// <param name="forwardButton">forward button</param>
        private bool SetButtonEnabled(bool? forwardButton)
        {
            // A null argument updates both buttons, true only Forward and false only Backward; the
            // result is the AND of the flags updated, and ShowImageProcess ignores it.
            bool isEnable = true;
            var index = ImageListIndex;
            if (forwardButton == null || forwardButton == false)
            {
                BackwardIsEnabled = true;
                // Backward stays enabled if any qualifying entry exists at index - 1 or lower.
                if (!CheckNextImageIsExist(index - 1, false))
                {
                    BackwardIsEnabled = false;
                }

                isEnable = BackwardIsEnabled;
            }

            if (forwardButton == null || forwardButton == true)
            {
                ForwardIsEnabled = true;
                // Forward stays enabled if any qualifying entry exists at index + 1 or higher.
                if (!CheckNextImageIsExist(index + 1, true))
                {
                    ForwardIsEnabled = false;
                }

                isEnable &= ForwardIsEnabled;
            }

            return isEnable;
        }

        /// <summary> 確認下一張圖片是否有資料 </summary>
        /// <param name="index">index</param>
        /// <param name="isNext">isNext</param>
        private bool CheckNextImageIsExist(int index, bool isNext)
        {
            bool imageIsExist = false;
            // Scans from index in one direction, only while index stays within 0 to Count - 1, so
            // an entry whose Index is Count or more is never found.
            while (ImageList.Count > index && index >= 0)
            {
                // Same four conditions as DataIsExistByIndex; the two must stay identical, or the
                // buttons would enable paging toward entries that cannot be shown.
                if (ImageList.Count(x => x.Index == index &&
                                         x.DrawGraphicsExtHelper != null &&
                                         x.IsShowDetector == OperationModeEnum.Edit &&
                                         x.ImageInput != null) > 0)
                {
                    imageIsExist = true;
                    break;
                }

                if (isNext)
                {
                    index++;
                }
                else
                {
                    index--;
                }
            }

            return imageIsExist;
        }

        /// <summary> Delete button command </summary>
        /// <param name="obj">obj</param>
        private void DeleteCommandProcess(object obj)
        {
            // 要刪除?
            if (CommonFunc.ShowMessageWindow(m_imageListPopupWindow, new List<dynamic> { CommonFunc.GetLanguageStr(86320) }, MessageBoxButton.OKCancel, MessageIconT.Info) == MessageBoxResult.OK)
            {
                // Captures the entry currently shown before closing, so DeleteObj is readable
                // after the window is gone.
                DeleteObj = DataIsExistByIndex();
                m_imageListPopupWindow.Close();
            }
        }

        /// <summary> index 是否有資料 </summary>
        /// <returns>檢查回傳</returns>
        private DetectorImageControlData DataIsExistByIndex()
        {
            // When several entries share the same Index and qualify, the first in list order wins.
            return ImageList.Where(x => x.Index == ImageListIndex &&
                                        x.DrawGraphicsExtHelper != null &&
                                        x.IsShowDetector == OperationModeEnum.Edit &&
                                        x.ImageInput != null).FirstOrDefault();
        }

        /// <summary> 子畫面圖片顯示 </summary>
        private void ShowImageProcess()
        {
            if (ImageList != null)
            {
                // Padding added to the image size to get the window size, and subtracted again to
                // size the grid.
                int addSize = 200;

                DetectorImageControlData data = DataIsExistByIndex();
                if (data != null)
                {
                    // Only when rows exist are the previous contents cleared, so each display
                    // holds exactly one row and one image grid.
                    if (m_imageListPopupWindow.DrawGrid.RowDefinitions.Count > 0)
                    {
                        // Children are copied into a separate list first, because removing from
                        // the collection while enumerating it would break the enumeration.
                        var children = new List<UIElement>();
                        foreach (UIElement element in m_imageListPopupWindow.DrawGrid.Children)
                        {
                            children.Add(element);
                        }

                        foreach (UIElement child in children)
                        {
                            m_imageListPopupWindow.DrawGrid.Children.Remove(child);
                        }

                        m_imageListPopupWindow.DrawGrid.RowDefinitions.Clear();
                    }

                    m_imageListPopupWindow.DrawGrid.RowDefinitions.Add(new System.Windows.Controls.RowDefinition());
                    data.DrawGraphicsExtHelper.IsEnabled = false;
                    DetectorImageGrid detImageGrid = new DetectorImageGrid();
                    detImageGrid.SelectedEvent += this.detGrid_SelectedEvent;
                    detImageGrid.EnlargeThumbnailViewModel = this.GetEnlargeThumbnailViewMode();
                    // The copy constructors give the grid its own dictionaries, so adding or
                    // removing keys there leaves the helper's dictionaries intact; the point lists
                    // and values are still shared.
                    detImageGrid.PolygonData = new Dictionary<Draw.Enum.DetectorDrawAreaEnum, List<Point>>(data.DrawGraphicsExtHelper.GetPolygonData(Draw.Enum.DetectorDrawAreaEnum.ALL));
                    detImageGrid.RectInfoData = new Dictionary<Draw.Enum.DetectorDrawAreaEnum, RectInfoData>(data.DrawGraphicsExtHelper.GetRectPoints(Draw.Enum.DetectorDrawAreaEnum.ALL));
                    // A target size is derived from the entry's ratio, then each axis is passed
                    // through GetNewPoint.
                    var imageSize = DrawGraphicsUtils.GetImageSize(data.ImageRatio);
                    imageSize = new Point(DrawGraphicsUtils.GetNewPoint(imageSize.X.ToInt()), DrawGraphicsUtils.GetNewPoint(imageSize.Y.ToInt()));
                    // Resizes only when the input exceeds the target by more than 2 pixels on an
                    // axis. Example: target 800x600 and input 1920x1080 give an 800x600 image and
                    // an 1000x800 view; input 801x600 is kept as is, giving a 1001x800 view.
                    if ((data.ImageInput.Width - imageSize.X) > 2 ||
                        (data.ImageInput.Height - imageSize.Y) > 2)
                    {
                        ViewWidth = imageSize.X + addSize;
                        ViewHeight = imageSize.Y + addSize;
                        detImageGrid.Image = DrawGraphicsUtils.ResizeImage(
                            data.ImageInput,
                            imageSize.X.ToInt(),
                            imageSize.Y.ToInt());
                    }
                    else
                    {
                        ViewWidth = data.ImageInput.Width + addSize;
                        ViewHeight = data.ImageInput.Height + addSize;
                        detImageGrid.Image = data.ImageInput;
                    }

                    // Recentring happens only when the size changes, so paging between equally
                    // sized images keeps the current window position.
                    if (TmpViewWidth != ViewWidth ||
                        TmpViewHeight != ViewHeight)
                    {
                        this.TmpViewWidth = ViewWidth;
                        this.TmpViewHeight = ViewHeight;
                        Point p = DrawGraphicsUtils.CenterWindowOnScreen(data.Owner, ViewWidth, ViewHeight);
                        ViewLeft = p.X;
                        ViewTop = p.Y;
                    }

                    m_imageListPopupWindow.DrawGrid.Children.Add(detImageGrid);
                    // The grid takes the image size, because addSize is removed from the view size
                    // again.
                    m_imageListPopupWindow.DrawGrid.Width = ViewWidth - addSize;
                    m_imageListPopupWindow.DrawGrid.Height = ViewHeight - addSize;
                    Title = data.ImageTitle;
                }
                else
                {
                    // No qualifying entry at this index: continue in the last paging direction
                    // while room remains. Example: Count 5 and index 3 gives 5 - 4 = 1, so it
                    // pages forward; at index 4 it stops. IsUp defaults to false, so a miss on
                    // first load pages backward.
                    if (IsUp)
                    {
                        if (((ImageList.Count) - (this.imageListIndex + 1)) > 0)
                        {
                            // Recursive: ForwardCommandProcess calls ShowImageProcess again, and
                            // each nested call ends with its own button refresh.
                            this.ForwardCommandProcess(null);
                        }
                    }
                    else if (this.imageListIndex > 0)
                    {
                        this.BackwardCommandProcess(null);
                    }
                }
            }

            // Runs after every attempt, including a miss, so the buttons reflect the final cursor
            // position.
            this.SetButtonEnabled(null);
        }

        /// <summary> 圖片選取 </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">參數</param>
        private void detGrid_SelectedEvent(object sender, EventArgs e)
        {
            // sender must be an object[] whose first element is SelectedGraphicsData, or the casts
            // throw.
            SelectedGraphicsData data = (SelectedGraphicsData)((object[])sender)[0];
            // The entry currently shown is attached before the data is re-raised as
            // SelectedEvent's sender.
            data.ImageData = DataIsExistByIndex();
            this.SelectedEvent?.Invoke(data, new EventArgs());
        }

        #endregion

        #region Event

        /// <summary>
        /// SelectedEvent
        /// </summary>
        public event EventHandler<EventArgs> SelectedEvent;

        #endregion
    }
}
