namespace Lorvolin.Bus.AdminConsole.AcProtocol
{
    /// <summary>Definitions shared by the standard protocols.</summary>
    public static class StdProtocolCommon
    {
        /// <summary>How a response body is read.</summary>
        public enum ResponseTypes
        {
            /// <summary>As text, in the charset that the response names (UTF-8 when it names none).</summary>
            AutoDetect = 0,
        }
    }
}
