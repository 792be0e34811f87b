/*
 * Extends the thumbnail view model with a selected-ID property that raises SelectedEvent, and
 * loads image thumbnails from a folder. ReadJpegFile lists the matching image files newest first
 * and decodes each into a frozen bitmap inside an Image. It numbers them from zero in that order
 * and keeps only as many as the configured maximum display count. SetDefaultJpeg resets the
 * selection to the first displayed thumbnail and then raises SelectedEvent.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
    public class ThumbnailCtrlDetViewModel : ThumbnailCtrlViewModel
    {
        /// <summary>
        /// Every assignment raises the property change and then SelectedEvent, with the new ID
        /// boxed as the sender, even when the value is unchanged.
        /// </summary>
        public int SelectDetThumbnailID
        {
            get { return selectDetThumbnailID; }
            set
            {
                selectDetThumbnailID = value;
                OnPropertyChanged(nameof(SelectDetThumbnailID));
                SelectedEvent?.Invoke(SelectDetThumbnailID, new EventArgs());
            }
        }

        private int selectDetThumbnailID = -1;

        public event EventHandler<EventArgs> SelectedEvent;

        public ThumbnailCtrlDetViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<String, Boolean> setUpdateInfo) : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
        }

        public void SetDefaultJpeg()
        {
            // Afterwards the selection list holds the first displayed item's ID, or nothing when
            // the display list is null or empty.
            SelectThumnailIDList.Clear();
            if (DispThumblDataList != null && DispThumblDataList.Count > 0)
            {
                SelectThumnailIDList.Add(DispThumblDataList[0].ID);
            }
            InitSelectedCheckBoxList(false);
            // Assigned true and then false, so the setter runs twice and the final value is false.
            AllSelectedCheckBox = true;
            AllSelectedCheckBox = false;
            // Unlike the property setter, this passes 0 as the sender, whatever
            // SelectDetThumbnailID holds.
            SelectedEvent(0, new EventArgs());
        }

        // JPEGファイルのサムネイルを読み込む
        public override Dictionary<int, ThumbnailModel> ReadJpegFile(object parm = null)
        {
            Dictionary<int, ThumbnailModel> list = new Dictionary<int, ThumbnailModel>();
            try
            {
                // A null parm throws here, and the outer catch logs it and returns the empty
                // dictionary.
                string folderPath = parm.ToString();
                DirectoryInfo d = new DirectoryInfo(folderPath);
                // ファイル一覧の取得(*.*)
                List<FileInfo> files = d.GetFiles().ToList<FileInfo>();
                // Matching is by case-sensitive substring after the first character: "a.jpg" and
                // "b.jpeg.txt" pass, but "photo.JPG" does not.
                var jpegList = files.FindAll(fileInfo => fileInfo.Name.IndexOf(".jpg") > 0 || fileInfo.Name.IndexOf(".jpeg") > 0 || fileInfo.Name.IndexOf(".png") > 0 || fileInfo.Name.IndexOf(".bmp") > 0);
                // 取得したファイル情報（FileInfo）に対して順序を取得(ラムダ式)
                foreach (FileInfo f in jpegList.OrderByDescending(fileInfo => fileInfo.LastWriteTime).ToList())
                {
                    // Any failure on one file is logged and that file is skipped, so the loop
                    // continues and the capped list is still returned.
                    try
                    {
                        //----------------------------------------
                        // 画像読込用
                        //----------------------------------------
                        var imageBmp = new BitmapImage();
                        imageBmp.BeginInit();
                        // OnLoad reads the whole file during EndInit, so the file is not kept
                        // open. IgnoreImageCache decodes again even if the same path was loaded
                        // before.
                        imageBmp.CacheOption = BitmapCacheOption.OnLoad;
                        imageBmp.CreateOptions = BitmapCreateOptions.IgnoreImageCache;
                        imageBmp.UriSource = new Uri(f.FullName);
                        imageBmp.EndInit();
                        // A frozen bitmap is read-only and can be used from threads other than the
                        // one that created it.
                        imageBmp.Freeze(); // 画像を固定
                        // メモリ管理のためリストに追加していく前に以前のデータは削除し再生成する
                        list.Remove((list.Count));
                        Image image = new Image();
                        image.Source = imageBmp;
                        //統括情報
                        var thumbnail = new ThumbnailModel()
                        {
                            ID = list.Count,
                            IsMulti = false,
                            IsReadOnly = false,
                            ToolTip = f.Name,
                            Title = f.Name,
                            ImgDateTimeStr = f.Name,
                            Time = f.LastWriteTime,
                            DispImage = image,
                            ImageFullName = f.FullName,
                            FolderPath = folderPath
                        };
                        // ID is the count before insertion, so IDs run 0, 1, 2… from newest to
                        // oldest, and a file that failed to load uses no ID.
                        list.Add(thumbnail.ID, thumbnail);
                    }
                    catch (Exception e)
                    {
                        LogHelper.WriteLog(e);
                    }
                }

                // Keeps the first maxDisplayNumber entries by Time, newest first: with 5 loaded
                // files and a maximum of 3, IDs 0–2 are returned. A maximum of 0 or less returns
                // an empty dictionary.
                var maxDisplayNumber = Services.CameraParamDatas.GetMaxDisplayNumber();// 最大表示枚数
                var overList = new Dictionary<int, ThumbnailModel>();
                int cnt = 0;
                foreach (var overV in list.OrderByDescending(x => x.Value.Time))
                {
                    cnt++;
                    if (cnt > maxDisplayNumber)
                    {
                        break;
                    }
                    overList.Add(overV.Key, overV.Value);
                }

                return overList;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }

            // Reached only after an exception; list holds whatever loaded before the failure,
            // without the display cap.
            return list;
        }
    }
}
