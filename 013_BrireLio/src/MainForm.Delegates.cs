using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Ionic.Zlib;
using Ionic.Crc;
using System.Security.Cryptography;
using System.Xml.Serialization;
using BrireLio.MonitoringInfo;
using Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;
using DataRow = System.Data.DataRow;
using System.Collections.Concurrent;

namespace BrireLio
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Signatures used to marshal work from a worker thread back onto the UI thread, one
        /// delegate per form operation, including each export getter.
        /// </summary>
        private delegate void ClearAllInformationDelegate();
        /// <summary>
        /// Takes and returns a long, so a converted temperature stays in the same integer range as
        /// the value read in.
        /// </summary>
        public delegate long ConvertTemperatureValueDelegate(long value);
        private delegate void DispAllLogInfoDelegate();
        private delegate ExcelAlarmCountInfo GetAnalyzeInfoAlarmCountDelegate();
        private delegate ExcelDiskInfo GetAnalyzeInfoDiskDelegate();
        private delegate ExcelLicenseInfo GetAnalyzeInfoLicenseDelegate();
        private delegate ExcelLogInfo GetAnalyzeInfoLogDelegate();
        private delegate ExcelRaidDownInfo GetAnalyzeInfoRaidDownDelegate();
        private delegate ExcelRecTermInfo GetAnalyzeInfoRecTermDelegate();
        private delegate ExcelRecorderInfo GetAnalyzeInfoRecorderDelegate();
        private delegate ExcelSmartInfo GetAnalyzeInfoSmartDelegate();
        private delegate ExcelSmartTextInfo GetAnalyzeInfoSmartTextDelegate();
        private delegate ExcelSummaryInfo GetAnalyzeInfoSummaryDelegate();

        // Identificador de la información del disco duro
        private enum HddInfoID
        {
            Temp = 0,
            Hour = 1,
            BadSector = 2,
            ReadError = 3,
        }

        /// <summary>
        /// The values start at 3 rather than 0, so casts from stored integers depend on these exact
        /// numbers.
        /// </summary>
        private enum KeyID
        {
            HashCalc000 = 3,
            HashCalc001 = 4,
        }
    }

    // Comienzo de cada parámetro por libro de Excel
    public class ExcelParam
    {
        // Nombre del grabador seleccionado
        public string SelectRecName { get; set; }
        // Archivo seleccionado
        public string SelectFile { get; set; }
        // Archivo seleccionado (archivo que se va a procesar con el gráfico)
        public string DrawSelectFile { get; set; }
        // Nombre del archivo a guardar
        public string SaveFile { get; set; }
        // Archivo comprimido del que viene el archivo seleccionado (vacío si no hay)
        public string ArchiveFile { get; set; } = string.Empty;
        /// <summary>
        /// Every path starts as an empty string, never null, so callers can test for length or
        /// equality without a null check.
        /// </summary>
        public ExcelParam()
        {
            this.SelectRecName = string.Empty;
            this.SelectFile = string.Empty;
            this.DrawSelectFile = string.Empty;
            this.SaveFile = string.Empty;
        }
    }
}
