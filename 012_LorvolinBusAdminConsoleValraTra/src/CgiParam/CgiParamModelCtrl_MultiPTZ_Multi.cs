/*
 * Declares a partial CgiParamModelCtrlBase subclass whose constructor only runs the base
 * constructor.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    public partial class CgiParamModelCtrl_MultiPTZ_Multi : CgiParamModelCtrlBase
    {
        public CgiParamModelCtrl_MultiPTZ_Multi() : base()
        {
        }
    }    
}
