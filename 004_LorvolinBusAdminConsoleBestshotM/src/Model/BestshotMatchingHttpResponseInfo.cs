namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Model
{
    /// <summary>
    /// ベストショットマッチング　応答情報
    /// </summary>
    public class BestshotMatchingHttpResponseInfo
    {
        /// <summary>
        /// 応答コードを返却する
        /// </summary>
        public string ResCode { get; set; }

        /// <summary>
        /// 特徴量の情報
        /// </summary>
        public byte[] Feature { get; set; }

        /// <summary>
        /// 特徴量の長さ
        /// </summary>
        public int FeatureLength { get; set; }

        /// <summary>
        /// 特徴量の2ノルム
        /// </summary>
        public float L2Norm { get; set; }

        /// <summary>
        /// 特徴量の2ノルムのバイト列
        /// </summary>
        public byte[] L2NormBytes { get; set; }
    }
}
