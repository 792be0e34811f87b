namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Model
{
    /// <summary>
    /// 顔画像の情報です。
    /// </summary>
    public class FaceImageInfo
    {
        /// <summary>
        /// 画像データ
        /// </summary>
        public string FaceImage { get; set; }

        /// <summary>
        /// 補足顔矩形左上のX座標
        /// </summary>
        public int X { get; set; }

        /// <summary>
        /// 補足顔矩形左上のY座標
        /// </summary>
        public int Y { get; set; }

        /// <summary>
        /// 補足顔矩形の横サイズ
        /// </summary>
        public int W { get; set; }

        /// <summary>
        /// 補足顔矩形の縦サイズ
        /// </summary>
        public int H { get; set; }
    }
}
