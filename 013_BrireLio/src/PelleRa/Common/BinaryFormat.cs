using System.Text;

namespace PelleRa.Common
{
    /// <summary>
    /// Reads numbers and text out of the recorders' binary files.
    /// </summary>
    public static class BinaryFormat
    {
        /// <summary>
        /// The number held in len bytes from addr: little-endian, or big-endian when bigEndian is set.
        /// </summary>
        public static int GetNumberByAddr(byte[] data, int addr, int len, bool bigEndian = false)
        {
            int value = 0;
            for (int i = 0; i < len; i++)
            {
                int b = data[bigEndian ? addr + i : addr + len - 1 - i];
                value = (value << 8) | b;
            }
            return value;
        }

        /// <summary>
        /// The ASCII text held in len bytes from addr, up to the first NUL.
        /// </summary>
        public static string GetStringByAddr(byte[] data, int addr, int len)
        {
            int end = addr;
            while (end < addr + len && data[end] != 0)
            {
                end++;
            }
            return Encoding.ASCII.GetString(data, addr, end - addr);
        }
    }
}
