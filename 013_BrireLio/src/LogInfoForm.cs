/*
 * Shows the Data, Name, Kind, Level, Detail and Measure fields of one log entry in read-out text
 * boxes. Load calls InitDisplay, which sets localized captions and clears every field, so
 * DisplayInfo only shows its text if called after the first Show. Closing by the user hides the
 * window instead of disposing it, so the same instance can be shown again.
 */
using PelleRa.Common;
using System;
using System.Windows.Forms;

namespace BrireLio
{
    /// <summary>
    /// Logに関する情報を表示するフォーム
    /// </summary>
    public partial class LogInfoForm : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LogInfoForm()
        {
            InitializeComponent();

            this.StartPosition = FormStartPosition.CenterScreen;
            // Hides the icon that the designer assigns.
            this.ShowIcon = false;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
        }

        /// <summary>
        /// フォームLoad時の処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントパラメータ</param>
        private void LogInfoForm_Load(object sender, EventArgs e)
        {
            this.InitDisplay();
        }

        /// <summary>
        /// Log情報表示
        /// </summary>
        /// <param name="logData">LogData情報</param>
        /// <param name="logName">LogName情報</param>
        /// <param name="logKind">Kind情報</param>
        /// <param name="logLevel">Level情報</param>
        /// <param name="logDetail">Detail情報</param>
        /// <param name="logMeasure">Measure情報</param>
        public void DisplayInfo(string logData, string logName, string logKind, string logLevel, string logDetail, string logMeasure)
        {
            this.txtLogData.Text = logData;
            this.txtLogName.Text = logName;
            this.txtLogKind.Text = logKind;
            this.txtLogLevel.Text = logLevel;
            // Turns literal backslash-n sequences into Windows line breaks so the multiline boxes
            // wrap. logDetail and logMeasure must not be null.
            this.txtLogDetail.Text = logDetail.Replace("\\n", "\r\n");
            this.txtLogMeasure.Text = logMeasure.Replace("\\n", "\r\n");
        }

        /// <summary>
        /// フォームが閉じるとき
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">フォームクローズイベントパラメータ</param>
        private void LogInfoForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only user closes are intercepted. Closes for other reasons, such as application
            // exit, go ahead normally.
            if (CloseReason.UserClosing == e.CloseReason)
            {
                // ×（終了）ボタン押下
                this.Hide();
                // Cancelling the close keeps the form and its handle alive after Hide.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Logフォーム非表示ボタン押下
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントパラメータ</param>
        private void btnWndHide_Click(object sender, EventArgs e)
        {
            // フォーム非表示
            this.Hide();
        }

        /// <summary>
        /// 表示クリア
        /// </summary>
        public void InitDisplay()
        {
            // Captions come from the DisplayStringInfo singleton, so the displayed language
            // follows its current setting.
            this.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_LogWnd_Title);

            this.lblLogData.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_LogWnd_Data);
            this.lblLogName.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_LogWnd_Name);
            this.lblLogKind.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_LogWnd_Kind);
            this.lblLogLevel.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_LogWnd_Level);
            this.lblLogDetail.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_LogWnd_Detail);
            this.lblLogMeasure.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_LogWnd_Measure);

            // 情報クリア
            this.txtLogData.Text = string.Empty;
            // Clearing here also wipes any data set through DisplayInfo before the form first
            // loaded.
            this.txtLogName.Text = string.Empty;
            this.txtLogKind.Text = string.Empty;
            this.txtLogLevel.Text = string.Empty;
            this.txtLogDetail.Text = string.Empty;
            this.txtLogMeasure.Text = string.Empty;
        }
    }
}
