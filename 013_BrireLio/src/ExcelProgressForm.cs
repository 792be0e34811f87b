/*
 * Shows the progress of a background Excel save and lets the user cancel it. The constructor
 * stores the BackgroundWorker, the list of save items and a per-item step count. Load checks them,
 * sets up the captions and the bar, and starts the worker with the list as its argument.
 * UpdateState turns "items finished plus current step" into a bar position, a finished count and a
 * percentage. It sets control properties, so it must run on the UI thread.
 */
using PelleRa.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace BrireLio
{
    /// <summary>
    /// Excel保存進捗フォーム
    /// </summary>
    public partial class ExcelProgressForm : Form
    {
        /// <summary>保存バックグラウンド処理</summary>
        private BackgroundWorker m_ExcelWorker;
        /// <summary>保存情報リスト</summary>
        private List<ExcelParam> m_ExcelParams;
        /// <summary>ステップ数</summary>
        private int m_ParamStep;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="excelWorker">保存バックグラウンド処理</param>
        /// <param name="excelParams">保存情報リスト</param>
        /// <param name="paramStep">ステップ数</param>
        public ExcelProgressForm(BackgroundWorker excelWorker, List<ExcelParam> excelParams, int paramStep)
        {
            this.InitializeComponent();
            this.m_ExcelWorker = excelWorker;
            this.m_ExcelParams = excelParams;
            this.m_ParamStep = paramStep;

            // 起動位置設定
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// フォームロード時のイベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントパラメータ</param>
        private void ExcelProgressForm_Load(object sender, EventArgs e)
        {
            // A missing worker or an empty list closes the form before the worker is started, so
            // nothing is saved.
            if ((null == this.m_ExcelWorker)
                || (null == this.m_ExcelParams)
                || (0 == this.m_ExcelParams.Count))
            {
                // 不正な条件の場合
                this.Close();
                return;
            }

            // The bar's Maximum must be set before the worker starts, or early progress values
            // would fall outside the range.
            this.InitForm();

            // 保存開始
            this.m_ExcelWorker.RunWorkerAsync(this.m_ExcelParams);
        }

        /// <summary>
        /// フォーム初期化処理
        /// </summary>
        private void InitForm()
        {
            // タイトル
            this.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Save_Excel_Progress_Title);

            // ボタン
            this.btnExcelCancel.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Save_Excel_Progress_Cancel);

            // With only one item the Cancel button is disabled.
            if (1 == this.m_ExcelParams.Count)
            {
                // 1件のみの場合
                this.btnExcelCancel.Enabled = false;
            }

            // 進捗バー
            this.pbExcelProgress.Minimum = 0;
            // Each item counts m_ParamStep steps, e.g. 3 items with 4 steps give a Maximum of 12.
            this.pbExcelProgress.Maximum = this.m_ExcelParams.Count * m_ParamStep;
            this.lblExcelTotal.Text = this.m_ExcelParams.Count.ToString();
            this.lblExcelFinish.Text = "0";
            this.lblExcelPercent.Text = "0%";
        }

        /// <summary>
        /// キャンセルボタン押下時のイベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントパラメータ</param>
        private void btnExcelCancel_Click(object sender, EventArgs e)
        {
            // Disabling the button stops repeated requests. CancelAsync only raises
            // CancellationPending, and it throws if the worker does not support cancellation.
            this.btnExcelCancel.Enabled = false;
            this.m_ExcelWorker.CancelAsync();
        }

        /// <summary>
        /// 更新処理
        /// </summary>
        /// <param name="finishParamNum">処理済み件数</param>
        /// <param name="finishStepNum">現在処理しているExcel保存情報のステップ数</param>
        public void UpdateState(int finishParamNum, int finishStepNum)
        {
            // For example, UpdateState(1, 2) with 4 steps per item gives 1*4+2 = 6, which is 50%
            // of 12.
            int progress = (finishParamNum * this.m_ParamStep) + finishStepNum;

            // ProgressBar.Value throws outside Minimum..Maximum, so an out-of-range value leaves
            // the bar unchanged. The finished label is still updated.
            if ((pbExcelProgress.Minimum <= progress)
                && (progress <= pbExcelProgress.Maximum))
            {
                this.pbExcelProgress.Value = progress;
            }

            this.lblExcelFinish.Text = Convert.ToString(finishParamNum);
            // The percentage comes from the bar's current Value, so it shows the last accepted
            // position. "f0" rounds it to a whole number.
            var per = ((float)(this.pbExcelProgress.Value - this.pbExcelProgress.Minimum) / (float)(this.pbExcelProgress.Maximum - this.pbExcelProgress.Minimum)) * 100.0f;
            this.lblExcelPercent.Text = per.ToString("f0") + "%";
        }
    }
}
