namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>Conversions of IPv4 addresses packed in an int (first octet in the low byte).</summary>
    public static class ConvertIp
    {
        /// <summary>Dotted text ("a.b.c.d") of a packed address.</summary>
        public static string ToString(int ipAddress)
        {
            uint v = (uint)ipAddress;
            return string.Format("{0}.{1}.{2}.{3}", v & 0xFF, (v >> 8) & 0xFF, (v >> 16) & 0xFF, (v >> 24) & 0xFF);
        }
    }
}
