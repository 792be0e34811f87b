/*
 * Pairs a list of WPF Image controls with an array of polygon records, with no logic of its own.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Data;
using System.Collections.Generic;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw
{
    internal class CompositeImageData
    {
        #region Property
        public List<Image> CompositeImage { get; set; }
        public PolygonInfoData[] PolygonInfoDatas { get; set; }
        #endregion

        #region constructor
        /// <summary>
        /// Both properties stay null until a caller assigns them.
        /// </summary>
        public CompositeImageData() { }
        #endregion
    }
}
