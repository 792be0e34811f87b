/*
 * Plots a list of SmartTextValue readings as four line charts (hour meter, temperature,
 * reallocated sectors and raw read errors), each with dashed horizontal threshold lines built from
 * the constants below. InitDisplay runs on Load. It clears all points, sets the localized titles
 * and styles every series. DrawChart later refills all four charts from the list, one X step per
 * entry. In each chart Series[0] holds the readings and the higher indices hold threshold lines,
 * matching the series the designer creates: four for hour meter and temperature, three for the
 * other two. When the user closes the form it is only hidden, so the same instance and its charts
 * can be redrawn later.
 */
using PelleRa.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using BrireLio.MonitoringInfo;

namespace BrireLio
{
    public partial class SmartChartForm : Form
    {
        // グラフ判定値(しきい値)
        public const double HourMeterLimit00 = 15000.0;
        /// <summary>
        /// DrawChart draws these three as orange, cyan and red dashed lines next to the HourMeter
        /// readings. Both are plotted unchanged on the primary Y axis, so they must be in the same
        /// units.
        /// </summary>
        public const double HourMeterLimit01 = 17840.0;
        public const double HourMeterLimit02 = 19280.0;
        public const double HourMeterLimit03 = 20000.0;

        /// <summary>
        /// Before plotting, DrawChart casts these to long and passes them through
        /// MainForm.ConvertTemperatureValue, just like the readings, so any fraction written here
        /// is dropped (20.5 would plot as the converted value of 20).
        /// </summary>
        public const double TemperatureLimit01 = 20.0;
        public const double TemperatureLimit02 = 45.0;
        public const double TemperatureLimit03 = 50.0;

        /// <summary>
        /// Thresholds for the Reallocate count. DrawChart plots BadSectorLimit01 as the orange line
        /// and BadSectorLimit05 as the red line.
        /// </summary>
        public const double BadSectorLimit01 = 10.0;
        public const double BadSectorLimit02 = 15.0;
        public const double BadSectorLimit03 = 30.0;
        public const double BadSectorLimit04 = 60.0;
        public const double BadSectorLimit05 = 100.0;

        /// <summary>
        /// Thresholds for RawReadError, plotted as the orange line at 1 and the magenta line at 10.
        /// </summary>
        public const double RawReadErrorLimit01 = 1.0;
        public const double RawReadErrorLimit02 = 10.0;

        /// <summary>
        /// These window settings run after InitializeComponent, so they override whatever the
        /// designer set. CenterScreen is applied when the form is first shown.
        /// </summary>
        public SmartChartForm()
        {
            InitializeComponent();

            // 画面のセンター表示
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowIcon = false;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
        }

        /// <summary>
        /// Load fires on the first show only. Later redraws go through DrawChart, which clears the
        /// points on its own.
        /// </summary>
        private void SmartChartForm_Load(object sender, EventArgs e)
        {
            this.InitDisplay();
        }

        /// <summary>
        /// Returns the form to its empty state: no points, localized titles and fixed series
        /// styles. The method indexes Series up to the count the designer made, so adding or
        /// removing a series means matching edits here, in ChartDataClear and in DrawChart.
        /// </summary>
        public void InitDisplay()
        {
            // データ初期化
            this.ChartDataClear();

            // 見出し設定
            this.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_SubInfo_Tab_04);         // "詳細情報" 対応済み
            // Placeholder text until DrawChart writes the name.
            this.lblHddName.Text = "-";

            // In every chart, the readings series (Series[0]) gets width 2 and a solid line, and
            // each threshold series gets width 1 and a dashed line.
            int borderWidthThin = 2;
            int borderWidthBold = 1;
            ChartDashStyle borderDashStyleSolid = ChartDashStyle.Solid;
            ChartDashStyle borderDashStyleDash = ChartDashStyle.Dash;

            // ChartHourMeter 初期化
            this.chartHourMeter.Titles[0].Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_SmartTxt_ID_Header_HourMeter);      // アワーメータ 対応済み
            // All series use the primary axes, so readings and thresholds share one Y scale and a
            // threshold line sits at its true value next to the data.
            this.chartHourMeter.Series[0].ChartType = SeriesChartType.Line;
            this.chartHourMeter.Series[0].XAxisType = AxisType.Primary;
            this.chartHourMeter.Series[0].YAxisType = AxisType.Primary;
            this.chartHourMeter.Series[0].Color = Color.Blue;
            this.chartHourMeter.Series[0].BorderWidth = borderWidthThin;
            this.chartHourMeter.Series[0].BorderDashStyle = borderDashStyleSolid;

