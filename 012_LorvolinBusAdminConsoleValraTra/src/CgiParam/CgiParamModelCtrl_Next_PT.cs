/*
 * Defines a partial CgiParamModelCtrlBase subclass whose constructor only calls the base
 * constructor.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    public partial class CgiParamModelCtrl_Next_PT : CgiParamModelCtrlBase
    {
        public CgiParamModelCtrl_Next_PT() :
            base()
        {
        }
    }
}
