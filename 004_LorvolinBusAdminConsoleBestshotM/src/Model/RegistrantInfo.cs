namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Model
{
    /// <summary>
    /// The image, the feature and the L2 norm are set independently, so nothing here ensures that
    /// they describe the same image.
    /// </summary>
    public class RegistrantInfo
    {
        /// <summary>
        /// 画像データを取得する
        /// </summary>
        public byte[] FaceImage { get; set; }

        /// <summary>
        /// 画像の特徴量を取得する
        /// </summary>
        public byte[] Feature { get; set; }

        /// <summary>
        /// 画像の特徴量の2ノルムを取得する
        /// </summary>
        public float L2Norm { get; set; }
    }
}