            this.chartHourMeter.Series[1].ChartType = SeriesChartType.Line;
            this.chartHourMeter.Series[1].XAxisType = AxisType.Primary;
            this.chartHourMeter.Series[1].YAxisType = AxisType.Primary;
            this.chartHourMeter.Series[1].Color = Color.Orange;
            this.chartHourMeter.Series[1].BorderWidth = borderWidthBold;
            this.chartHourMeter.Series[1].BorderDashStyle = borderDashStyleDash;

            this.chartHourMeter.Series[2].ChartType = SeriesChartType.Line;
            this.chartHourMeter.Series[2].XAxisType = AxisType.Primary;
            this.chartHourMeter.Series[2].YAxisType = AxisType.Primary;
            this.chartHourMeter.Series[2].Color = Color.Cyan;
            this.chartHourMeter.Series[2].BorderWidth = borderWidthBold;
            this.chartHourMeter.Series[2].BorderDashStyle = borderDashStyleDash;

            this.chartHourMeter.Series[3].ChartType = SeriesChartType.Line;
            this.chartHourMeter.Series[3].XAxisType = AxisType.Primary;
            this.chartHourMeter.Series[3].YAxisType = AxisType.Primary;
            this.chartHourMeter.Series[3].Color = Color.Red;
            this.chartHourMeter.Series[3].BorderWidth = borderWidthBold;
            this.chartHourMeter.Series[3].BorderDashStyle = borderDashStyleDash;

