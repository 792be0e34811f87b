// Stand-in for the Excel COM host (ChartObjects, Chart, Series, Axis): a chart keeps its type, title and series
// ranges; the stand-in workbook writes them as line charts into the saved file (ChartWriter).
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlAxisGroup { xlPrimary = 1, xlSecondary = 2 }

    public enum XlAxisType { xlCategory = 1, xlValue = 2 }

    public enum XlChartType { xlLine = 4 }

    public class ChartObjects
    {
        private readonly Worksheet m_Sheet;

        internal ChartObjects(Worksheet sheet)
        {
            m_Sheet = sheet;
        }

        /// <summary>A new chart at Left/Top with Width/Height, all in points.</summary>
        public ChartObject Add(double Left, double Top, double Width, double Height)
        {
            Chart chart = new Chart { Left = Left, Top = Top, Width = Width, Height = Height };
            m_Sheet.Charts.Add(chart);
            return new ChartObject(chart);
        }
    }

    public class ChartObject
    {
        internal ChartObject(Chart chart)
        {
            Chart = chart;
        }

        public Chart Chart { get; }
    }

    public class ChartTitle
    {
        public string Text { get; set; } = string.Empty;
    }

    public class PlotArea
    {
    }

    public class Axis
    {
        /// <summary>An XlTickMark value: -4142 none, 2 inside, 3 outside, 4 cross.</summary>
        public object MajorTickMark { get; set; } = 3;
        public bool HasTitle { get; set; }
        public string TitleText { get; set; } = string.Empty;
    }

    public class Series
    {
        public string Name { get; set; } = string.Empty;
        /// <summary>A one-column Range of values.</summary>
        public object Values { get; set; }
    }

    public class SeriesCollection
    {
        internal List<Series> Items { get; } = new List<Series>();

        public int Count
        {
            get { return Items.Count; }
        }

        public Series NewSeries()
        {
            Series series = new Series();
            Items.Add(series);
            return series;
        }
    }

    public class Chart
    {
        internal double Left { get; set; }
        internal double Top { get; set; }
        internal double Width { get; set; }
        internal double Height { get; set; }
        internal Microsoft.Office.Interop.Excel.SeriesCollection AllSeries { get; } = new Microsoft.Office.Interop.Excel.SeriesCollection();
        internal Axis CategoryAxis { get; } = new Axis();
        internal Axis ValueAxis { get; } = new Axis();

        public ChartTitle ChartTitle { get; } = new ChartTitle();
        public bool HasLegend { get; set; } = true;
        public bool HasTitle { get; set; }
        public PlotArea PlotArea { get; } = new PlotArea();
        public XlChartType ChartType { get; set; } = XlChartType.xlLine;
        /// <summary>2 = by columns (xlColumns), 1 = by rows.</summary>
        public object PlotBy { get; set; } = 2;

        public object Axes(object Type, XlAxisGroup AxisGroup = XlAxisGroup.xlPrimary)
        {
            return Convert.ToInt32(Type) == (int)XlAxisType.xlCategory ? CategoryAxis : ValueAxis;
        }

        /// <summary>No index gives the whole collection, an index (1-based) one series.</summary>
        public object SeriesCollection(object Index)
        {
            if (Index == null || Index == Type.Missing)
            {
                return AllSeries;
            }
            return AllSeries.Items[Convert.ToInt32(Index) - 1];
        }

        /// <summary>One series per column (or per row with xlRows) of Source.</summary>
        public void SetSourceData(Range Source, object PlotBy)
        {
            AllSeries.Items.Clear();
            if (PlotBy != null && PlotBy != Type.Missing)
            {
                this.PlotBy = PlotBy;
            }
            if (Convert.ToInt32(this.PlotBy) == 2)
            {
                for (int c = Source.Col1; c <= Source.Col2; c++)
                {
                    AllSeries.NewSeries().Values = new Range(Source.Sheet, Source.Row1, c, Source.Row2, c);
                }
            }
            else
            {
                for (int r = Source.Row1; r <= Source.Row2; r++)
                {
                    AllSeries.NewSeries().Values = new Range(Source.Sheet, r, Source.Col1, r, Source.Col2);
                }
            }
        }
    }
}
