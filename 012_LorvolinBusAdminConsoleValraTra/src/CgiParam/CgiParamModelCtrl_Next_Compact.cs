/*
 * Declares a partial class extending CgiParamModelCtrlBase, with an empty public constructor.
 */
namespace  Lorvolin.Bus.AdminConsole.ValraTra.CgiParam {


    public partial class CgiParamModelCtrl_Next_Compact : CgiParamModelCtrlBase {

        /// <summary>
        /// Adds no setup; the base parameterless constructor still runs implicitly.
        /// </summary>
        public CgiParamModelCtrl_Next_Compact() {

        }
    }
}
