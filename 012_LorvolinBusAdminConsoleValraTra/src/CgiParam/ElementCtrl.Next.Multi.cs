namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    /// <summary>
    /// CGIパラメータ操作クラスの、次世代CGI対応デバイス向けストラテジクラスです。
    /// </summary>
    public partial class ElementCtrl_Next_Multi : ElementCtrlBase
    {
        /// <summary>
        /// デフォルトのコンストラクタです。
        /// </summary>
        public ElementCtrl_Next_Multi() : base()
        {
        }
    }
}
