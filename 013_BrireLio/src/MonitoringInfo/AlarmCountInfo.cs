using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace BrireLio.MonitoringInfo
{
    /// <summary>
    /// Reads the alarm count file relative to the recorder's log folder and turns each matching
    /// line into a date and count pair.
    /// </summary>
    internal class AlarmCountInfo
    {
        // Ruta del archivo de información de recuento de alarmas
        public const string AlarmCountInfoFile = @"..\..\FtpLogs\mntSetup\alarmcount.csv";

        // Expresión regular del archivo de información de recuento de alarmas
        private const string m_AlarmCountFormat =
            @"(?<No>[0-9]+),(?<Date>.+),(?<Count>[0-9]+)";

        /// <summary>
        /// Clase de información de recuento de alarmas
        /// </summary>
        public AlarmCountInfo() { }

        /// <summary>
        /// Analizar la información de recuento de alarmas
        /// </summary>
        /// <param name="folder">Ruta del historial de registro (se obtiene del nombre del grabador seleccionado)</param>
        /// <returns>Lista de información de recuento de alarmas</returns>
        public List<AlarmCountValue> Analyze(string folder)
        {
            List<AlarmCountValue> alarmCountInfo = new List<AlarmCountValue>();
            // Goes up two levels from the recorder folder, so the folder passed in must sit
            // exactly two levels below the log root.
            string setFile = folder + @"\..\..\FtpLogs\mntSetup\alarmcount.csv";
            string[] buf = null;

            // Si hay archivo, cargarlo.
            try
            {
                // A missing or unreadable file throws here and ends up in the catch below, so the
                // result is simply an empty list.
                buf = File.ReadAllLines(setFile);
                Regex rgx = new Regex(m_AlarmCountFormat);
                for (int i = 0; i < buf.Length; i++)
                {
                    // Lines that don't match, such as a header row, are skipped rather than
                    // treated as errors.
                    if (rgx.IsMatch(buf[i]))
                    {
                        // The Date group is greedy, so if a line has extra commas the date keeps
                        // them and only the last field becomes the count.
                        Match match = rgx.Match(buf[i]);
                        AlarmCountValue alarmCount = new AlarmCountValue();
                        
                        // Fecha y hora
                        alarmCount.Date = match.Groups["Date"].Value;
                        // Número de evento
                        int count = 0;
                        // The Count group accepts digits only, so parsing fails only when the
                        // number is too large for an int, and the count then stays 0.
                        int.TryParse(match.Groups["Count"].Value, out count);
                        alarmCount.Count = count;

                        alarmCountInfo.Add(alarmCount);
                    }
                }
            }
            catch 
            {
                /* El archivo no existe, así que no hagas nada */
            }

            return alarmCountInfo;
        }
    }

    /// <summary>
    /// Información del recuento de alarmas
    /// </summary>
    public class AlarmCountValue
    {
        // Fecha y hora
        public string Date { get; set; }

        // Número de eventos
        public int Count { get; set; }

        public AlarmCountValue()
        {
            this.Date = string.Empty;
            this.Count = 0;
        }
    }
}
