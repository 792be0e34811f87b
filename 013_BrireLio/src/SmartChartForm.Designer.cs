namespace BrireLio
{
    partial class SmartChartForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true。それ以外の場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series10 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series11 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title3 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series12 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series13 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series14 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title4 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmartChartForm));
            this.chartHourMeter = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartTemperature = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartBadSector = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lblHddName = new System.Windows.Forms.Label();
            this.chartRawReadError = new System.Windows.Forms.DataVisualization.Charting.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.chartHourMeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartBadSector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartRawReadError)).BeginInit();
            this.SuspendLayout();
            // 
            // chartHourMeter
            // 
            chartArea1.AxisX.LabelStyle.Enabled = false;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisY.MajorGrid.Enabled = false;
            chartArea1.Name = "ChartArea";
            this.chartHourMeter.ChartAreas.Add(chartArea1);
            this.chartHourMeter.Location = new System.Drawing.Point(13, 36);
            this.chartHourMeter.Name = "chartHourMeter";
            series1.ChartArea = "ChartArea";
            series1.Name = "Series";
            series2.ChartArea = "ChartArea";
            series2.Name = "SeriesLimit01";
            series3.ChartArea = "ChartArea";
            series3.Name = "SeriesLimit02";
            series4.ChartArea = "ChartArea";
            series4.Name = "SeriesLimit03";
            this.chartHourMeter.Series.Add(series1);
            this.chartHourMeter.Series.Add(series2);
            this.chartHourMeter.Series.Add(series3);
            this.chartHourMeter.Series.Add(series4);
            this.chartHourMeter.Size = new System.Drawing.Size(540, 180);
            this.chartHourMeter.TabIndex = 0;
            title1.Name = "Title";
            this.chartHourMeter.Titles.Add(title1);
            // 
            // chartTemperature
            // 
            chartArea2.AxisX.LabelStyle.Enabled = false;
            chartArea2.AxisX.MajorGrid.Enabled = false;
            chartArea2.AxisY.MajorGrid.Enabled = false;
            chartArea2.Name = "ChartArea";
            this.chartTemperature.ChartAreas.Add(chartArea2);
            this.chartTemperature.Location = new System.Drawing.Point(12, 216);
            this.chartTemperature.Name = "chartTemperature";
            series5.ChartArea = "ChartArea";
            series5.Name = "Series";
            series6.ChartArea = "ChartArea";
            series6.Name = "SeriesLimit01";
            series7.ChartArea = "ChartArea";
            series7.Name = "SeriesLimit02";
            series8.ChartArea = "ChartArea";
            series8.Name = "SeriesLimit03";
            this.chartTemperature.Series.Add(series5);
            this.chartTemperature.Series.Add(series6);
            this.chartTemperature.Series.Add(series7);
            this.chartTemperature.Series.Add(series8);
            this.chartTemperature.Size = new System.Drawing.Size(540, 180);
            this.chartTemperature.TabIndex = 1;
            title2.Name = "Title";
            this.chartTemperature.Titles.Add(title2);
            // 
            // chartBadSector
            // 
            chartArea3.AxisX.LabelStyle.Enabled = false;
            chartArea3.AxisX.MajorGrid.Enabled = false;
            chartArea3.AxisY.MajorGrid.Enabled = false;
            chartArea3.Name = "ChartArea";
            this.chartBadSector.ChartAreas.Add(chartArea3);
            this.chartBadSector.Location = new System.Drawing.Point(13, 396);
            this.chartBadSector.Name = "chartBadSector";
            series9.ChartArea = "ChartArea";
            series9.Name = "Series";
            series10.ChartArea = "ChartArea";
            series10.Name = "SeriesLimit01";
            series11.ChartArea = "ChartArea";
            series11.Name = "SeriesLimit02";
            this.chartBadSector.Series.Add(series9);
            this.chartBadSector.Series.Add(series10);
            this.chartBadSector.Series.Add(series11);
            this.chartBadSector.Size = new System.Drawing.Size(540, 180);
            this.chartBadSector.TabIndex = 2;
            title3.Name = "Title";
            this.chartBadSector.Titles.Add(title3);
            // 
            // lblHddName
            // 
            this.lblHddName.AutoSize = true;
            this.lblHddName.Location = new System.Drawing.Point(12, 9);
            this.lblHddName.Name = "lblHddName";
            this.lblHddName.Size = new System.Drawing.Size(11, 12);
            this.lblHddName.TabIndex = 3;
            this.lblHddName.Text = "-";
            // 
            // chartRawReadError
            // 
            chartArea4.AxisX.LabelStyle.Enabled = false;
            chartArea4.AxisX.MajorGrid.Enabled = false;
            chartArea4.AxisY.MajorGrid.Enabled = false;
            chartArea4.Name = "ChartArea";
            this.chartRawReadError.ChartAreas.Add(chartArea4);
            this.chartRawReadError.Location = new System.Drawing.Point(14, 576);
            this.chartRawReadError.Name = "chartRawReadError";
            series12.ChartArea = "ChartArea";
            series12.Name = "Series";
            series13.ChartArea = "ChartArea";
            series13.Name = "SeriesLimit01";
            series14.ChartArea = "ChartArea";
            series14.Name = "SeriesLimit02";
            this.chartRawReadError.Series.Add(series12);
            this.chartRawReadError.Series.Add(series13);
            this.chartRawReadError.Series.Add(series14);
            this.chartRawReadError.Size = new System.Drawing.Size(540, 180);
            this.chartRawReadError.TabIndex = 4;
            title4.Name = "Title";
            this.chartRawReadError.Titles.Add(title4);
            // 
            // SmartChartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 771);
            this.Controls.Add(this.chartRawReadError);
            this.Controls.Add(this.lblHddName);
            this.Controls.Add(this.chartBadSector);
            this.Controls.Add(this.chartTemperature);
            this.Controls.Add(this.chartHourMeter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SmartChartForm";
            this.Text = "SmartGraphForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SmartChartForm_FormClosing);
            this.Load += new System.EventHandler(this.SmartChartForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chartHourMeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartBadSector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartRawReadError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart chartHourMeter;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartTemperature;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartBadSector;
        private System.Windows.Forms.Label lblHddName;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartRawReadError;
    }
}
