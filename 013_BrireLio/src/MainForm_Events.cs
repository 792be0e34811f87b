/*
 * Exports recorder data to Excel workbooks from a save button, either for the one selected
 * recorder or for every row of lvSmartFile. Both paths first require Excel through
 * IsExcelInstalled. They then collect ExcelParam entries from a save dialog or a folder dialog and
 * pass the list to a modal ExcelProgressForm that runs ExcelOutputWorker. Errors are shown in a
 * message box, and any open progress form is closed.
 */
namespace BrireLio
{
    using System;
    using PelleRa.Common;

    public partial class MainForm
    {
        void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Excel is checked before anything else; when it is missing, a message box
                // explains this and no dialog opens.
                if (!this.IsExcelInstalled())
                {
                    System.Windows.Forms.MessageBox.Show(
                        DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Save_Excel_NeedApp_Msg),
                        DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Save_Excel_NeedApp_Title));
                    return;
                }

                string excelExtent = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Save_Excel_Extent);
                System.Collections.Generic.List<ExcelParam> sendParam = new System.Collections.Generic.List<ExcelParam>();

                // sender==btnSave
                if (sender.Equals(this.btnSave))
                {
                    if (this.m_SelectedLorvivioInfo == null)
                    {
                        return;
                    }

                    // デフォルト名
                    string fileName = this.m_SelectedLorvivioName + "_" + DateTime.Now.ToString("yyyyMMddHHmmss");
                    // The default file name is the recorder name, an underscore and a 14-digit
                    // local timestamp; because filter is still empty below, the Excel extension is
                    // appended to that name.
                    string filter = string.Empty;

                    if (this.IsExcelInstalled())
                    {
                        if (filter.Length != 0)
                        {
                            filter += "|";        // フィルターの区切り
                        }
                        else
                        {
                            fileName += excelExtent;     // 拡張子が複数の場合にはExcel形式をデフォルト名とする
                        }

                        filter += DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Save_Excel) + excelExtent;
                    }

                    this.saveFileDialog.FileName = fileName;
                    this.saveFileDialog.Filter = filter;

                    // 保存ダイアログの表示
                    if (System.Windows.Forms.DialogResult.OK == this.saveFileDialog.ShowDialog())
                    {
                        string extTmp = System.IO.Path.GetExtension(this.saveFileDialog.FileName);
                        // The chosen file is used only when its extension equals the Excel
                        // extension exactly; the comparison is case-sensitive, and any other
                        // extension leaves nothing to save.
                        if (excelExtent.Equals(extTmp))
                        {
                            ExcelParam param = new ExcelParam();
                            param.SelectFile = this.m_SelectedFile;
                            param.DrawSelectFile = this.m_SelectedFile_org;
                            param.SaveFile = this.saveFileDialog.FileName;
                            sendParam.Add(param);
                        }
                    }
                }
                else
                {
                    // ハングアップ対策
                    if (this.lvSmartFile.Items.Count == 0)
                    {
                        return;
                    }

                    if (System.Windows.Forms.DialogResult.OK == this.saveFolderDialog.ShowDialog())
                    {
                        foreach (System.Windows.Forms.ListViewItem item in this.lvSmartFile.Items)
                        {
                            ExcelParam param = new ExcelParam();
                            // Columns 0, 2, 3 and 4 of each row supply the recorder name, the
                            // file, the archive file and the draw file; each workbook is named
                            // from column 0 plus a timestamp taken per row.
                            param.SelectRecName = item.SubItems[0].Text;
                            param.SelectFile = item.SubItems[2].Text;
                            param.DrawSelectFile = item.SubItems[4].Text;
                            param.ArchiveFile = item.SubItems[3].Text;
                            param.SaveFile = this.saveFolderDialog.SelectedPath + "\\" + item.SubItems[0].Text + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + excelExtent;
                            sendParam.Add(param);
                        }
                    }
                }

                // Cancelling either dialog leaves the list empty, and the handler ends here.
                if (sendParam.Count == 0)
                {
                    return;
                }

                // コンバート作業中の表示
                this.m_ExcelProgressForm = new ExcelProgressForm(this.ExcelOutputWorker, sendParam, 22);
                {
                    // The dialog is modal, so this handler continues only after the progress form
                    // closes.
                    this.m_ExcelProgressForm.ShowDialog();
                }
            }
            catch (Exception err)
            {
                System.Windows.Forms.MessageBox.Show(err.Message + Environment.NewLine + err.StackTrace);
                if (this.m_ExcelProgressForm != null)
                {
                    this.m_ExcelProgressForm.Close();
                    this.m_ExcelProgressForm = null;
                }
            }
        }

        /// <summary>
        /// Excelがインストールされているかのチェック
        /// </summary>
        /// <returns>Excelがインストール：true, Excelが未インストール：false</returns>
        private bool IsExcelInstalled()
        {
            try
            {
                // GetTypeFromProgID returns null when the Excel.Application ProgID is not
                // registered, which gives false.
                if ((System.Type)null != System.Type.GetTypeFromProgID("Excel.Application"))
                {
                    return true;
                }
            }
            catch (NotImplementedException)
            {
                // Mono has no COM registry and does not implement this call ("Unmanaged activation is
                // not supported"); there the Excel stand-in that the build references is the Excel host.
                return true;
            }
            catch (Exception err)
            {
                // Any other exception is shown with its stack trace, and Excel then counts as not
                // installed.
                System.Windows.Forms.MessageBox.Show(err.Message + Environment.NewLine + err.StackTrace);
            }

            return false;
        }
    }
}
