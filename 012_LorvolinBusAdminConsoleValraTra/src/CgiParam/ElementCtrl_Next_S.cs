/*
 * Declares one part of the partial class ElementCtrl_Next_S, which derives from ElementCtrlBase
 * and holds only a parameterless constructor.
 */
#region Using Directives
using System.Runtime.CompilerServices;

using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;

#endregion

namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    public partial class ElementCtrl_Next_S : ElementCtrlBase
    {
        #region Constractor/Destractor

        #region ElementCtrl_Next_S - 本クラス論理インスタンス生成
        /// <summary>
        /// The body is empty, so this constructor adds no setup beyond the base call.
        /// </summary>
        public ElementCtrl_Next_S()
            : base()
        {
        }
        #endregion

        #endregion
    }
}
