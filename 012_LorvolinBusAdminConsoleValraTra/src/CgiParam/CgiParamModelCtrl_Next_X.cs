namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    /// <summary>
    /// <para>CGI에서 사용하는 파라미터 클레스 - X</para>
    /// </summary>
    public partial class CgiParamModelCtrl_Next_X : CgiParamModelCtrlBase
    {
        /// <summary>생성자</summary>
        public CgiParamModelCtrl_Next_X()
        {

        }
    }
}
