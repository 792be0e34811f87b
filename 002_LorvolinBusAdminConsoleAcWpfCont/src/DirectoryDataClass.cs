/*
 * Models one folder node of a lazily loaded directory tree for WPF binding. At construction a node
 * checks whether its folder has subfolders and, if so, adds one placeholder child so an expander
 * can appear. Reading SubItems then lists the real non-hidden subfolders, sorted by name, as new
 * nodes. Each child inherits the selected path, so nodes along that path start expanded and the
 * node matching it starts selected. Top-level nodes get their own shell icon, while all child
 * nodes share one icon taken once from the system folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Interop;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    public class DirectoryDataClass : INotifyPropertyChanged
    {
        // 構造体
        struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            /// <summary>
            /// These two strings are marshalled as inline fixed-length buffers of 260 and 80
            /// characters, so Marshal.SizeOf returns the size of the whole native record.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        // Windows API プロトタイプ宣言
        [DllImport("shell32.dll")]
        private static extern int SHGetFileInfo(
          String pszPath,
          uint dwFileAttributes,
          ref SHFILEINFO psfi,
          int cbSizeFileInfo,
          uint uFlags);

        /// <summary>
        /// SHGFI_ICON asks for an icon handle, and adding SHGFI_SMALLICON selects the small one.
        /// SHGFI_LARGEICON is 0, so leaving SHGFI_SMALLICON out gives the large icon.
        /// </summary>
        private const uint SHGFI_ICON = 0x000000100;     // アイコン
        private const uint SHGFI_LARGEICON = 0x000000000;     // 大きいアイコン
        private const uint SHGFI_SMALLICON = 0x000000001;     // 小さいアイコン

        public event PropertyChangedEventHandler PropertyChanged;

        private string _directoryName;
        private string _fullName;
        private BitmapSource _directoryIcon;
        private bool _isExpanded;
        private bool _isSelected;
        private List<DirectoryDataClass> _subItems;
        private DirectoryInfo _directoryInfo;
        private bool _hasSubItems;

        /// <summary>
        /// Shared by every child node and set once by the static constructor, so children make no
        /// shell call of their own.
        /// </summary>
        private static BitmapSource _defaultIcon;

        public string DirectoryName
        {
            get { return _directoryName; }
            set { _directoryName = value; }
        }

        public string FullName
        {
            get { return _fullName; }
            set { _fullName = value; }
        }

        public BitmapSource DirectoryIcon
        {
            get { return _directoryIcon; }
            set { _directoryIcon = value; }
        }

        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                _isExpanded = value;
                OnPropertyChanged("IsExpanded");
            }
        }

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                _isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }

        /// <summary>
        /// If the folder had subfolders at construction, every read lists the directory again and
        /// builds a fresh set of child nodes, which replaces the placeholder. Otherwise the empty
        /// list created in the constructor is returned.
        /// </summary>
        public List<DirectoryDataClass> SubItems
        {
            get
            {
                if (_hasSubItems)
                {
                    List<DirectoryDataClass> tmpList = new List<DirectoryDataClass>();
                    DirectoryInfo[] tmpInfo = _directoryInfo.GetDirectories();
                    foreach (DirectoryInfo info in tmpInfo)
                    {
                        // Hidden folders are skipped. Each child gets this node as its parent and
                        // the same selected path.
                        if ((info.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                        {
                            tmpList.Add(new DirectoryDataClass(this, info.FullName, _selectedPath));
                        }
                    }
                    // Sorting by DirectoryName gives an alphabetical, culture-aware order for the
                    // children.
                    tmpList.Sort(SortComparison);
                    _subItems = new List<DirectoryDataClass>(tmpList);
                }
                return _subItems;
            }
        }

        //----------------------------------------------------------
        // 標準フォント描画
        //----------------------------------------------------------
        public System.Windows.Media.FontFamily FontName { get; set; }
        public double FontSize { get; set; }
        public double FontSize13px { get; set; }

        private string _selectedPath;

        /// <summary>
        /// A null parentData marks a top-level node: its dirName is also wrapped in a DriveInfo,
        /// and it gets a shell icon of its own.
        /// </summary>
        public DirectoryDataClass(DirectoryDataClass parentData, string dirName, string selectedPath)
        {
            DriveInfo drive = null;
            bool isDrive = false;
            if (parentData == null)
            {
                drive = new DriveInfo(dirName);
                isDrive = true;
            }
            _selectedPath = selectedPath;
            _directoryInfo = new DirectoryInfo(dirName);
            if (parentData == null)
            {
                _directoryIcon = GetFolderIcon(_directoryInfo.FullName);
            }
            else
            {
                _directoryIcon = _defaultIcon;
            }
            _fullName = _directoryInfo.FullName;
            _directoryName = _directoryInfo.Name;
            _subItems = new List<DirectoryDataClass>();
            // For top-level nodes the subfolder check runs on the root of the drive, and only when
            // the drive is ready; a drive that is not ready gets no placeholder.
            if (isDrive)
            {
                if (drive.IsReady)
                {
                    DirectoryInfo info = new DirectoryInfo(drive.Name);
                    AddDummyData(info);
                }
            }
            else
            {
                AddDummyData(_directoryInfo);
            }
            // Runs after _subItems exists and writes the expansion and selection fields directly,
            // so no PropertyChanged is raised during construction.
            SetExpandedAndSelectedProperty(dirName);
            InitializeFont();
        }

        static DirectoryDataClass()
        {
            _defaultIcon = GetFolderIcon(Environment.GetFolderPath(Environment.SpecialFolder.System));
        }

        private DirectoryDataClass()
        {

        }

        /// <summary>
        /// Orders by name with string.CompareTo, which is culture-sensitive; null entries sort
        /// before non-null ones.
        /// </summary>
        private int SortComparison(DirectoryDataClass data1, DirectoryDataClass data2)
        {
            if (data1 != null && data2 != null)
            {
                return data1.DirectoryName.CompareTo(data2.DirectoryName);
            }
            else if (data1 == null && data2 == null)
            {
                return 0;
            }
            else if (data1 == null)
            {
                return -1;
            }
            return 1;
        }

        /// <summary>
        /// Example with the selected path C:\Data\Img: the node C:\Data starts expanded, and the
        /// node c:\data\img starts selected because both tests ignore case. Nodes off that path are
        /// unchanged, and an empty or non-existent selected path changes nothing.
        /// </summary>
        private void SetExpandedAndSelectedProperty(string dirName)
        {
            if (string.IsNullOrEmpty(_selectedPath))
            {
                return;
            }

            if (!Directory.Exists(_selectedPath))
            {
                return;
            }

            if (string.Compare(_selectedPath, dirName, true) == 0)
            {
                _isSelected = true;
                return;
            }

            if (_selectedPath.StartsWith(dirName, StringComparison.CurrentCultureIgnoreCase))
            {
                _isExpanded = true;
            }
        }

        /// <summary>
        /// When the folder has any subfolder, adds a bare placeholder node built by the private
        /// constructor, so the tree shows an expander without listing the children yet. A folder
        /// that throws UnauthorizedAccessException here keeps _hasSubItems false, so SubItems
        /// returns the empty list for it.
        /// </summary>
        private void AddDummyData(DirectoryInfo info)
        {
            try
            {
                if (info.GetDirectories().Length > 0)
                {
                    _hasSubItems = true;
                    DirectoryDataClass dirClass = new DirectoryDataClass();
                    _subItems.Add(dirClass);
                }
            }
            catch (UnauthorizedAccessException)
            {
                return;
            }
        }

        /// <summary>
        /// Asks the shell for the small icon of a path and copies it into a BitmapSource. When no
        /// icon handle comes back, null is returned and the node shows no icon.
        /// </summary>
        private static BitmapSource GetFolderIcon(String path)
        {
            BitmapSource source = null;
            // SHFILEINFOに格納名情報を格納
            SHFILEINFO shinfo = new SHFILEINFO();
            // SHGetFileInfo関数を呼び出す
            SHGetFileInfo(path, 0, ref shinfo, Marshal.SizeOf(shinfo), SHGFI_ICON | SHGFI_SMALLICON);
            // アイコンの画像を取得する
            if (IntPtr.Zero != shinfo.hIcon)
            {
                source = System.Windows.Interop.Imaging.CreateBitmapSourceFromHIcon(shinfo.hIcon,
                    System.Windows.Int32Rect.Empty, null);
            }

            return source;
        }

        protected void OnPropertyChanged(String propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                PropertyChangedEventArgs e = new PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }

        /// <summary>
        /// Copies the font settings from AcCommon.SharedInstance once, when the node is built.
        /// </summary>
        private void InitializeFont()
        {
            FontName = new FontFamily(AcCommon.SharedInstance.StdFontFaceName);
            FontSize = AcCommon.SharedInstance.FontSize14px;
            FontSize13px = AcCommon.SharedInstance.FontSize13px;
        }
    }
}
