using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using ClosedXML.Excel;
using DocumentFormat.OpenXml.Packaging;
using Xunit;

namespace BrireLio.Tests
{
    /// <summary>The program's jobs, through MainForm as the program joins it (under Xvfb).</summary>
    public class JobTests
    {
        // The command-line paths (Program.Main fills them before the form is made).
        private static List<string> PathList
        {
            get { return (List<string>)typeof(MainForm).Assembly.GetType("BrireLio.MonitoringInfo.Other.BootModeConfig").GetField("LogFilePathList").GetValue(null); }
        }

        private static MainForm Open(string outDir)
        {
            MainForm form = new MainForm();
            form.OutputTargetFolder = outDir;
            form.Show();
            return form;
        }

        /// <summary>Drops the folder on the file list, as a user does.</summary>
        private static void DropFolder(MainForm form, string folder)
        {
            DataObject data = new DataObject(DataFormats.FileDrop, new[] { folder });
            Ui.Call(form, "lvSmartFile_DragDrop", Ui.Get<ListView>(form, "lvSmartFile"), new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        /// <summary>Drops a folder holding one loose recorder tree on the file list and waits for the analysis.</summary>
        private static MainForm OpenAnalysed(string root)
        {
            SampleBundle.WriteTree(Path.Combine(root, "in", SampleBundle.RecorderFolder));
            MainForm form = Open(Path.Combine(root, "out"));
            ListView files = Ui.Get<ListView>(form, "lvSmartFile");
            DropFolder(form, Path.Combine(root, "in"));
            Ui.WaitFor(() => files.Items.Count == 1 && Ui.Get<bool>(form, "m_FileListReloadButtonEnabled"), () => "the scan");
            // A single row is selected by the scan's end; a click does the same where it is not.
            files.Items[0].Selected = true;
            ListView smart = Ui.Get<ListView>(form, "lvSmartInfo");
            Ui.WaitFor(() => smart.Items.Count > 0, () => "the SMART list");
            return form;
        }

        [Fact]
        public void CommandLineFolderListsZipAndLooseBundles()
        {
            string root = Ui.TempDir("scan");
            SampleBundle.WriteZipBundle(Path.Combine(root, "in", "a"));
            SampleBundle.WriteNts(Path.Combine(root, "in", "b"));
            SampleBundle.WriteTree(Path.Combine(root, "in", "c", SampleBundle.RecorderFolder));
            PathList.Add(Path.Combine(root, "in"));
            try
            {
                Ui.Run(() =>
                {
                    MainForm form = Open(Path.Combine(root, "out"));
                    ListView files = Ui.Get<ListView>(form, "lvSmartFile");
                    Ui.WaitFor(() => files.Items.Count == 3 && Ui.Get<bool>(form, "m_FileListReloadButtonEnabled"), () => "three rows, found " + files.Items.Count);
                    string[] archives = files.Items.Cast<ListViewItem>().Select(i => Path.GetFileName(i.SubItems[3].Text)).OrderBy(s => s).ToArray();
                    Assert.Equal(new[] { "", "LogFiles", "LogFiles.nts" }, archives);
                    Assert.All(files.Items.Cast<ListViewItem>(), i => Assert.Equal(SampleBundle.RecorderFolder.ToUpper(), i.Text));
                    form.Close();
                });
            }
            finally
            {
                PathList.Clear();
            }
        }

        [Fact]
        public void SelectedRecorderFillsEveryTab()
        {
            Ui.Run(() =>
            {
                MainForm form = OpenAnalysed(Ui.TempDir("analyse"));
                Assert.Contains(Ui.Get<ListView>(form, "lvSmartInfo").Items.Cast<ListViewItem>(), i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text == "0x002EE0(12000)"));
                Assert.Contains(Ui.Get<ListView>(form, "lvSmartInfo").Items.Cast<ListViewItem>(), i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text == "(09)Power On Hours #"));
                Assert.Equal(3, Ui.Get<ListView>(form, "lvSmartTextInfo").Items.Cast<ListViewItem>().Count(i => i.SubItems[1].Text.Length > 0));
                Assert.Contains("SN0001", Ui.Get<Label>(form, "lblRecInfoMessage").Text);
                ListView log = Ui.Get<ListView>(form, "lvLogInfo");
                Assert.Contains(log.Items.Cast<ListViewItem>(), i => i.SubItems[3].Text == "HDD1 error" && i.SubItems[4].Text == "HDD error: HDD1 error");
                Assert.Contains(log.Items.Cast<ListViewItem>(), i => i.SubItems[3].Text.Contains("POWER_ON") && i.SubItems[6].Text == "Critical");
                Assert.Single(Ui.Get<ListView>(form, "lvRecInfo").Items);
                Assert.Equal(2, Ui.Get<ListView>(form, "lvAlarmCountInfo").Items.Count);
                Assert.Contains(Ui.Get<ListView>(form, "lvDiskInfo").Items.Cast<ListViewItem>(), i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text == "Z1E00001"));
                Assert.Contains(Ui.Get<ListView>(form, "lvRaidDownInfo").Items.Cast<ListViewItem>(), i => i.SubItems[5].Text == "Read error");
                Assert.True(Ui.Get<ListView>(form, "lvLicenseInfo").Items.Count > 0);

                // The HDD filter hides the disk entries; Fahrenheit turns the grid's 38 °C into 100 °F.
                Ui.Get<CheckBox>(form, "chkLogFilter_Hdd").CheckState = CheckState.Unchecked;
                Application.DoEvents();
                Assert.DoesNotContain(log.Items.Cast<ListViewItem>(), i => i.SubItems[3].Text == "HDD1 error");
                Label temp = Ui.Get<Label>(form, "lblDisk0_1_Temp");
                Ui.Get<RadioButton>(form, "rbTempFahrenheit").Checked = true;
                Application.DoEvents();
                Assert.Equal("100", temp.Text);
                form.Close();
            });
        }

