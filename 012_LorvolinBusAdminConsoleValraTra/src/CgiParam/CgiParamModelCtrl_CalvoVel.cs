namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    /// <summary>
    /// CGI参数类
    /// </summary>
    public partial class CgiParamModelCtrl_CalvoVel : CgiParamModelCtrlBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public CgiParamModelCtrl_CalvoVel()
        {

        }
    }
}
