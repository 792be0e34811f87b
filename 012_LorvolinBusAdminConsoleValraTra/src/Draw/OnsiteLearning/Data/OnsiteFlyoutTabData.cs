using System.Windows.Input;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Data
{
    /// <summary>
    /// Flyout用のTabHeaderのデータクラスです。
    /// </summary>
    public class OnsiteFlyoutTabData
    {
        /// <summary>
        /// TabHeaderの名前
        /// </summary>
        public string TabName { get; set; }

        /// <summary>
        /// TabHeaderのクリック時のイベント
        /// </summary>
        public MouseButtonEventHandler TabClickCommand { get; set; }
    }
}
