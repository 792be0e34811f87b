namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    /// <summary>
    /// Shared indexes of the library's own result arrays.
    /// </summary>
    public static class InnerCommon
    {
        /// <summary>
        /// Positions in a response error info array { is error, error message, response code }.
        /// </summary>
        public enum ResponseErrorInfoIndex
        {
            IsErrorIndex = 0,
            ErrorMsgIndex = 1,
            ResponseCode = 2,
        }
    }
}
