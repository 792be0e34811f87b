// Stand-in for System.Windows.Forms.DataVisualization.Charting (Chart, ChartArea, Series, Title), used only off
// Windows: Mono's copy throws NotImplementedException. It draws each series as a line in one plot area.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line = 3 }

    public enum AxisType { Primary, Secondary }

    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            ChartAreas = new ElementCollection<ChartArea>(this);
            Series = new ElementCollection<Series>(this);
            Titles = new ElementCollection<Title>(this);
        }

        public ElementCollection<ChartArea> ChartAreas { get; }
        public ElementCollection<Series> Series { get; }
        public ElementCollection<Title> Titles { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int top = 4;
            foreach (Title title in Titles)
            {
                SizeF size = g.MeasureString(title.Text ?? string.Empty, Font);
                g.DrawString(title.Text ?? string.Empty, Font, Brushes.Black, (Width - size.Width) / 2, top);
                top += (int)size.Height + 2;
            }
            Rectangle plot = new Rectangle(50, top + 4, Math.Max(1, Width - 60), Math.Max(1, Height - top - 16));
            g.DrawRectangle(Pens.Gray, plot);

            double minX = double.MaxValue, maxX = double.MinValue, minY = double.MaxValue, maxY = double.MinValue;
            foreach (Series series in Series)
            {
                foreach (DataPoint p in series.Points)
                {
                    minX = Math.Min(minX, p.X); maxX = Math.Max(maxX, p.X);
                    minY = Math.Min(minY, p.Y); maxY = Math.Max(maxY, p.Y);
                }
            }
            if (minX > maxX)
            {
                return;
            }
            if (minY > 0) minY = 0;
            if (maxY <= minY) maxY = minY + 1;
            if (maxX <= minX) maxX = minX + 1;
            g.DrawString(maxY.ToString("0.##"), Font, Brushes.Black, 2, plot.Top);
            g.DrawString(minY.ToString("0.##"), Font, Brushes.Black, 2, plot.Bottom - Font.Height);

            foreach (Series series in Series)
            {
                if (series.Points.Count == 0) continue;
                using (Pen pen = new Pen(series.Color, Math.Max(1, series.BorderWidth)))
                {
                    pen.DashStyle = series.BorderDashStyle == ChartDashStyle.Dash ? DashStyle.Dash : DashStyle.Solid;
                    PointF[] points = series.Points.ConvertAll(p => new PointF(
                        plot.Left + (float)((p.X - minX) / (maxX - minX) * plot.Width),
                        plot.Bottom - (float)((p.Y - minY) / (maxY - minY) * plot.Height))).ToArray();
                    if (points.Length == 1) g.FillEllipse(pen.Brush, points[0].X - 2, points[0].Y - 2, 4, 4);
                    else g.DrawLines(pen, points);
                }
            }
        }
    }

    /// <summary>A list of chart parts; a change redraws the chart.</summary>
    public class ElementCollection<T> : List<T>
    {
        private readonly Chart m_Chart;

        internal ElementCollection(Chart chart)
        {
            m_Chart = chart;
        }

        public new void Add(T item)
        {
            base.Add(item);
            m_Chart.Invalidate();
        }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Axis
    {
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
    }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
    }

    public class Title
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class DataPoint
    {
        public double X { get; set; }
        public double Y { get; set; }
    }

    public class DataPointCollection : List<DataPoint>
    {
        public void AddXY(double x, double y)
        {
            Add(new DataPoint { X = x, Y = y });
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;
        public AxisType XAxisType { get; set; }
        public AxisType YAxisType { get; set; }
        public Color Color { get; set; } = Color.Blue;
        public int BorderWidth { get; set; } = 1;
        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }
}
