using System.Windows.Controls;

using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    /// <summary>CGI要素情報：NEXT-Compact用コントロールクラス</summary>
    public partial class ElementCtrl_Next_Compact : ElementCtrlBase
    {
        #region コンストラクタ

        /// <summary>コンストラクタ</summary>
        public ElementCtrl_Next_Compact()
        {
            // 空のコードブロック
        }

        #endregion


        #region メソッド

        #endregion


    }
}
