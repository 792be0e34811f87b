// Stand-in for the Excel COM host (Application, Workbooks, Workbook, Sheets, Window): no Excel is started;
// a workbook is kept in memory with ClosedXML and SaveAs writes a real .xlsx file.
using System;
using System.Collections.Generic;
using System.Reflection;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode { xlNoChange = 1, xlShared = 2, xlExclusive = 3 }

    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        /// <summary>How many sheets a new workbook starts with.</summary>
        public int SheetsInNewWorkbook { get; set; } = 1;

        public Workbooks Workbooks { get; }

        /// <summary>The window of the sheet selected last.</summary>
        public Window ActiveWindow
        {
            get { return new Window(ActiveSheet); }
        }

        internal Worksheet ActiveSheet { get; set; }

        public void Quit()
        {
        }
    }

    public class Window
    {
        private readonly Worksheet m_Sheet;

        internal Window(Worksheet sheet)
        {
            m_Sheet = sheet;
        }

        /// <summary>Setting true freezes the rows above the selected row.</summary>
        public bool FreezePanes
        {
            get { return m_Sheet != null && m_Sheet.XL.SheetView.SplitRow > 0; }
            set
            {
                if (m_Sheet == null) return;
                if (value && m_Sheet.SelectedRow > 1) m_Sheet.XL.SheetView.FreezeRows(m_Sheet.SelectedRow - 1);
                else if (!value) m_Sheet.XL.SheetView.FreezeRows(0);
            }
        }
    }

    public class Workbooks
    {
        private readonly Application m_Application;

        internal Workbooks(Application application)
        {
            m_Application = application;
        }

        public Workbook Add(object Template)
        {
            return new Workbook(m_Application);
        }
    }

    public class Workbook
    {
        internal Workbook(Application application)
        {
            XL = new XLWorkbook();
            Sheets = new Sheets(this, application);
            for (int i = 0; i < application.SheetsInNewWorkbook; i++)
            {
                Sheets.Add(Missing.Value, Sheets.Count == 0 ? Missing.Value : (object)Sheets[Sheets.Count], 1);
            }
        }

        internal XLWorkbook XL { get; }

        public Sheets Sheets { get; }

        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup,
            XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            string file = (string)Filename;
            XL.SaveAs(file);
            List<Worksheet> withCharts = Sheets.All.FindAll(s => s.Charts.Count > 0);
            if (withCharts.Count > 0)
            {
                ChartWriter.Write(file, withCharts);
            }
        }
    }

    public class Sheets
    {
        private readonly Workbook m_Workbook;
        private readonly Application m_Application;
        private int m_Made;

        internal Sheets(Workbook workbook, Application application)
        {
            m_Workbook = workbook;
            m_Application = application;
        }

        internal List<Worksheet> All { get; } = new List<Worksheet>();

        public int Count
        {
            get { return All.Count; }
        }

        /// <summary>The sheet at a 1-based position.</summary>
        public Worksheet this[object Index]
        {
            get { return All[Convert.ToInt32(Index) - 1]; }
        }

        /// <summary>Inserts Count new sheets before Before or after After (default: before the first).</summary>
        public object Add(object Before, object After, object Count)
        {
            int position = After is Worksheet after ? All.IndexOf(after) + 1
                : Before is Worksheet before ? All.IndexOf(before) : 0;
            int count = (Count == null || Count == Missing.Value || Count == Type.Missing) ? 1 : Convert.ToInt32(Count);
            Worksheet added = null;
            for (int i = 0; i < count; i++)
            {
                string name;
                do { name = "Sheet" + (++m_Made); } while (m_Workbook.XL.Worksheets.Contains(name));
                added = new Worksheet(m_Workbook.XL.Worksheets.Add(name, position + i + 1), m_Application);
                All.Insert(position + i, added);
            }
            return added;
        }
    }
}
