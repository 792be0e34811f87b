namespace Lorvolin.Bus.AdminConsole.AcProtocol
{
    /// <summary>Result of ProtocolHttp.HttpGet.</summary>
    public class HttpResult
    {
        /// <summary>HTTP status; 0 when no response came.</summary>
        public int StatusCode { get; set; }

        /// <summary>Response body.</summary>
        public string ResponseString { get; set; } = string.Empty;
    }
}
