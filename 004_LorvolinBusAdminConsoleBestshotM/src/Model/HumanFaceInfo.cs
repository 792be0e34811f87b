namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Model
{
    /// <summary>
    /// 顔特徴量
    /// </summary>
    public class HumanFaceInfo
    {
        /// <summary>
        /// 特徴量情報
        /// </summary>
        public byte[] Feature { get; set; }

        /// <summary>
        /// 特徴量の2ノルム
        /// </summary>
        public float L2Norm { get; set; }
    }


}
