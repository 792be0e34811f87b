/*
 * Shows a folder tree of the desktop, documents and user-profile folders plus every drive, and
 * exposes the chosen folder as the SelectedPath dependency property. The tree is built the first
 * time SelectedPath changes, not in the constructor. After that, selecting a node writes its full
 * path to SelectedPath, and each change raises the bubbling SelectedPathChanged routed event.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    public partial class DirectoryTreeControl : UserControl
    {
        public static readonly DependencyProperty SelectedPathProperty = 
            DependencyProperty.Register("SelectedPath", typeof(string), typeof(DirectoryTreeControl),
            new FrameworkPropertyMetadata(string.Empty, new PropertyChangedCallback(ChangedSelectedPath)));

        public static readonly RoutedEvent SelectedPathChangedEvent =
            EventManager.RegisterRoutedEvent("SelectedPathChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<string>), typeof(DirectoryTreeControl));

        /// <summary>
        /// Built once by MakeDirectryData. A non-null value means the tree already exists, so later
        /// path changes do not rebuild it.
        /// </summary>
        List<DirectoryDataClass> _itemList;

        public string SelectedPath
        {
            get
            {
                return (string)GetValue(SelectedPathProperty);
            }
            set
            {
                SetValue(SelectedPathProperty, value);
            }
        }

        public event RoutedPropertyChangedEventHandler<string> SelectedPathChanged
        {
            add
            {
                AddHandler(SelectedPathChangedEvent, value);
            }
            remove
            {
                RemoveHandler(SelectedPathChangedEvent, value);
            }
        }

        public DirectoryTreeControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null value is replaced with an empty string, which re-enters this callback with a
        /// string. That nested call builds the tree and raises the event, and the outer call raises
        /// none. For example, setting null when the path is "C:\" raises a single event, from null
        /// to the empty string.
        /// </summary>
        private static void ChangedSelectedPath(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DirectoryTreeControl treeNavigatorControl = d as DirectoryTreeControl;
            if (!(e.NewValue is string))
            {
                treeNavigatorControl.SelectedPath = string.Empty;
            }
            treeNavigatorControl.MakeDirectryData();
            if (e.NewValue is string)
            {
                treeNavigatorControl.OnSelectedPathChanged(new RoutedPropertyChangedEventArgs<string>(
                    e.OldValue as string, (string)e.NewValue, SelectedPathChangedEvent));
            }
        }

        private void MakeDirectryData()
        {
            if (_itemList != null)
            {
                return;
            }

            _itemList = new List<DirectoryDataClass>();

            // The three special folders are given an empty selected path, so only drive nodes
            // expand or select to match SelectedPath.
            string dirPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            DirectoryDataClass dirClass = new DirectoryDataClass(null, dirPath, string.Empty);
            _itemList.Add(dirClass);

            dirPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dirClass = new DirectoryDataClass(null, dirPath, string.Empty);
            _itemList.Add(dirClass);

            dirPath = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            dirClass = new DirectoryDataClass(null, dirPath, string.Empty);
            _itemList.Add(dirClass);

            DriveInfo[] drives = DriveInfo.GetDrives();

            foreach (DriveInfo info in drives)
            {
                // Drive nodes receive the SelectedPath current at the first build, and later
                // changes do not expand the tree again.
                DirectoryDataClass data = new DirectoryDataClass(null, info.Name, SelectedPath);

                _itemList.Add(data);
            }

            this.treeView.ItemsSource = _itemList;

            Keyboard.Focus(this.treeView);
        }

        protected virtual void OnSelectedPathChanged(RoutedPropertyChangedEventArgs<string> args)
        {
            RaiseEvent(args);
        }

        /// <summary>
        /// Scrolls a newly expanded item into view. Marking the event handled keeps later handlers
        /// along the route from acting on the same expansion.
        /// </summary>
        private void treeViewItem_Expanded(object sender, RoutedEventArgs e)
        {
            TreeViewItem tvi = e.Source as TreeViewItem;
            if (tvi != null)
            {
                tvi.BringIntoView();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Handled is set only when the source is a TreeViewItem. Assigning the same path again is
        /// not a property change, so no SelectedPathChanged event is raised.
        /// </summary>
        private void treeViewItem_Selected(object sender, RoutedEventArgs e)
        {
            TreeViewItem tvi = e.Source as TreeViewItem;

            if (tvi == null)
            {
                return;
            }

            e.Handled = true;

            DirectoryDataClass data;
            data = tvi.Header as DirectoryDataClass;

            if (data != null)
            {
                SelectedPath = data.FullName;
            }
        }

        private void treeViewItem_RequestBringIntoView(object sender, RequestBringIntoViewEventArgs e)
        {
            //横スクロールを抑止
            e.Handled = true;
        }
    }
}
