/*
 * Abstract base that requires each subclass to return a list of ElementsModel.
 */
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    public abstract class ElementCtrlBase
    {
        /// <summary>
        /// Each subclass decides how this list is built.
        /// </summary>
        public abstract List<ElementsModel> GetElementsModelList();
    }
}