            // ChartTemperature 初期化
            this.chartTemperature.Titles[0].Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_SmartTxt_ID_Header_Temp);      // 気温 対応済み

            // Temperature has four series like the hour meter: the readings plus three threshold
            // lines.
            this.chartTemperature.Series[0].ChartType = SeriesChartType.Line;
            this.chartTemperature.Series[0].XAxisType = AxisType.Primary;
            this.chartTemperature.Series[0].YAxisType = AxisType.Primary;
            this.chartTemperature.Series[0].Color = Color.Blue;
            this.chartTemperature.Series[0].BorderWidth = borderWidthThin;
            this.chartTemperature.Series[0].BorderDashStyle = borderDashStyleSolid;

            this.chartTemperature.Series[1].ChartType = SeriesChartType.Line;
            this.chartTemperature.Series[1].XAxisType = AxisType.Primary;
            this.chartTemperature.Series[1].YAxisType = AxisType.Primary;
            this.chartTemperature.Series[1].Color = Color.Orange;
            this.chartTemperature.Series[1].BorderWidth = borderWidthBold;
            this.chartTemperature.Series[1].BorderDashStyle = borderDashStyleDash;

            this.chartTemperature.Series[2].ChartType = SeriesChartType.Line;
            this.chartTemperature.Series[2].XAxisType = AxisType.Primary;
            this.chartTemperature.Series[2].YAxisType = AxisType.Primary;
            this.chartTemperature.Series[2].Color = Color.Orange;
            this.chartTemperature.Series[2].BorderWidth = borderWidthBold;
            this.chartTemperature.Series[2].BorderDashStyle = borderDashStyleDash;

            this.chartTemperature.Series[3].ChartType = SeriesChartType.Line;
            this.chartTemperature.Series[3].XAxisType = AxisType.Primary;
            this.chartTemperature.Series[3].YAxisType = AxisType.Primary;
            this.chartTemperature.Series[3].Color = Color.Red;
            this.chartTemperature.Series[3].BorderWidth = borderWidthBold;
            this.chartTemperature.Series[3].BorderDashStyle = borderDashStyleDash;

            // ChartBadSector 初期化
            this.chartBadSector.Titles[0].Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_SmartTxt_ID_Header_BadSector);    // 代替処理済みセクタ総数 対応済み

            // This chart has only three series, so Series[3] does not exist here and indexing it
            // would throw.
            this.chartBadSector.Series[0].ChartType = SeriesChartType.Line;
            this.chartBadSector.Series[0].XAxisType = AxisType.Primary;
            this.chartBadSector.Series[0].YAxisType = AxisType.Primary;
            this.chartBadSector.Series[0].Color = Color.Blue;
            this.chartBadSector.Series[0].BorderWidth = borderWidthThin;
            this.chartBadSector.Series[0].BorderDashStyle = borderDashStyleSolid;

            this.chartBadSector.Series[1].ChartType = SeriesChartType.Line;
            this.chartBadSector.Series[1].XAxisType = AxisType.Primary;
            this.chartBadSector.Series[1].YAxisType = AxisType.Primary;
            this.chartBadSector.Series[1].Color = Color.Orange;
            this.chartBadSector.Series[1].BorderWidth = borderWidthBold;
            this.chartBadSector.Series[1].BorderDashStyle = borderDashStyleDash;

            this.chartBadSector.Series[2].ChartType = SeriesChartType.Line;
            this.chartBadSector.Series[2].XAxisType = AxisType.Primary;
            this.chartBadSector.Series[2].YAxisType = AxisType.Primary;
            this.chartBadSector.Series[2].Color = Color.Red;
            this.chartBadSector.Series[2].BorderWidth = borderWidthBold;
            this.chartBadSector.Series[2].BorderDashStyle = borderDashStyleDash;

            // ChartRawReadError 初期化
            this.chartRawReadError.Titles[0].Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_SmartTxt_ID_Header_RawReadError);    // リードエラーレートの積算値 対応済み

            // Three series again: the readings plus two threshold lines.
            this.chartRawReadError.Series[0].ChartType = SeriesChartType.Line;
            this.chartRawReadError.Series[0].XAxisType = AxisType.Primary;
            this.chartRawReadError.Series[0].YAxisType = AxisType.Primary;
            this.chartRawReadError.Series[0].Color = Color.Blue;
            this.chartRawReadError.Series[0].BorderWidth = borderWidthThin;
            this.chartRawReadError.Series[0].BorderDashStyle = borderDashStyleSolid;

            this.chartRawReadError.Series[1].ChartType = SeriesChartType.Line;
            this.chartRawReadError.Series[1].XAxisType = AxisType.Primary;
            this.chartRawReadError.Series[1].YAxisType = AxisType.Primary;
            this.chartRawReadError.Series[1].Color = Color.Orange;
            this.chartRawReadError.Series[1].BorderWidth = borderWidthBold;
            this.chartRawReadError.Series[1].BorderDashStyle = borderDashStyleDash;

            this.chartRawReadError.Series[2].ChartType = SeriesChartType.Line;
            this.chartRawReadError.Series[2].XAxisType = AxisType.Primary;
            this.chartRawReadError.Series[2].YAxisType = AxisType.Primary;
            this.chartRawReadError.Series[2].Color = Color.Magenta;
            this.chartRawReadError.Series[2].BorderWidth = borderWidthBold;
            this.chartRawReadError.Series[2].BorderDashStyle = borderDashStyleDash;
        }

        private void SmartChartForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user (title-bar button, Alt+F4) is cancelled and turned
            // into a hide, so the instance survives for the next DrawChart. Closes for other
            // reasons, such as application exit, go through.
            if (CloseReason.UserClosing == e.CloseReason)
            {
                this.Hide();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Rebuilds all four charts from smartTextValues. parentF is used only for its temperature
        /// conversion, so readings and limits pass through the same function.
        /// </summary>
        public void DrawChart(MainForm parentF, string hddName, List<SmartTextValue> smartTextValues)
        {
            // The label is set before the empty check, so an empty list still shows the name above
            // blank charts.
            this.lblHddName.Text = hddName + " " + DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_SmartTxt_ID_Chart_Comment);     // の傾向データ 対応済み

            // Clearing first means repeated calls replace the previous drawing instead of
            // appending to it.
            this.ChartDataClear();

            int points = smartTextValues.Count;
            // With zero entries the charts stay empty after the clear.
            if (points <= 0)
            {
                return;
            }
            string maxStr = smartTextValues[points - 1].Date.ToString();

            bool isLastIndex = true;
            // The list is oldest first, so the first (oldest) entry lands at x = 0 and the last
            // (newest) at the far right.
            for (int index = 0; index < points; index++)
            {
                // X is only an ordinal. With 3 readings, index 0 gives 0 s, index 1 gives 1 s and
                // index 2 gives 2 s. The designer switches off the axis labels, so the unit never
                // shows.
                var elapsed = new TimeSpan(0, 0, index);

                // ChartHourMeter
                this.chartHourMeter.Series[0].Points.AddXY(elapsed.TotalSeconds, (double)smartTextValues[index].HourMeter);

                if (isLastIndex)
                {
                    // Adding the same Y at each X draws the threshold as a flat line spanning the
                    // readings. With 3 readings the orange series gets (0, 17840), (1, 17840) and
                    // (2, 17840).
                    this.chartHourMeter.Series[1].Points.AddXY(elapsed.TotalSeconds, SmartChartForm.HourMeterLimit01);

                    this.chartHourMeter.Series[2].Points.AddXY(elapsed.TotalSeconds, SmartChartForm.HourMeterLimit02);

                    this.chartHourMeter.Series[3].Points.AddXY(elapsed.TotalSeconds, SmartChartForm.HourMeterLimit03);
                }

                // ChartTemperature
                this.chartTemperature.Series[0].Points.AddXY(elapsed.TotalSeconds, (double)parentF.ConvertTemperatureValue(smartTextValues[index].Temperature));

                // The limit goes through the same ConvertTemperatureValue call as the reading, so
                // both land in whatever unit that method returns and the lines stay comparable.
                this.chartTemperature.Series[1].Points.AddXY(elapsed.TotalSeconds, (double)parentF.ConvertTemperatureValue((long)SmartChartForm.TemperatureLimit01));

                this.chartTemperature.Series[2].Points.AddXY(elapsed.TotalSeconds, (double)parentF.ConvertTemperatureValue((long)SmartChartForm.TemperatureLimit02));

                this.chartTemperature.Series[3].Points.AddXY(elapsed.TotalSeconds, (double)parentF.ConvertTemperatureValue((long)SmartChartForm.TemperatureLimit03));

                // ChartBadSector
                this.chartBadSector.Series[0].Points.AddXY(elapsed.TotalSeconds, (double)smartTextValues[index].Reallocate);

                // The count thresholds are plotted as raw constants, with no conversion, against
                // the Reallocate values cast to double.
                this.chartBadSector.Series[1].Points.AddXY(elapsed.TotalSeconds, SmartChartForm.BadSectorLimit01);

                this.chartBadSector.Series[2].Points.AddXY(elapsed.TotalSeconds, SmartChartForm.BadSectorLimit05);

                // ChartRawReadError
                this.chartRawReadError.Series[0].Points.AddXY(elapsed.TotalSeconds, (double)smartTextValues[index].RawReadError);

                // The first point of each series is at x = 0, so the threshold lines start exactly
                // where the readings start.
                this.chartRawReadError.Series[1].Points.AddXY(elapsed.TotalSeconds, SmartChartForm.RawReadErrorLimit01);

                this.chartRawReadError.Series[2].Points.AddXY(elapsed.TotalSeconds, SmartChartForm.RawReadErrorLimit02);
            }
        }

        /// <summary>
        /// Removes points only, keeping series, colors, styles and titles, so the styling from
        /// InitDisplay survives every redraw. The indices cleared here must match the series count
        /// the designer creates for each chart: four, four, three and three.
        /// </summary>
        private void ChartDataClear()
        {
            // ChartHourMeter 初期化
            this.chartHourMeter.Series[0].Points.Clear();
            this.chartHourMeter.Series[1].Points.Clear();
            this.chartHourMeter.Series[2].Points.Clear();
            this.chartHourMeter.Series[3].Points.Clear();

            // ChartTemperature 初期化
            this.chartTemperature.Series[0].Points.Clear();
            this.chartTemperature.Series[1].Points.Clear();
            this.chartTemperature.Series[2].Points.Clear();
            this.chartTemperature.Series[3].Points.Clear();

            // ChartBadSector 初期化
            this.chartBadSector.Series[0].Points.Clear();
            this.chartBadSector.Series[1].Points.Clear();
            this.chartBadSector.Series[2].Points.Clear();

            // ChartRawReadError 初期化
            this.chartRawReadError.Series[0].Points.Clear();
            this.chartRawReadError.Series[1].Points.Clear();
            this.chartRawReadError.Series[2].Points.Clear();
        }
    }
}
