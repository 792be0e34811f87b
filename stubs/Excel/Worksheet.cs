// Stand-in for the Excel COM host (Worksheet, Range, Interior, Font): cells are read and written in a ClosedXML
// worksheet held by the stand-in workbook.
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using ClosedXML.Excel;
using ExcelRange = Microsoft.Office.Interop.Excel.Range;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152 }

    public enum XlDeleteShiftDirection { xlShiftUp = -4162, xlShiftToLeft = -4159 }

    public class Worksheet
    {
        internal Worksheet(IXLWorksheet sheet, Application application)
        {
            XL = sheet;
            Application = application;
            Range = new RangeIndexer(this);
        }

        internal IXLWorksheet XL { get; }
        internal int SelectedRow { get; set; } = 1;
        internal System.Collections.Generic.List<Chart> Charts { get; } = new System.Collections.Generic.List<Chart>();

        public Application Application { get; }

        public string Name
        {
            get { return XL.Name; }
            set { XL.Name = value; }
        }

        /// <summary>Every cell of the sheet; [row, column] gives one cell.</summary>
        public ExcelRange Cells
        {
            get { return new ExcelRange(this, 1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber); }
        }

        /// <summary>Range[cell1, cell2] spans two cells; Range["A1:B2"] or Range["3:5"] takes an address.</summary>
        public RangeIndexer Range { get; }

        public void Select(object Replace)
        {
            Application.ActiveSheet = this;
        }

        public object ChartObjects(object Index)
        {
            return new ChartObjects(this);
        }
    }

    public class RangeIndexer
    {
        private readonly Worksheet m_Sheet;

        internal RangeIndexer(Worksheet sheet)
        {
            m_Sheet = sheet;
        }

        public ExcelRange this[object Cell1, object Cell2 = null]
        {
            get
            {
                ExcelRange first = Cell1 as ExcelRange ?? Parse((string)Cell1);
                ExcelRange last = (Cell2 == null || Cell2 == Missing.Value) ? first : (Cell2 as ExcelRange ?? Parse((string)Cell2));
                return new ExcelRange(m_Sheet, Math.Min(first.Row1, last.Row1), Math.Min(first.Col1, last.Col1),
                    Math.Max(first.Row2, last.Row2), Math.Max(first.Col2, last.Col2));
            }
        }

        private ExcelRange Parse(string address)
        {
            Match rows = Regex.Match(address, @"^(\d+):(\d+)$");
            if (rows.Success)
            {
                return new ExcelRange(m_Sheet, int.Parse(rows.Groups[1].Value), 1, int.Parse(rows.Groups[2].Value), XLHelper.MaxColumnNumber);
            }
            IXLRangeAddress a = m_Sheet.XL.Range(address).RangeAddress;
            return new ExcelRange(m_Sheet, a.FirstAddress.RowNumber, a.FirstAddress.ColumnNumber, a.LastAddress.RowNumber, a.LastAddress.ColumnNumber);
        }
    }

    public class Range
    {
        internal Range(Worksheet sheet, int row1, int col1, int row2, int col2)
        {
            Sheet = sheet;
            Row1 = row1;
            Col1 = col1;
            Row2 = row2;
            Col2 = col2;
        }

        internal Worksheet Sheet { get; }
        internal int Row1 { get; }
        internal int Col1 { get; }
        internal int Row2 { get; }
        internal int Col2 { get; }

        internal IXLRange XL
        {
            get { return Sheet.XL.Range(Row1, Col1, Row2, Col2); }
        }

        /// <summary>The cell at a 1-based row and column inside this range.</summary>
        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int r = Row1 + Convert.ToInt32(RowIndex) - 1;
                int c = Col1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(Sheet, r, c, r, c);
            }
        }

        public Range EntireRow
        {
            get { return new Range(Sheet, Row1, 1, Row2, XLHelper.MaxColumnNumber); }
        }

        public object ColumnWidth
        {
            get { return Sheet.XL.Column(Col1).Width; }
            set
            {
                for (int c = Col1; c <= Col2; c++) Sheet.XL.Column(c).Width = Convert.ToDouble(value);
            }
        }

        /// <summary>A two-dimensional array fills the range cell by cell; a single value fills every cell.</summary>
        public object Value2
        {
            get { return Sheet.XL.Cell(Row1, Col1).Value.ToString(); }
            set
            {
                Array values = value as Array;
                for (int r = Row1; r <= Row2; r++)
                {
                    for (int c = Col1; c <= Col2; c++)
                    {
                        object v = value;
                        if (values != null)
                        {
                            int i = r - Row1 + values.GetLowerBound(0);
                            int j = c - Col1 + values.GetLowerBound(1);
                            if (i > values.GetUpperBound(0) || j > values.GetUpperBound(1)) continue;
                            v = values.GetValue(i, j);
                        }
                        Write(Sheet.XL.Cell(r, c), v);
                    }
                }
            }
        }

        public Interior Interior
        {
            get { return new Interior(this); }
        }

        public Font Font
        {
            get { return new Font(this); }
        }

        public object NumberFormat
        {
            get { return XL.Style.NumberFormat.Format; }
            set { XL.Style.NumberFormat.Format = (string)value; }
        }

        public object NumberFormatLocal
        {
            get { return NumberFormat; }
            set { NumberFormat = value; }
        }

        public object HorizontalAlignment
        {
            get { return XlHAlign.xlHAlignLeft; }
            set
            {
                XlHAlign align = (XlHAlign)Convert.ToInt32(value);
                XL.Style.Alignment.Horizontal = align == XlHAlign.xlHAlignCenter ? XLAlignmentHorizontalValues.Center
                    : align == XlHAlign.xlHAlignRight ? XLAlignmentHorizontalValues.Right : XLAlignmentHorizontalValues.Left;
            }
        }

        public object AutoFilter()
        {
            XL.SetAutoFilter();
            return true;
        }

        public object Select()
        {
            Sheet.SelectedRow = Row1;
            Sheet.Application.ActiveSheet = Sheet;
            return true;
        }

        public object Delete(object Shift)
        {
            if (Col1 == 1 && Col2 == XLHelper.MaxColumnNumber)
            {
                Sheet.XL.Rows(Row1, Row2).Delete();
            }
            else
            {
                XL.Delete(Convert.ToInt32(Shift) == (int)XlDeleteShiftDirection.xlShiftToLeft ? XLShiftDeletedCells.ShiftCellsLeft : XLShiftDeletedCells.ShiftCellsUp);
            }
            return true;
        }

        /// <summary>Text is stored as a number or date when it reads as one, as Excel does with typed text, unless the cell is formatted as text (@).</summary>
        private static void Write(IXLCell cell, object v)
        {
            string text = v as string;
            double number;
            DateTime date;
            if (v == null)
            {
                cell.Value = Blank.Value;
            }
            else if (text == null)
            {
                cell.Value = XLCellValue.FromObject(v);
            }
            else if (cell.Style.NumberFormat.Format == "@")
            {
                cell.Value = text;
            }
            else if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                cell.Value = number;
            }
            else if (DateTime.TryParseExact(text, "yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                cell.Value = date;
            }
            else
            {
                cell.Value = text;
            }
        }
    }

    public class Interior
    {
        private readonly Range m_Range;

        internal Interior(Range range)
        {
            m_Range = range;
        }

        /// <summary>A System.Drawing.Color, or an OLE colour number (0xBBGGRR).</summary>
        public object Color
        {
            get { return m_Range.XL.Style.Fill.BackgroundColor.Color.ToArgb(); }
            set
            {
                System.Drawing.Color color = value is System.Drawing.Color c ? c : ColorTranslator.FromOle(Convert.ToInt32(value));
                m_Range.XL.Style.Fill.BackgroundColor = XLColor.FromArgb(color.A, color.R, color.G, color.B);
            }
        }
    }

    public class Font
    {
        private readonly Range m_Range;

        internal Font(Range range)
        {
            m_Range = range;
        }

        /// <summary>"Bold", "Italic" or "Bold Italic"; "Regular" clears both.</summary>
        public object FontStyle
        {
            get { return m_Range.XL.Style.Font.Bold ? "Bold" : "Regular"; }
            set
            {
                string style = (string)value;
                m_Range.XL.Style.Font.Bold = style.Contains("Bold");
                m_Range.XL.Style.Font.Italic = style.Contains("Italic");
            }
        }
    }
}
