/*
 * Drives a strip of ten thumbnail slots over a longer list of saved snapshots. ThumbnailDataList
 * holds the full ordered list and DispThumblDataList the ten visible slots, which are blank
 * placeholders with ID -1 where empty. The scroll and page methods copy a window of the full list
 * into the slots, wrapping past the end to the start. Each placed slot takes its image from the
 * dictionary given to SetItemData(Dictionary), looked up by ID through ReadJpegImage, which leaves
 * the slot position in fields that SetJpegImage reads. ReadJpegFile loads snapshot JPEGs and their
 * ImageAdjust.xml titles from the camera's ThumbnailTmp folders, newest first and capped at the
 * display maximum. Checked thumbnails are kept as a list of IDs that sets the delete and restore
 * buttons and the three-state select-all box.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.View;
using Lorvolin.Bus.AdminConsole.ValraTra.Xml;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
    /// <summary>
    /// サムネイルCtrlViewModel
    /// </summary>
    public class ThumbnailCtrlViewModel : BaseViewModel
    {
        #region フィールド定義

        private bool isColorChange;
        private bool clearSelectedCheckBox;
        private bool allSelectedCheckBox;
        private bool isAllCheckBoxEnable;
        private bool isRestoreBtnEnable;
        private bool isDeleteBtnEnable;
        private ObservableCollection<ThumbnailModel> dispThumbDataList;

        private double thumbnailWidth;
        private double thumbnailHeight;
        /// <summary>
        /// The value itself carries no meaning. Each scroll or reload flips it so the view receives
        /// a change notification.
        /// </summary>
        private bool _scrollChangeEventFlg;
        /// <summary>
        /// Copied from the enlarge view model at construction and compared with EncryptStateT.NONE
        /// to choose the image path and file name.
        /// </summary>
        private int encryptState;
        private string model;
        private string ipAddress;
        private string version;
        /// <summary>
        /// _readIndex is the slot index and _thumIndex the full-list index from the latest
        /// ReadJpegImage call. They are passed to SetJpegImage through these fields, not as
        /// parameters.
        /// </summary>
        private int _readIndex;
        private int _thumIndex;
        /// <summary>
        /// Image source keyed by thumbnail ID, set only through SetItemData(Dictionary).
        /// ReadJpegFile(int) and SetJpegImage read it, so it must be set before any slot is filled.
        /// </summary>
        private Dictionary<int, ThumbnailModel> m_ThumbnailDataList;
        /// <summary>
        /// True only while SetBtnCtrlByThumb assigns IsThumbnailAllChecked, so the setter stores
        /// the computed value instead of treating the assignment as a click.
        /// </summary>
        private bool m_IsAllCheckChangeByCount;

        #endregion

        #region プロパティ

        /// <summary>
        /// IsColorChange
        /// </summary>
        public bool IsColorChange
        {
            get
            {
                return isColorChange;
            }

            set
            {
                isColorChange = value;
                OnPropertyChanged("IsColorChange");
            }
        }

        /// <summary>
        /// Checkboxのを全て選択を解除します
        /// </summary>
        public bool ClearSelectedCheckBox
        {
            get
            {
                return this.clearSelectedCheckBox;
            }

            set
            {
                this.clearSelectedCheckBox = value;
                this.OnPropertyChanged("ClearSelectedCheckBox");
            }
        }

        public bool AllSelectedCheckBox
        {
            get
            {
                return allSelectedCheckBox;
            }

            set
            {
                allSelectedCheckBox = value;
                this.OnPropertyChanged("AllSelectedCheckBox");
            }
        }

        /// <summary>
        /// Starts at -1, the same ID that blank slots carry, so nothing is selected at first.
        /// </summary>
        private int selectThumnailID = -1;
        public int SelectThumbnailID
        {
            get
            {
                return selectThumnailID;
            }

            // Unlike the other properties, this setter raises no change notification.
            set
            {
                selectThumnailID = value;
            }
        }

        /// <summary>
        /// Checkboxのを全て選択できる
        /// </summary>
        public bool IsAllCheckBoxEnable
        {
            get
            {
                return isAllCheckBoxEnable;
            }

            set
            {
                isAllCheckBoxEnable = value;
                this.OnPropertyChanged("IsAllCheckBoxEnable");
            }
        }

        public bool IsRestoreBtnEnable
        {
            get
            {
                return isRestoreBtnEnable;
            }

            set
            {
                isRestoreBtnEnable = value;
                this.OnPropertyChanged("IsRestoreBtnEnable");
            }
        }

        public bool IsDeleteBtnEnable
        {
            get
            {
                return isDeleteBtnEnable;
            }

            set
            {
                isDeleteBtnEnable = value;
                this.OnPropertyChanged("IsDeleteBtnEnable");
            }
        }

        private bool? isThumbnailAllChecked = false;
        public bool? IsThumbnailAllChecked
        {
            get { return this.isThumbnailAllChecked; }
            set
            {
                // An assignment from the view counts as a click. The incoming value is discarded
                // and the state flips from the stored one: false becomes true, while true or null
                // becomes false.
                if (!this.m_IsAllCheckChangeByCount)
                {
                    if (this.isThumbnailAllChecked == false)
                    {
                        value = true;
                    }
                    else
                    {
                        value = false;
                    }

                    // The selection is rebuilt from scratch. On true it is refilled with every
                    // non-blank ID in the ten display slots, not in ThumbnailDataList, and
                    // duplicates are skipped.
                    SelectThumnailIDList.Clear();
                    if (value == true)
                    {
                        foreach (ThumbnailModel ctrlData in this.DispThumblDataList)
                        {
                            if ((ctrlData.ID >= 0) && !SelectThumnailIDList.Contains(ctrlData.ID))
                            {
                                SelectThumnailIDList.Add(ctrlData.ID);
                            }
                        }
                    }

                    // Toggled on every click rather than set from value, so anything bound to it
                    // sees a change each time.
                    AllSelectedCheckBox = !AllSelectedCheckBox;
                }

                // Counted updates from SetBtnCtrlByThumb arrive here unchanged, including null for
                // a partial selection.
                this.isThumbnailAllChecked = value;
                this.OnPropertyChanged("IsThumbnailAllChecked");
            }
        }

        /// <summary>
        /// IDs of checked thumbnails. Its count decides the button states and the select-all state
        /// in SetBtnCtrlByThumb.
        /// </summary>
        public List<int> SelectThumnailIDList = new List<int>();

        /// <summary>
        /// ThumblCtrlData
        /// </summary>
        public ObservableCollection<ThumbnailModel> DispThumblDataList
        {
            get { return dispThumbDataList; }
            set
            {
                dispThumbDataList = value;
                this.OnPropertyChanged("DispThumblDataList");
            }
        }

        /// <summary>
        /// image_width
        /// </summary>
        public double ThumbnailWidth
        {
            get { return thumbnailWidth; }
            set
            {
                thumbnailWidth = value;
                this.OnPropertyChanged("ThumbnailWidth");
            }
        }

        /// <summary>
        /// image_height
        /// </summary>
        public double ThumbnailHeight
        {
            get { return thumbnailHeight; }
            set
            {
                thumbnailHeight = value;
                this.OnPropertyChanged("ThumbnailHeight");
            }
        }

        /// <summary>
        /// ScrollChangeEventの停止フラグ
        /// </summary>
        public bool ScrollChangeEventFlg
        {
            get { return this._scrollChangeEventFlg; }
            set
            {
                this._scrollChangeEventFlg = value;
                this.OnPropertyChanged("ScrollChangeEventFlg");
            }
        }

        public int EncryptState
        {
            get
            {
                return this.encryptState;
            }

            set
            {
                this.encryptState = value;
                this.OnPropertyChanged("EncryptState");
            }
        }

        public string Model
        {
            get
            {
                return this.model;
            }

            set
            {
                this.model = value;
                this.OnPropertyChanged("Model");
            }
        }

        public string IpAddress
        {
            get
            {
                return this.ipAddress;
            }

            set
            {
                this.ipAddress = value;
                this.OnPropertyChanged("IpAddress");
            }
        }

        public string Version
        {
            get
            {
                return this.version;
            }

            set
            {
                this.version = value;
                this.OnPropertyChanged("Version");
            }
        }

        /// <summary>
        /// Full ordered list that the ten display slots show a window onto; SetItemData replaces
        /// it.
        /// </summary>
        public ObservableCollection<ThumbnailModel> ThumbnailDataList { get; set; }

        /// <summary>
        /// パノラマ画像を拡大表示されたサムネイルのID
        /// </summary>
        public int ZoomSelectId { get; set; }
        public DelegateCommand ImageZoomCommand { get; set; }

        /// <summary>
        /// Number of thumbnails drawn at once. It serves as the page step in ActiveThumbnailUpdate
        /// and as the length above which ThumbnailScroll refills slots. It is assigned from outside
        /// this class.
        /// </summary>
        public double DrawImageNum { get; set; }
        #endregion

        #region メソッド

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ThumbnailCtrlViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
            : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            this.ThumbnailDataList = new ObservableCollection<ThumbnailModel>();
            DispThumblDataList = new ObservableCollection<ThumbnailModel>();
            // The ten slots start as blanks. Later methods only replace slots by index, so the
            // collection always keeps ten entries.
            for (var i = 0; i < 10; i++)
            {
                DispThumblDataList.Add(this.BlankThumbnailData());
            }

            // Base slot size of 238 by 134, multiplied by the screen scaling ratios from
            // CommonFunc.
            ThumbnailHeight = 134 * CommonFunc.CalculationHeightScalingRatio();
            ThumbnailWidth = 238 * CommonFunc.CalculationWidthScalingRatio();
            this.ImageZoomCommand = new DelegateCommand(this.ImageZoomCommandProcess);
            this.EncryptState = enlargeThumbnailViewModel.EncryptState;

            ClearSelectedCheckBox = false;
            AllSelectedCheckBox = false;
        }
        #endregion

        #region メゥッド

        public void DataGridScroll(int targetNum)
        {
            // Targets of 10000 or more are reduced modulo 10000, e.g. 10007 selects ID 7; smaller
            // values are used as the ID directly.
            if (targetNum >= 10000)
            {
                SelectThumbnailID = targetNum % 10000;
            }
            else
            {
                SelectThumbnailID = targetNum;
            }

            ThumbnailSelectToDeviceListSelect();
        }

        private void ThumbnailSelectToDeviceListSelect()
        {
        }

        public void ThumbnailScroll(int targetNum)
        {
            // Does nothing when the list is empty, when the target is already selected, or when
            // the target is -1.
            if (ThumbnailDataList.Count <= 0 || SelectThumbnailID == targetNum || targetNum == -1)
            {
                return;
            }

            try
            {
                // Slots are refilled only when the list is longer than DrawImageNum. Otherwise
                // they stay as SetItemData left them, but the selection below still changes.
                if (ThumbnailDataList.Count > DrawImageNum)
                {
                    int startIndex = 0;
                    // If no item has the target ID, startIndex stays 0 and the window starts at
                    // the first item.
                    for (int i = 0; i < ThumbnailDataList.Count; i++)
                    {
                        if (ThumbnailDataList[i].ID == targetNum)
                        {
                            startIndex = i;
                            break;
                        }
                    }

                    int index = 0;
                    // Fills the ten slots from startIndex and wraps once past the end. With 12
                    // items and startIndex 8, slots 0 to 3 get items 8 to 11 and slots 4 to 9 get
                    // items 0 to 5.
                    for (int i = 0; i < 10; i++)
                    {
                        index = i + startIndex;
                        if (index < ThumbnailDataList.Count)
                        {
                            DispThumblDataList[i] = ThumbnailDataList[index];
                            ReadJpegImage(ThumbnailDataList[index].ID, i, index);
                        }
                        else
                        {
                            int retate = index - ThumbnailDataList.Count;
                            if (retate >= 0 && retate < ThumbnailDataList.Count)
                            {
                                DispThumblDataList[i] = ThumbnailDataList[retate];
                                ReadJpegImage(ThumbnailDataList[retate].ID, i, retate);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }

            // Runs even when filling failed and was logged. Flipping the flag tells the view to
            // move to the new selection.
            SelectThumbnailID = targetNum;
            ScrollChangeEventFlg = !ScrollChangeEventFlg;
        }

        public void ActiveThumbnailUpdate(bool rightButtonFlg, int drawTargetThumbnailId)
        {
            int startIndex = 0;
            try
            {
                for (int i = 0; i < ThumbnailDataList.Count; i++)
                {
                    if (ThumbnailDataList[i].ID == drawTargetThumbnailId)
                    {
                        // Paging right from the target at position i starts at i + DrawImageNum
                        // when that is at most Count, e.g. i 2, DrawImageNum 5 and Count 12 give
                        // 7.
                        if (rightButtonFlg)//next
                        {
                            if (i + DrawImageNum <= ThumbnailDataList.Count)
                            {
                                startIndex = i + (int)this.DrawImageNum;
                            }
                            else
                            {
                                // Otherwise the start counts how many of the DrawImageNum
                                // positions from i exceed Count. With i 10, DrawImageNum 5 and
                                // Count 12, positions 13 and 14 exceed it, giving 2. It stays 0
                                // when DrawImageNum is not below Count.
                                startIndex = 0;
                                if (this.DrawImageNum < ThumbnailDataList.Count)
                                {
                                    for (int num = 0; num < this.DrawImageNum; num++)
                                    {
                                        if (i + num > ThumbnailDataList.Count)
                                        {
                                           startIndex++;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Paging left needs more than DrawImageNum + 1 items; otherwise the
                            // window starts at 0. If i - DrawImageNum is not negative it is the
                            // start, e.g. i 7 and DrawImageNum 5 give 2.
                            if (this.DrawImageNum + 1 < ThumbnailDataList.Count)
                            {
                                if (i - this.DrawImageNum >= 0)
                                {
                                   startIndex = i - (int)this.DrawImageNum;
                                }
                                else
                                {
                                    // Otherwise the start begins at Count and steps back once for
                                    // each position i - num below zero. With i 2, DrawImageNum 5
                                    // and Count 12, positions -1 and -2 give 10.
                                    startIndex = ThumbnailDataList.Count;
                                    for (int num = 0; num < this.DrawImageNum; num++)
                                    {
                                        if (i - num < 0)
                                        {
                                           startIndex--;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                startIndex = 0;
                            }
                        }

                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }

            int index = 0;
            try
            {
                // Works like ThumbnailScroll's fill, with two differences. Wrapped positions
                // become blanks when the list has fewer than DrawImageNum items. Positions beyond
                // one full wrap leave their slot unchanged.
                for (int i = 0; i < 10; i++)
                {
                    index = i + startIndex;
                    if (index < ThumbnailDataList.Count)
                    {
                        DispThumblDataList[i] = ThumbnailDataList[index];
                        ReadJpegImage(ThumbnailDataList[index].ID, i, index);
                    }
                    else if (index - ThumbnailDataList.Count >= 0 && index - ThumbnailDataList.Count < ThumbnailDataList.Count)
                    {
                        if (ThumbnailDataList.Count < DrawImageNum)
                        {
                           DispThumblDataList[i] = this.BlankThumbnailData();
                        }
                        else
                        {
                            int retate = index - ThumbnailDataList.Count;
                            DispThumblDataList[i] = ThumbnailDataList[retate];
                            ReadJpegImage(ThumbnailDataList[index - ThumbnailDataList.Count].ID, i, retate);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        private void ImageZoomCommandProcess(object obj)
        {
            // At most one enlarged view opens at a time; the command returns while any popup is
            // registered.
            if (this.EnlargeThumbnailViewModel.PopupViewModelDic.Count > 0)
            {
                return;
            }

            // Ignored if SelectThumbnailID is not a key of ThumbmailDictionary, for example -1.
            if (!this.EnlargeThumbnailViewModel.ThumbmailDictionary.ContainsKey(this.SelectThumbnailID))
            {
                return;
            }

            // The popup's view model is registered under its hash code before it is shown. That
            // makes the count check above return for later zoom requests while the popup stays
            // registered.
            this.EnlargeThumbnailViewModel.SelectedThumbnailModel = this.EnlargeThumbnailViewModel.ThumbmailDictionary[this.SelectThumbnailID];
            ImageOneupView imageOneupView = new ImageOneupView(this.EnlargeThumbnailViewModel);
            this.EnlargeThumbnailViewModel.PopupViewModelDic.Add(imageOneupView.DataContext.GetHashCode(), (ImageOneupViewModel)imageOneupView.DataContext);

            imageOneupView.Show();
        }

        private void OpenImagePreviewView(int index)
        {
            this.ThumbnailScroll(index);
        }

        public void SetBtnCtrlByThumb()
        {
            // Two or more checked allows delete only, exactly one allows delete and restore, and
            // none allows neither.
            if (SelectThumnailIDList.Count > 1)
            {
                IsDeleteBtnEnable = true;
                IsRestoreBtnEnable = false;
            }
            else if (SelectThumnailIDList.Count == 1)
            {
                IsDeleteBtnEnable = true;
                IsRestoreBtnEnable = true;
            }
            else
            {
                IsDeleteBtnEnable = false;
                IsRestoreBtnEnable = false;
            }
            // The flag makes the IsThumbnailAllChecked setter store the computed state instead of
            // flipping it and rebuilding the selection. It is cleared again at the end.
            this.m_IsAllCheckChangeByCount = true;
            // Compares against the full list's count. For example, 3 of 3 gives true, 0 gives
            // false and 2 of 3 gives null, the indeterminate state.
            if (this.ThumbnailDataList != null && SelectThumnailIDList.Count == ThumbnailDataList.Count && SelectThumnailIDList.Count >= 1)
            {
                IsThumbnailAllChecked = true;
            }
            else if (SelectThumnailIDList.Count == 0)
            {
                IsThumbnailAllChecked = false;
            }
            else
            {
                IsThumbnailAllChecked = null;
            }

            this.m_IsAllCheckChangeByCount = false;
        }

        /// <summary>
        /// Checkboxを初期化します
        /// </summary>
        public virtual void InitSelectedCheckBoxList(bool isClear)
        {
            // The button and select-all state is recomputed whether or not the selection was
            // cleared.
            if (isClear)
            {
                SelectThumnailIDList.Clear();
            }

            SetBtnCtrlByThumb();
        }

        public void SetItemData(ObservableCollection<ThumbnailModel> itemDataList)
        {
            // Replaces the full list and shows its first ten items in order, with blanks after.
            // Select-all is enabled only for a non-empty list.
            this.ThumbnailDataList = itemDataList;

            this.IsAllCheckBoxEnable = this.ThumbnailDataList != null && this.ThumbnailDataList.Count > 0;
            for (int i = 0; i < 10; i++)
            {
                if (i < this.ThumbnailDataList.Count)
                {
                    this.DispThumblDataList[i] = this.ThumbnailDataList[i];
                    // The image comes from the dictionary set by SetItemData(Dictionary), so that
                    // overload must be called before this one.
                    this.ReadJpegImage(this.ThumbnailDataList[i].ID, i, i);
                }
                else
                {
                    this.DispThumblDataList[i] = this.BlankThumbnailData();
                }
            }

            ScrollChangeEventFlg = !ScrollChangeEventFlg;
        }

        /// <summary>
        /// 空データ
        /// </summary>
        /// <returns>ThumbnailModel</returns>
        private ThumbnailModel BlankThumbnailData()
        {
            // Each call builds a new object, so slots never share a placeholder. ID -1 lets
            // select-all skip placeholders, since it requires ID >= 0.
            return new ThumbnailModel()
            {
                DispImage = null,
                ID = -1,
                ImgDateTimeStr = string.Empty,
                ToolTip = "Update Time --:--:--",
                IsReadOnly = true
            };
        }

        /// <summary>
        /// 単数thumbnail情報更新
        /// </summary>
        /// <param name="data">サムネイル情報</param>
        public void UpdateThumbnailData(ThumbnailModel data)
        {
            // Replaces the item with data.ID in the full list, then the first display slot holding
            // that ID, and refreshes that slot's image. If the ID is not visible, only the full
            // list changes. If it is not in the full list, thumIndex stays 0.
            int thumIndex = 0;
            for (int i = 0; i < ThumbnailDataList.Count; i++)
            {
                if (ThumbnailDataList[i].ID == data.ID)
                {
                    ThumbnailDataList[i] = data;
                    thumIndex = i;
                    break;
                }
            }

            for (int i = 0; i < DispThumblDataList.Count; i++)
            {
                if (DispThumblDataList[i].ID == data.ID)
                {
                    DispThumblDataList[i] = data;
                    OnPropertyChanged($"DispThumblDataList[{i}]");
                    ReadJpegImage(data.ID, i, thumIndex);
                    return;
                }
            }
        }

        /// <summary>
        /// サムネイルの位置によって、 画像情報を取得する
        /// </summary>
        /// <param name="devID">デバイスID</param>
        /// <param name="readIdx">実際表示した位置</param>
        /// <param name="thumIdx">初期などにより</param>
        private void ReadJpegImage(int devID, int readIdx, int thumIdx)
        {
            // Because SetJpegImage receives only the image, these fields must be set immediately
            // before it runs; any call in between would overwrite them.
            _readIndex = readIdx;
            _thumIndex = thumIdx;
            SetJpegImage(this.ReadJpegFile(devID));
        }

        /// <summary>
        /// read jpeg file
        /// </summary>
        public System.Windows.Controls.Image ReadJpegFile(int id)
        {
            // Returns null for an ID missing from the dictionary, which makes SetJpegImage fall
            // back to the full list's image.
            if (!m_ThumbnailDataList.ContainsKey(id))
            {
                return null;
            }

            return m_ThumbnailDataList[id].DispImage;
        }

        public void SetItemData(Dictionary<int, ThumbnailModel> dic)
        {
            // Keeps the caller's dictionary reference itself, so later changes to that dictionary
            // show up here.
            this.m_ThumbnailDataList = dic;
        }

        /// <summary>
        /// read jpeg file
        /// </summary>
        public virtual Dictionary<int, ThumbnailModel> ReadJpegFile(object parm = null)
        {
            var returnValue = new Dictionary<int, ThumbnailModel>();
            try
            {
                // Scans ThumbnailTmp for folders whose names contain the camera's MAC address as a
                // substring. Each holds snapshot subfolders with .jpg files and an
                // ImageAdjust.xml, the layout GetImagePath creates.
                if (Directory.Exists(this.GetThumbnailTmpPath()))
                {
                    string[] dirs = Directory.GetDirectories(this.GetThumbnailTmpPath());

                    List<string> targetDirs = new List<string>();
                    foreach (string dir in dirs)
                    {
                        if (dir.Contains(CameraParamDatas.GetMacAddress()))
                        {
                            targetDirs.Add(dir);
                        }
                    }

                    if (targetDirs.Count > 0)
                    {
                        foreach (string targetDir in targetDirs)
                        {
                            if (Directory.Exists(targetDir))
                            {
                                string[] dirs2 = Directory.GetDirectories(targetDir);
                                foreach (string dir in dirs2)
                                {
                                    DirectoryInfo directory = new DirectoryInfo(dir);
                                    // Keeps files whose names contain ".jpg" after the first
                                    // character (IndexOf > 0), newest write time first.
                                    var filess = from fileInfo in directory.GetFiles().ToList().FindAll(fileInfo => fileInfo.Name.IndexOf(".jpg") > 0)
                                                 orderby fileInfo.LastWriteTime descending
                                                 select fileInfo;
                                    foreach (var file in filess)
                                    {
                                        try
                                        {
                                            bool isDeserialize = false;
                                            // Title and save time come from the folder's
                                            // ImageAdjust.xml. If it does not deserialize, a fresh
                                            // PictureQualityAdjustmentData supplies the defaults.
                                            object imageAdjustXml = XmlHelper.ReadOrWriteXml<PictureQualityAdjustmentData>(dir, "ImageAdjust.xml", out isDeserialize);
                                            PictureQualityAdjustmentData imageAdjustData = new PictureQualityAdjustmentData();
                                            if (isDeserialize && imageAdjustXml != null)
                                            {
                                                imageAdjustData = imageAdjustXml as PictureQualityAdjustmentData;
                                            }
                                            var bitmapImage = new BitmapImage();

                                            bitmapImage.BeginInit();
                                            // OnLoad caching reads the whole file at EndInit so
                                            // the file is not held open. IgnoreImageCache forces a
                                            // fresh read of a file that may have been rewritten.
                                            // Freeze makes the bitmap usable across threads.
                                            bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                                            bitmapImage.CreateOptions = BitmapCreateOptions.IgnoreImageCache;
                                            bitmapImage.UriSource = new Uri(file.FullName);
                                            bitmapImage.EndInit();
                                            bitmapImage.Freeze();

                                            returnValue.Remove(returnValue.Count);

                                            var image = new Image
                                            {
                                                Source = bitmapImage
                                            };

                                            ThumbnailModel data = new ThumbnailModel();

                                            // IDs are the dictionary size at insert time, so they
                                            // run 0, 1, 2 in load order across all folders.
                                            data.ID = returnValue.Count;
                                            data.IsMulti = false;
                                            data.IsReadOnly = false;
                                            // With no title, the save time is both label and
                                            // tooltip. With a title, the label is the title and
                                            // the tooltip shows the title and time on two lines.
                                            if (imageAdjustData.ImageTitle == null || imageAdjustData.ImageTitle == string.Empty)
                                            {
                                                data.ToolTip = imageAdjustData.ImageSaveTime;
                                                data.ImgDateTimeStr = imageAdjustData.ImageSaveTime;
                                            }
                                            else
                                            {
                                                data.ToolTip = imageAdjustData.ImageTitle + "\n" + imageAdjustData.ImageSaveTime;
                                                data.ImgDateTimeStr = imageAdjustData.ImageTitle;
                                            }

                                            data.Time = file.LastWriteTime;
                                            data.DispImage = image;
                                            data.FolderPath = dir;

                                            returnValue.Add(data.ID, data);

                                        }
                                        catch (IOException io)
                                        {
                                            LogHelper.WriteLog(io, string.Empty);
                                        }
                                        catch (Exception ex)
                                        {
                                            LogHelper.WriteLog(ex, string.Empty);
                                        }
                                    }

                                }
                            }
                        }
                    }
                }

                // Keeps the newest MaxThumbnailNum items by write time, e.g. a maximum of 20 with
                // 25 loaded keeps 20. Original keys are kept, so the IDs that remain can have
                // gaps.
                int MaxThumbnailNum = CameraParamDatas.GetMaxDisplayNumber();
                var returnValue2 = new Dictionary<int, ThumbnailModel>();
                int cnt = 0;
                foreach (var kvp in returnValue.OrderByDescending(x => x.Value.Time))
                {
                    cnt++;
                    if (cnt > MaxThumbnailNum)
                    {
                        break;
                    }

                    returnValue2.Add(kvp.Key, kvp.Value);
                }

                return returnValue2;
            }
            catch (IOException io)
            {
                LogHelper.WriteLog(io, string.Empty);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
            // Reached only after an outer exception; returns the unfiltered items gathered so far.
            return returnValue;
        }

        public void SetTitleToXml(string inputText, int lastGetFocuseId)
        {
            try
            {
                // The folder is found through EnlargeThumbnailViewModel's dictionary. An unknown
                // id throws and is logged, and nothing is written.
                var thumbData = this.EnlargeThumbnailViewModel.ThumbmailDictionary[lastGetFocuseId];
                bool isDeserialize = false;
                object imageAdjustXml = XmlHelper.ReadOrWriteXml<PictureQualityAdjustmentData>(thumbData.FolderPath, "ImageAdjust.xml", out isDeserialize);
                PictureQualityAdjustmentData imageAdjustData = new PictureQualityAdjustmentData();
                // Only a readable existing XML gets the new title. The file is deleted and
                // rewritten, then the thumbnail view is refreshed.
                if (isDeserialize && imageAdjustXml != null)
                {
                    imageAdjustData = imageAdjustXml as PictureQualityAdjustmentData;
                    imageAdjustData.ImageTitle = inputText;
                    File.Delete(thumbData.FolderPath + "\\ImageAdjust.xml");
                    XmlHelper.WriteXml(thumbData.FolderPath, "ImageAdjust.xml", imageAdjustData);
                    this.EnlargeThumbnailViewModel.RefreshThumbnailViewModel(false);
                }
            }
            catch (IOException io)
            {
                LogHelper.WriteLog(io, string.Empty);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }

        }

        /// <summary>
        /// Returns the title and save time from the thumbnail's XML, or two empty strings when the
        /// id is unknown or the XML cannot be read.
        /// </summary>
        public Tuple<string, string> GetTitleToXml(int lastGetFocuseId)
        {
            try
            {
                bool isDeserialize = false;
                object imageAdjustXml = XmlHelper.ReadOrWriteXml<PictureQualityAdjustmentData>(this.EnlargeThumbnailViewModel.ThumbmailDictionary[lastGetFocuseId].FolderPath, "ImageAdjust.xml", out isDeserialize);
                PictureQualityAdjustmentData imageAdjustData = new PictureQualityAdjustmentData();
                if (isDeserialize && imageAdjustXml != null)
                {
                    imageAdjustData = imageAdjustXml as PictureQualityAdjustmentData;
                    return new Tuple<string, string>(imageAdjustData.ImageTitle, imageAdjustData.ImageSaveTime);
                }
            }
            catch (IOException io)
            {
                LogHelper.WriteLog(io, string.Empty);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }

            return new Tuple<string, string>(string.Empty, string.Empty);
        }

        public string GetImagePath()
        {
            string path;
            // Unencrypted images go to a new folder under ThumbnailTmp named from the MAC address
            // and IP, plus a subfolder stamped to the second from local time. Encrypted ones use
            // SharedInstance.DataPath.
            if (EncryptState == (int)EncryptStateT.NONE)
            {
                string saveDirName = string.Format(
                        "{0}_{1}\\{2}",
                        CameraParamDatas.GetMacAddress(),
                        CameraParamDatas.GetHttpData().IpAddress,
                        DateTime.Now.ToString("yyyyMMdd_HHmmss"));
                path = Path.Combine(this.GetThumbnailTmpPath(), saveDirName);
            }
            else
            {
                path = SharedInstance.DataPath;
            }

            return path;
        }

        /// <summary>
        /// Every snapshot folder lives under "&lt;output dir&gt;\valraTra\ThumbnailTmp".
        /// </summary>
        private string GetThumbnailTmpPath()
        {
            string saveDirPath = CameraParamDatas.GetOutputDirPath();
            return Path.Combine(saveDirPath, "valraTra\\ThumbnailTmp");
        }

        public string GetImageName()
        {
            string name;
            // Unencrypted images use Image.jpg. Encrypted ones use a report image named per UI
            // language, with English for any language not listed.
            if (EncryptState == (int)EncryptStateT.NONE)
            {
                name = "Image.jpg";
            }
            else
            {
                switch (SharedInstance.Language)
                {
                    case WordingCtrl.LanguageType.JAPANESE:
                        name = "Report_Encrypt_ja.jpg";
                        break;

                    case WordingCtrl.LanguageType.RUSSIAN:
                        name = "Report_Encrypt_ru.jpg";
                        break;

                    case WordingCtrl.LanguageType.SPANISH:
                        name = "Report_Encrypt_es.jpg";
                        break;

                    case WordingCtrl.LanguageType.GERMAN:
                        name = "Report_Encrypt_de.jpg";
                        break;

                    case WordingCtrl.LanguageType.FRENCH:
                        name = "Report_Encrypt_fr.jpg";
                        break;

                    case WordingCtrl.LanguageType.ITALIAN:
                        name = "Report_Encrypt_it.jpg";
                        break;

                    case WordingCtrl.LanguageType.CHINESE:
                        name = "Report_Encrypt_zh.jpg";
                        break;

                    case WordingCtrl.LanguageType.PORTUGESE:
                        name = "Report_Encrypt_pt.jpg";
                        break;

                    default:
                        name = "Report_Encrypt_en.jpg";
                        break;
                }
            }

            return name;
        }

        /// <summary>
        /// 単体の画像更新
        /// </summary>
        public void SetJpegImage(System.Windows.Controls.Image image)
        {
            // Uses the slot and full-list positions stored by ReadJpegImage and does nothing when
            // _readIndex falls outside the checked range; any exception is logged.
            try
            {
                if (0 <= _readIndex
                    && _readIndex < this.m_ThumbnailDataList.Count)
                {
                    if (image == null)
                    {
                        // 置き換え予定の画像が無い場合は元の画像を使用する。
                        DispThumblDataList[_readIndex].DispImage = this.ThumbnailDataList[_thumIndex].DispImage;
                    }
                    else
                    {
                        // 置き換わる先の画像がある場合は置き換える。
                        DispThumblDataList[_readIndex].DispImage = image;
                    }

                    // The notification names the indexed path so the binding for that one slot's
                    // image refreshes.
                    OnPropertyChanged($"DispThumblDataList[{_readIndex}].DispImage");
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
                return;
            }
        }

        #endregion

        public override void InitCommandByPage()
        { 
        }

        public override void InitInfoByCameraData()
        {
        }

        /// <summary>
        /// Nothing runs on load; slots are filled by SetItemData and the scroll methods instead.
        /// </summary>
        public override void LoadedProcessByPage(object obj)
        {
        }

        #endregion
    }

}
