using System.Xml.Serialization;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Xml
{
    /// <summary>
    /// 画質調整用XMLパラメータクラス
    /// </summary>
    [XmlRoot("QualityAdjustData")]
    public class PictureQualityAdjustmentData : XmlDataBase
    {
        /// <summary>
        /// 画像タイトル
        /// </summary>
        public string ImageTitle { get; set; }

        /// <summary>
        /// 画像保存システム時刻
        /// </summary>
        public string ImageSaveTime { get; set; }

        /// <summary>
        /// 選択チャンネル番号
        /// </summary>
        public string ImageSelect { get; set; }

        /// <summary>
        /// チャンネルパターン番号
        /// </summary>
        public string ImagePattern { get; set; }

        /// <summary>
        /// フレームレート設定値
        /// </summary>
        public string ImageFps { get; set; }

        /// <summary>
        /// ATR
        /// </summary>
        public string Atrmin { get; set; }

        /// <summary>
        /// 明るさ
        /// </summary>
        public string Brightness { get; set; }

        /// <summary>
        /// ゲイン
        /// </summary>
        public string Agc { get; set; }

        /// <summary>
        /// 彩度
        /// </summary>
        public string Chroma { get; set; }

        /// <summary>
        /// シャープネス
        /// </summary>
        public string Sharpness { get; set; }

        /// <summary>
        /// ノイズレベル
        /// </summary>
        public string Dnr { get; set; }

        /// <summary>
        /// スーパーダイナミック
        /// </summary>
        public string SuperDynamic { get; set; }

        /// <summary>
        /// スーパーダイナミックレベル
        /// </summary>
        public string SuperDynamicLevel { get; set; }

        /// <summary>
        /// スーパーダイナミックBLC
        /// </summary>
        public string SuperDynamicBlc { get; set; }

        /// <summary>
        /// スーパーダイナミックBLCレベル
        /// </summary>
        public string SuperDynamicBlcLevel { get; set; }

        /// <summary>
        /// スーパーダイナミックHLCレベル
        /// </summary>
        public string SuperDynamicHlcLevel { get; set; }

        /// <summary>
        /// スーパーダイナミックマスク
        /// </summary>
        public string SuperDynamicMask { get; set; }

        /// <summary>
        /// ALC/ELCモード
        /// </summary>
        public string AlcElcMode { get; set; }

        /// <summary>
        /// シャッタースピード
        /// </summary>
        public string Shutter { get; set; }

        /// <summary>
        /// スローシャッター
        /// </summary>
        public string Slowshutter { get; set; }

        /// <summary>
        /// ALC/ELC速度
        /// </summary>
        public string AlcElcSpeed { get; set; }

        /// <summary>
        /// 昼/夜
        /// </summary>
        public string BlackWhite { get; set; }

        /// <summary>
        /// 昼/夜レベル
        /// </summary>
        public string BlackWhiteLevel { get; set; }

        /// <summary>
        /// 昼/夜切換の時間
        /// </summary>
        public string BlackWhiteTime { get; set; }

        /// <summary>
        /// 暗時の赤外LED検出
        /// </summary>
        public string IrLedSync { get; set; }

        /// <summary>
        /// 暗時の赤外LED照度
        /// </summary>
        public string IrLedIntensity { get; set; }

        /// <summary>
        /// ホワイトバランス
        /// </summary>
        public string WhiteBalance { get; set; }

        /// <summary>
        /// 赤ゲイン
        /// </summary>
        public string Rvol { get; set; }

        /// <summary>
        /// 青ゲイン
        /// </summary>
        public string Bvol { get; set; }

        /// <summary>
        /// ホワイトバランスマスク
        /// </summary>
        public string WhiteBalanceMask { get; set; }

        /// <summary>
        /// WB速度
        /// </summary>
        public string WbSpeed { get; set; }

        /// <summary>
        /// オートモード自動調整
        /// </summary>
        public string AutoAdjust { get; set; }

        /// <summary>
        /// 優先レベル（顔）
        /// </summary>
        public string FacePriorityLevel { get; set; }

        /// <summary>
        /// 優先レベル（動体）
        /// </summary>
        public string MotionPriorityLevel { get; set; }

        /// <summary>
        ///  コントラスト補正（逆光・霧）
        /// </summary>
        public string ContrastAuto { get; set; }

        /// <summary>
        ///  補正レベル
        /// </summary>
        public string ContrastLevel { get; set; }

        /// <summary>
        ///  暗部補正
        /// </summary>
        public string DarkReviseLevel { get; set; }

        /// <summary>
        ///  明部補正
        /// </summary>
        public string HighlightReviseLevel { get; set; }

        /// <summary>
        ///  霧補正
        /// </summary>
        public string FogRevise { get; set; }

        /// <summary>
        ///  補正レベル
        /// </summary>
        public string FogReviseLevel { get; set; }

        /// <summary>
        /// ペデスタル
        /// </summary>
        public string Pedestal { get; set; }

        /// <summary>
        /// デフォルト処理
        /// </summary>
        public override void Init()
        {
            // Every field here is a string and receives no default, so fields missing from the XML
            // stay null.
            base.Init();
        }
    }
}
