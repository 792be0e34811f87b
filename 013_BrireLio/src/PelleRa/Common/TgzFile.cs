using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace PelleRa.Common
{
    /// <summary>
    /// Takes one file out of a gzip-compressed tar archive.
    /// </summary>
    public static class TgzFile
    {
        /// <summary>
        /// Writes the entry whose file name is entryName to outFile. 0 = written, 1 = entry not
        /// found, -1 = the archive could not be read.
        /// </summary>
        public static int Extract(string tgzFile, string entryName, string outFile)
        {
            try
            {
                using (Stream gz = new GZipStream(File.OpenRead(tgzFile), CompressionMode.Decompress))
                {
                    byte[] header = new byte[512];
                    while (ReadFull(gz, header) == 512 && header[0] != 0)
                    {
                        string name = Encoding.ASCII.GetString(header, 0, 100).TrimEnd('\0');
                        string sizeText = Encoding.ASCII.GetString(header, 124, 12).Trim('\0', ' ');
                        long size = sizeText.Length == 0 ? 0 : Convert.ToInt64(sizeText, 8);
                        byte[] body = new byte[size];
                        ReadFull(gz, body);
                        ReadFull(gz, new byte[(512 - size % 512) % 512]);
                        if (header[156] != '5' && Path.GetFileName(name.TrimEnd('/')) == entryName)
                        {
                            File.WriteAllBytes(outFile, body);
                            return 0;
                        }
                    }
                }
                return 1;
            }
            catch
            {
                return -1;
            }
        }

        private static int ReadFull(Stream stream, byte[] buffer)
        {
            int total = 0;
            int n;
            while (total < buffer.Length && (n = stream.Read(buffer, total, buffer.Length - total)) > 0)
            {
                total += n;
            }
            return total;
        }
    }
}
