using Lorvolin.Bus.AdminConsole.BestshotMatching.Common;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Enums;

using System;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Model
{
    /// <summary>
    /// The class is marked serializable. Any nested types it carries also need to be serializable
    /// for a binary serializer to handle the model.
    /// </summary>
    [Serializable]
    public class BestshotModel
    {

        /// <summary>
        /// 取得：DB は何のステータス
        /// </summary>
        public BestshotDataStatusEnum DataStatus { get; set; }

        /// <summary>
        /// 画像の時間を取得する
        /// Internalの場合、利用しない
        /// </summary>
        public DateTime ImageTime { get; set; }

        /// <summary>
        /// 物体IDを取得する
        /// </summary>
        public string ObjectId { get; set; }

        /// <summary>
        /// データの識別キー
        /// </summary>
        public System.Guid DataGuid { get; set; }

        // -------------------- 静止解析結果 省略可能項目 --------------------

        /// <summary>
        /// バウンディングボックス(左側)を取得する
        /// </summary>
        public float BoundingBoxLeft { get; set; }

        /// <summary>
        /// バウンディングボックス(上側)を取得する
        /// </summary>
        public float BoundingBoxTop { get; set; }

        /// <summary>
        /// バウンディングボックス(右側)を取得する
        /// </summary>
        public float BoundingBoxRight { get; set; }

        /// <summary>
        /// バウンディングボックス(下側)を取得する。
        /// </summary>
        public float BoundingBoxBottom { get; set; }

        /// <summary>
        /// 重心＿X座標を取得する
        /// </summary>
        public float CenterOfGravityX { get; set; }

        /// <summary>
        /// 重心＿Y座標を取得する
        /// </summary>
        public float CenterOfGravityY { get; set; }

        /// <summary>
        /// 認識対象の尤度を取得する
        /// </summary>
        public float Likelihood { get; set; }

        /// <summary>
        /// 顔画像情報
        /// </summary>
        public byte[] FaceImage { get; set; }

        /// <summary>
        /// ベストショット送信元
        /// </summary>
        public BestshotAplSourceEnum SourceType { get; set; }

        /// <summary>
        /// AI人検出、結果
        /// </summary>
        public HumanInfo HumanInfo { get; set; }

        /// <summary>
        /// AI車検出、結果
        /// </summary>
        public VehicleInfo VehicleInfo { get; set; }
        
        
        /// <summary>
        /// 顔検出、結果
        /// </summary>
        public HumanFaceInfo HumanFaceInfo { get; set; }

        /// <summary>
        /// 上半身の左座標
        /// </summary>
        public int UpperBodyCoordinateLeft { get; set; }

        /// <summary>
        /// 上半身の上座標
        /// </summary>
        public int UpperBodyCoordinateTop { get; set; }

        /// <summary>
        /// 上半身の右座標
        /// </summary>
        public int UpperBodyCoordinateRight { get; set; }

        /// <summary>
        /// 上半身の下座標
        /// </summary>
        public int UpperBodyCoordinateBottom { get; set; }

        /// <summary>
        /// 顔の左座標
        /// </summary>
        public int FaceCoordinateLeft { get; set; }

        /// <summary>
        /// 顔の上座標
        /// </summary>
        public int FaceCoordinateTop { get; set; }

        /// <summary>
        /// 顔の右座標
        /// </summary>
        public int FaceCoordinateRight { get; set; }

        /// <summary>
        /// 顔の下座標
        /// </summary>
        public int FaceCoordinateBottom { get; set; }

        /// <summary>
        /// 文字による表示 NULLの場合もあり（「上」・「下」）
        /// </summary>
        public string DirectionNamed { get; set; }

        /// <summary>
        /// カラーベストショットデータ
        /// </summary>
        public bool Color { get; set; }

        /// <summary>
        /// 全身解析データ
        /// </summary>
        public bool Wholebody { get; set; }

        /// <summary>
        /// 上半身解析データ
        /// </summary>
        public bool Upperbody { get; set; }

        /// <summary>
        /// 顔解析データ
        /// </summary>
        public bool Face { get; set; }

        /// <summary>
        /// ベストショットである
        /// </summary>
        public bool RecommendedSize { get; set; }

        /// <summary>
        /// 検出ピクセル横数
        /// </summary>
        public int DetectPixelWidth { get; set; }

        /// <summary>
        /// 検出ピクセル縦数
        /// </summary>
        public int DetectPixelHeight { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BestshotModel()
        {
            // A new model starts with the OK status until something sets a different one.
            DataStatus = BestshotDataStatusEnum.OK;
        }


        /// <summary>
        /// 人解析の情報を設置する
        /// </summary>
        /// <param name="humanInfo">人解析の情報</param>
        public void SetHumanInfo(HumanInfo humanInfo)
        {
            this.SourceType = BestshotAplSourceEnum.AIPeopleDetection;
            this.HumanInfo = humanInfo;
            this.HumanFaceInfo = null;
            this.VehicleInfo = null;
        }

        /// <summary>
        /// 車解析の情報を設置する
        /// </summary>
        /// <param name="vehicleInfo">車解析の情報</param>
        public void SetVehicleInfo(VehicleInfo vehicleInfo)
        {
            this.SourceType = BestshotAplSourceEnum.AIVehicleDetection;
            this.HumanInfo = null;
            this.VehicleInfo = vehicleInfo;
            this.HumanFaceInfo = null;
        }

        /// <summary>
        /// 顔解析の情報を設置する
        /// </summary>
        /// <param name="humanFaceInfo">顔解析の情報</param>
        public void SetHumanFaceInfo(HumanFaceInfo humanFaceInfo)
        {
            this.SourceType = BestshotAplSourceEnum.AIFaceDetection;
            this.HumanInfo = null;
            this.VehicleInfo = null;
            this.HumanFaceInfo = humanFaceInfo;
        }
    }
}
