/*
 * Captures a parent window's maximized state, position and size as read-only values fixed at
 * construction.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    /// <summary>
    /// 親windowのデータ(座標およびサイズ)
    /// </summary>
    public class WindowData
    {
        /// <summary>
        /// 親windowの最大化の状態(true：最大化、false：非最大化)
        /// </summary>
        public bool IsOwnerWindowMaximized       { get; private set; }

        /// <summary>
        /// 親windowのtop座標
        /// </summary>
        public double OwnerWindowTop             { get; private set; }

        /// <summary>
        /// 親windowのleft座標
        /// </summary>
        public double OwnerWindowLeft            { get; private set; }

        /// <summary>
        /// 親windowの幅
        /// </summary>
        public double OwnerWindowWidth           { get; private set; }

        /// <summary>
        /// 親windowの長さ
        /// </summary>
        public double OwnerWindowHeight          { get; private set; }

        /// <summary>
        /// データ格納
        /// </summary>
        /// <param name="ownerWindowTop">親windowのtop座標</param>
        /// <param name="ownerWindowHeight">親windowの長さ</param>
        /// <param name="ownerWindowLeft">親windowのleft座標</param>
        /// <param name="ownerWindowWidth">親windowの幅</param>
        /// <param name="isOwnerWindowMaximized">親windowの最大化の状態</param>        
        public WindowData(bool isOwnerWindowMaximized, double ownerWindowTop, double ownerWindowHeight,  double ownerWindowLeft, double ownerWindowWidth)
        {
            // The constructor takes top, height, left, width in that order, which differs from the
            // property order, so callers must pass the arguments positionally in that sequence.
            this.IsOwnerWindowMaximized = isOwnerWindowMaximized;
            this.OwnerWindowTop = ownerWindowTop;
            this.OwnerWindowHeight = ownerWindowHeight;
            this.OwnerWindowLeft = ownerWindowLeft;
            this.OwnerWindowWidth = ownerWindowWidth;
        }
    }
}
