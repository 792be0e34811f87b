// Stand-in for the Excel COM host: writes the charts kept by the stand-in sheets into the saved .xlsx as
// DrawingML line charts (ClosedXML writes cells only), through DocumentFormat.OpenXml.
using System;
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using A = DocumentFormat.OpenXml.Drawing;
using C = DocumentFormat.OpenXml.Drawing.Charts;
using S = DocumentFormat.OpenXml.Spreadsheet;
using Xdr = DocumentFormat.OpenXml.Drawing.Spreadsheet;

namespace Microsoft.Office.Interop.Excel
{
    internal static class ChartWriter
    {
        private const double PointsPerColumn = 48;
        private const double PointsPerRow = 15;

        internal static void Write(string file, List<Worksheet> sheets)
        {
            using (SpreadsheetDocument doc = SpreadsheetDocument.Open(file, true))
            {
                foreach (Worksheet sheet in sheets)
                {
                    S.Sheet entry = doc.WorkbookPart.Workbook.Descendants<S.Sheet>().First(s => s.Name == sheet.Name);
                    WorksheetPart sheetPart = (WorksheetPart)doc.WorkbookPart.GetPartById(entry.Id);
                    DrawingsPart drawings = sheetPart.AddNewPart<DrawingsPart>();
                    drawings.WorksheetDrawing = new Xdr.WorksheetDrawing();
                    S.Drawing drawing = new S.Drawing { Id = sheetPart.GetIdOfPart(drawings) };
                    OpenXmlElement after = sheetPart.Worksheet.Elements().LastOrDefault(e =>
                        e is S.SheetData || e is S.AutoFilter || e is S.PageMargins || e is S.PageSetup || e is S.HeaderFooter || e is S.RowBreaks || e is S.ColumnBreaks);
                    sheetPart.Worksheet.InsertAfter(drawing, after);
                    uint id = 1;
                    foreach (Chart chart in sheet.Charts)
                    {
                        ChartPart chartPart = drawings.AddNewPart<ChartPart>();
                        chartPart.ChartSpace = Build(chart);
                        drawings.WorksheetDrawing.Append(Anchor(chart, drawings.GetIdOfPart(chartPart), id++));
                    }
                }
            }
        }

        private static C.ChartSpace Build(Chart chart)
        {
            C.LineChart line = new C.LineChart(new C.Grouping { Val = C.GroupingValues.Standard }, new C.VaryColors { Val = false });
            uint index = 0;
            foreach (Series series in chart.AllSeries.Items)
            {
                Range values = (Range)series.Values;
                line.Append(new C.LineChartSeries(
                    new C.Index { Val = index },
                    new C.Order { Val = index },
                    new C.SeriesText(new C.NumericValue(series.Name)),
                    new C.Marker(new C.Symbol { Val = C.MarkerStyleValues.None }),
                    new C.Values(new C.NumberReference(new C.Formula(Address(values))))));
                index++;
            }
            line.Append(new C.ShowMarker { Val = true }, new C.AxisId { Val = 1 }, new C.AxisId { Val = 2 });

            C.Chart body = new C.Chart();
            if (chart.HasTitle)
            {
                body.Append(new C.Title(new C.ChartText(new C.RichText(new A.BodyProperties(), new A.ListStyle(),
                    new A.Paragraph(new A.Run(new A.Text(chart.ChartTitle.Text))))), new C.Overlay { Val = false }));
            }
            body.Append(new C.AutoTitleDeleted { Val = !chart.HasTitle });
            body.Append(new C.PlotArea(new C.Layout(), line,
                new C.CategoryAxis(new C.AxisId { Val = 1 }, new C.Scaling(new C.Orientation { Val = C.OrientationValues.MinMax }),
                    new C.Delete { Val = false }, new C.AxisPosition { Val = C.AxisPositionValues.Bottom },
                    new C.MajorTickMark { Val = TickMark(chart.CategoryAxis.MajorTickMark) },
                    new C.CrossingAxis { Val = 2 }),
                new C.ValueAxis(new C.AxisId { Val = 2 }, new C.Scaling(new C.Orientation { Val = C.OrientationValues.MinMax }),
                    new C.Delete { Val = false }, new C.AxisPosition { Val = C.AxisPositionValues.Left }, new C.MajorGridlines(),
                    new C.MajorTickMark { Val = TickMark(chart.ValueAxis.MajorTickMark) },
                    new C.CrossingAxis { Val = 1 })));
            if (chart.HasLegend)
            {
                body.Append(new C.Legend(new C.LegendPosition { Val = C.LegendPositionValues.Right }, new C.Overlay { Val = false }));
            }
            body.Append(new C.PlotVisibleOnly { Val = true });
            return new C.ChartSpace(body);
        }

        private static C.TickMarkValues TickMark(object mark)
        {
            switch (Convert.ToInt32(mark))
            {
                case -4142: return C.TickMarkValues.None;
                case 2: return C.TickMarkValues.Inside;
                case 4: return C.TickMarkValues.Cross;
                default: return C.TickMarkValues.Outside;
            }
        }

        private static string Address(Range range)
        {
            return "'" + range.Sheet.Name.Replace("'", "''") + "'!" + range.XL.RangeAddress.ToStringFixed();
        }

        private static Xdr.TwoCellAnchor Anchor(Chart chart, string partId, uint id)
        {
            return new Xdr.TwoCellAnchor(
                Marker<Xdr.FromMarker>(chart.Left, chart.Top),
                Marker<Xdr.ToMarker>(chart.Left + chart.Width, chart.Top + chart.Height),
                new Xdr.GraphicFrame(
                    new Xdr.NonVisualGraphicFrameProperties(new Xdr.NonVisualDrawingProperties { Id = id, Name = "Chart " + id }, new Xdr.NonVisualGraphicFrameDrawingProperties()),
                    new Xdr.Transform(new A.Offset { X = 0, Y = 0 }, new A.Extents { Cx = 0, Cy = 0 }),
                    new A.Graphic(new A.GraphicData(new C.ChartReference { Id = partId }) { Uri = "http://schemas.openxmlformats.org/drawingml/2006/chart" }))
                { Macro = string.Empty },
                new Xdr.ClientData());
        }

        private static T Marker<T>(double left, double top) where T : OpenXmlCompositeElement, new()
        {
            T marker = new T();
            marker.Append(new Xdr.ColumnId(((int)(left / PointsPerColumn)).ToString()), new Xdr.ColumnOffset("0"),
                new Xdr.RowId(((int)(top / PointsPerRow)).ToString()), new Xdr.RowOffset("0"));
            return marker;
        }
    }
}