        [Fact]
        public void RowSelectedDuringAnalysisIsAnalysed()
        {
            string root = Ui.TempDir("reselect");
            SampleBundle.WriteZipBundle(Path.Combine(root, "in", "a"));
            SampleBundle.WriteNts(Path.Combine(root, "in", "b"));
            Ui.Run(() =>
            {
                MainForm form = Open(Path.Combine(root, "out"));
                ListView files = Ui.Get<ListView>(form, "lvSmartFile");
                DropFolder(form, Path.Combine(root, "in"));
                Ui.WaitFor(() => files.Items.Count == 2 && Ui.Get<bool>(form, "m_FileListReloadButtonEnabled"), () => "the scan");
                BackgroundWorker worker = Ui.Get<BackgroundWorker>(form, "LogAnalyzeWorker");
                int analyses = 0;
                worker.RunWorkerCompleted += (s, e) => analyses++;
                // The second row is picked before the first one's analysis has ended.
                files.Items[0].Selected = true;
                files.Items[1].Selected = true;
                // A drop while the analysis reads the hidden folder is refused.
                DropFolder(form, Path.Combine(root, "in"));
                Assert.False(Ui.Get<BackgroundWorker>(form, "FileSearchWorker").IsBusy);
                Ui.WaitFor(() => analyses == 2 && !worker.IsBusy, () => "two analyses, ran " + analyses);
                Assert.Contains(Ui.Get<ListView>(form, "lvSmartInfo").Items.Cast<ListViewItem>(), i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text == "0x002EE0(12000)"));
                form.Close();
            });
        }

        [Fact]
        public void RowClickedDuringSearchIsAnalysedAfterIt()
        {
            string root = Ui.TempDir("clickscan");
            SampleBundle.WriteZipBundle(Path.Combine(root, "in", "a"));
            SampleBundle.WriteNts(Path.Combine(root, "in", "b"));
            SampleBundle.WriteNts(Path.Combine(root, "in", "c"));
            Ui.Run(() =>
            {
                MainForm form = Open(Path.Combine(root, "out"));
                ListView files = Ui.Get<ListView>(form, "lvSmartFile");
                BackgroundWorker search = Ui.Get<BackgroundWorker>(form, "FileSearchWorker");
                DropFolder(form, Path.Combine(root, "in"));
                // The zip's row is listed first and is clicked while the nts archives are being unpacked.
                bool clickedDuringSearch = false;
                Timer click = new Timer { Interval = 1 };
                click.Tick += (s, e) =>
                {
                    if (files.Items.Count == 0) return;
                    click.Stop();
                    clickedDuringSearch = search.IsBusy;
                    files.Items[0].Selected = true;
                };
                click.Start();
                ListView smart = Ui.Get<ListView>(form, "lvSmartInfo");
                Ui.WaitFor(() => !click.Enabled && !search.IsBusy && !Ui.Get<BackgroundWorker>(form, "LogAnalyzeWorker").IsBusy, () => "the scan and the analysis");
                Assert.True(clickedDuringSearch);
                Assert.Equal(new[] { "LogFiles", "LogFiles.nts", "LogFiles.nts" }, files.Items.Cast<ListViewItem>().Select(i => Path.GetFileName(i.SubItems[3].Text)).OrderBy(s => s).ToArray());
                Assert.Contains(smart.Items.Cast<ListViewItem>(), i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text == "0x002EE0(12000)"));
                form.Close();
            });
        }

        [Fact]
        public void DiskLinkChartsItsSmartTrend()
        {
            Ui.Run(() =>
            {
                MainForm form = OpenAnalysed(Ui.TempDir("chart"));
                Ui.Call(form, "lblDisk_LinkClicked", Ui.Get<LinkLabel>(form, "lblDisk0_1"), null);
                Form chartForm = Ui.Get<Form>(form, "m_SmartChartForm");
                dynamic hours = chartForm.Controls.Find("chartHourMeter", true)[0];
                Assert.Equal(2, (int)hours.Series[0].Points.Count);
                // The oldest reading (12000 h) is drawn at x = 0.
                Assert.Equal(12000.0, (double)hours.Series[0].Points.Find((Predicate<dynamic>)(p => p.X == 0)).Y);
                form.Close();
            });
        }

        [Fact]
        public void UnmarkingSeveralRowsUnderMarkedOnly()
        {
            Ui.Run(() =>
            {
                MainForm form = OpenAnalysed(Ui.TempDir("markup"));
                ListView log = Ui.Get<ListView>(form, "lvLogInfo");
                ContextMenuStrip menu = Ui.Get<ContextMenuStrip>(form, "ListViewMenuStrip_forLogView");
                ToolStripMenuItem markup = Ui.Get<ToolStripMenuItem>(form, "toolStripMarkup_LogView");
                ToolStripMenuItem markedOnly = Ui.Get<ToolStripMenuItem>(form, "toolStripMarkupOnly_LogView");
                // As a right click on the log list: the menu is open and the list is its source (Mono's source_control).
                menu.Show(log, 0, 0);
                typeof(ContextMenuStrip).GetField("source_control", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(menu, log);
                log.Items[0].Selected = log.Items[1].Selected = true;
                Ui.Call(form, "toolStripMarkup_Click", markup, EventArgs.Empty);
                markedOnly.Checked = true;
                Ui.Call(form, "toolStripMarkupOnly_Click", markedOnly, EventArgs.Empty);
                Assert.Equal(2, log.Items.Count);
                // Unmarking both shown rows empties the list.
                foreach (ListViewItem item in log.Items) item.Selected = true;
                Ui.Call(form, "toolStripMarkup_Click", markup, EventArgs.Empty);
                Assert.Empty(log.Items);
                menu.Close();
                form.Close();
            });
        }

        [Fact]
        public void SaveAllWritesAWorkbookPerBundle()
        {
            string root = Ui.TempDir("saveall");
            SampleBundle.WriteZipBundle(Path.Combine(root, "in", "a"));
            SampleBundle.WriteNts(Path.Combine(root, "in", "b"));
            Ui.Run(() =>
            {
                MainForm form = Open(Path.Combine(root, "out"));
                ListView files = Ui.Get<ListView>(form, "lvSmartFile");
                DropFolder(form, Path.Combine(root, "in"));
                Ui.WaitFor(() => files.Items.Count == 2 && Ui.Get<bool>(form, "m_FileListReloadButtonEnabled"), () => "the scan");
                // The rows as Save all hands them to the worker (the folder dialog aside); both bundles hold one recorder, so the files are numbered.
                List<ExcelParam> rows = files.Items.Cast<ListViewItem>().Select((i, n) => new ExcelParam { SelectRecName = i.SubItems[0].Text, SelectFile = i.SubItems[2].Text, DrawSelectFile = i.SubItems[4].Text, ArchiveFile = i.SubItems[3].Text, SaveFile = Path.Combine(root, n + ".xlsx") }).ToList();
                BackgroundWorker worker = Ui.Get<BackgroundWorker>(form, "ExcelOutputWorker");
                worker.RunWorkerAsync(rows);
                Ui.WaitFor(() => !worker.IsBusy, () => "the save", 100);
                form.Close();
            });
            foreach (string file in new[] { "0.xlsx", "1.xlsx" })
            {
                using (XLWorkbook book = new XLWorkbook(Path.Combine(root, file)))
                {
                    Assert.Equal(11, book.Worksheets.Count);
                    Assert.Equal("Summary", book.Worksheet(1).Name);
                    Assert.Contains(book.Worksheet("Smart").CellsUsed(), c => c.GetString() == "0x002EE0(12000)");
                }
                using (SpreadsheetDocument doc = SpreadsheetDocument.Open(Path.Combine(root, file), false))
                {
                    Assert.Equal(8, doc.WorkbookPart.WorksheetParts.Sum(p => p.DrawingsPart == null ? 0 : p.DrawingsPart.ChartParts.Count()));
                }
            }
        }

        [Fact]
        public void LanguageSwitchTabEnlargeAndCredits()
        {
            Ui.Run(() =>
            {
                MainForm form = Open(Ui.TempDir("lang"));
                ComboBox languages = Ui.Get<ComboBox>(form, "cbLanguageList");
                languages.SelectedIndex = 1;
                Application.DoEvents();
                Assert.Equal("解析結果", Ui.Get<TabPage>(form, "tabPgAnalyze").Text);

                TabControl tabs = Ui.Get<TabControl>(form, "tabSunInfo");
                Ui.Call(form, "tabSunInfo_DoubleClick", tabs, EventArgs.Empty);
                Assert.Equal(0, tabs.Top);
                Ui.Call(form, "tabSunInfo_DoubleClick", tabs, EventArgs.Empty);
                Assert.Equal(217, tabs.Top);

                // The third double click on the form opens the credits window.
                bool credits = false;
                Timer closer = new Timer { Interval = 100 };
                closer.Tick += (s, e) =>
                {
                    foreach (AwardForm award in Application.OpenForms.OfType<AwardForm>().ToList()) { credits = true; award.Close(); }
                };
                closer.Start();
                MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0);
                for (int i = 0; i < 3; i++) Ui.Call(form, "MainForm_MouseDoubleClick", form, click);
                closer.Stop();
                Assert.True(credits);
                form.Close();
            });
        }
    }
}
