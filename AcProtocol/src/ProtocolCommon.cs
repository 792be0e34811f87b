namespace Lorvolin.Bus.AdminConsole.AcProtocol
{
    /// <summary>Base of the device protocols.</summary>
    public abstract class ProtocolCommon
    {
        /// <summary>True for a 2xx HTTP status.</summary>
        public bool IsSuccess(int status)
        {
            return status >= 200 && status < 300;
        }
    }
}
