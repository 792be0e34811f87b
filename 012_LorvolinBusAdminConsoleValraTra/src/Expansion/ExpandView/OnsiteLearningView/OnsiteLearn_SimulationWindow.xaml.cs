/*
 * Turns files or a folder dropped onto the window into a list of PNG and JPG images and hands them
 * to the OnsiteLearn_SimulationWindowViewModel held in DataContext. Card_Drop gathers the paths
 * and picks the folder that outputs go under. It clears any canvas left from a prior drop. For a
 * single image it shows the image on the window's OnsiteCanvas and waits for the view model's
 * ShowImage before going on. The images are then passed to SaveProcess with an "out" subfolder
 * beside the source files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel.OnsiteLearningViewModel;
using MahApps.Metro.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView.OnsiteLearningView
{
    /// <summary>
    /// OnsiteLearn_SimulationWindow.xaml 的互動邏輯
    /// </summary>
    public partial class OnsiteLearn_SimulationWindow : MetroWindow
    {
        public OnsiteLearn_SimulationWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Card_Drop casts DataContext to OnsiteLearn_SimulationWindowViewModel, and this
        /// constructor is where that model is supplied.
        /// </summary>
        public OnsiteLearn_SimulationWindow(OnsiteLearn_SimulationWindowViewModel model)
        {
            InitializeComponent();
            this.DataContext = model;
        }

        /// <summary>
        /// Only file drops are handled. A single dropped file uses its own folder as savePath. A
        /// single dropped folder contributes its top-level files, since Directory.GetFiles does not
        /// recurse, and becomes savePath itself. With several dropped items, all are added and
        /// savePath is the folder of the first one.
        /// </summary>
        private async void Card_Drop(object sender, System.Windows.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                var files = new List<string>();
                var finalFiles = new List<string>();
                var savePath = string.Empty;
                System.Array datArry = (System.Array)e.Data.GetData(DataFormats.FileDrop);
                string convertPath = string.Empty;
                if (datArry != null && datArry.Length > 0)
                {
                    if(datArry.Length == 1)
                    {
                        convertPath = datArry.GetValue(0).ToString();
                        if (File.Exists(convertPath))
                        {
                            files.Add(convertPath);
                            savePath = new FileInfo(convertPath).DirectoryName;
                        }
                        else if (Directory.Exists(convertPath))
                        {
                            foreach (string file in Directory.GetFiles(convertPath))
                            {
                                files.Add(file);
                            }
                            savePath = convertPath;
                        }
                    }
                    else if(datArry.Length > 0)
                    {
                        foreach (string file in datArry)
                        {
                            if (string.IsNullOrEmpty(savePath))
                            {
                                savePath = new FileInfo(file).DirectoryName;
                            }
                            files.Add(file);
                        }
                    }
                    
                    // Extensions are lowercased before the filter so that ".PNG" or ".JPG" also
                    // count. Further on, finalFiles is used.
                    files = DrawGraphicsUtils.RenameFileNamesExtensionToToLower(files);
                    // Keeps only .png and .jpg. For example, a drop of a.png, b.jpg and c.bmp
                    // leaves two files, so the single-image preview below is skipped.
                    foreach (string f in files)
                    {
                        string ext = Path.GetExtension(f).ToLower();
                        if (ext == ".png" || ext == ".jpg")
                        {
                            finalFiles.Add(f);
                        }
                    }
                    OnsiteLearn_SimulationWindowViewModel simulationmodel = (OnsiteLearn_SimulationWindowViewModel)DataContext;
                    bool IsShowImg = true;
                    // The canvas from an earlier drop is reset before anything else, so an empty
                    // or rejected drop leaves no earlier drawing behind.
                    if (simulationmodel.OnsiteCanvas != null)
                    {
                        simulationmodel.OnsiteCanvas.Children.Clear();
                        simulationmodel.OnsiteCanvas.Background = null;
                        simulationmodel.OnsiteCanvas = null;
                    }
                    // With no usable image, ShowMessage(false) is called and no output folder is
                    // created or saved to.
                    if (finalFiles == null || finalFiles.Count <= 0)
                    {
                        simulationmodel.ShowMessage(false);
                        return;
                    }
                    // Only a lone image is previewed. The window's OnsiteCanvas is attached to the
                    // view model and disabled, the file is loaded as a BitmapImage, and ShowImage
                    // is awaited. A false result stops before any output folder is made.
                    if (finalFiles.Count == 1)
                    {
                        convertPath = finalFiles[0];
                        simulationmodel.ShowMessage(true);
                        simulationmodel.OnsiteCanvas = OnsiteCanvas;
                        simulationmodel.OnsiteCanvas.IsEnabled = false;
                        simulationmodel.ImageSource = System.Drawing.Image.FromFile(convertPath).ToBitmapImage();
                        simulationmodel.ImagePath = convertPath;
                        IsShowImg = await simulationmodel.ShowImage();
                    }
                    if (!IsShowImg)
                    {
                        simulationmodel.ShowMessage(false);
                        return;
                    }
                    // Outputs go to an "out" folder under savePath, created if absent; a drop of
                    // one file in folder D gives D\out.
                    string savePathDirectory = Path.Combine(savePath, "out");
                    if (!Directory.Exists(savePathDirectory))
                    {
                        Directory.CreateDirectory(savePathDirectory);
                    }
                    // Multi-image drops have no preview, so ShowMessage(false) is called here
                    // before SaveProcess.
                    if (finalFiles.Count > 1)
                    {
                        simulationmodel.ShowMessage(false);
                    }
                    //更新所有文件
                    simulationmodel.SaveProcess(finalFiles, savePathDirectory);
                }
            }


        }
    }
}
