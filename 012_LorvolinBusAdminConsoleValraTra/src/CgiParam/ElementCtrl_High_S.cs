namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    /// <summary>
    /// ｺﾏﾝﾄﾞﾘｸｴｽﾄﾊﾟﾗﾒｰﾀｸﾗｽ
    /// </summary>
    public partial class ElementCtrl_High_S : ElementCtrlBase
    {
        /// <summary>
        /// ﾃﾞﾌｫﾙﾄｺﾝｽﾄﾗｸﾀ
        /// </summary>
        public ElementCtrl_High_S()
        {
        }
    }
}
