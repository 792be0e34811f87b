using System;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Common {
    using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

    /// <summary>
    /// マスキングエリア情報インターフェース
    /// </summary>
    public interface IMaskArea {
        /// <summary>
        /// プライバシーマスキングで使用するカメラ機種タイプ
        /// プログラム、プリセットとプライバシーマスキングは別に準備する
        /// </summary>
        CameraTypeT CameraType { get; set; }
    }

    /// <summary>
    /// 行属性クラス
    /// </summary>
    public class MaskAreaRowAttribute : Attribute, IMaskArea {
        /// <summary>
        /// プライバシーマスキングで使用するカメラ機種タイプ
        /// </summary>
        public CameraTypeT CameraType { get; set; }
        /// <summary>
        /// カメラ情報の行データ
        /// </summary>
        public MaskAreaCameraRowT CameraRowData { get; private set; }
        /// <summary>
        /// 詳細情報の行データ
        /// </summary>
        public List<MaskAreaDetailRowT> DetailRowDatas { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cameraType">機種タイプ</param>
        /// <param name="cameraRow">カメラ情報の行</param>
        /// <param name="viewRows">詳細情報の行</param>
        public MaskAreaRowAttribute(CameraTypeT cameraType, MaskAreaCameraRowT cameraRow, params MaskAreaDetailRowT[] viewRows) {
            // CameraType keeps a public setter to satisfy IMaskArea, so it can change after
            // construction while the row data cannot.
            this.CameraType = cameraType;
            this.CameraRowData = cameraRow;
            // A fresh list is built per attribute instance, so callers adding to DetailRowDatas
            // never change the array the attribute was declared with.
            this.DetailRowDatas = new List<MaskAreaDetailRowT>();
            // With no detail rows given, params yields an empty array and the list stays empty; an
            // explicit null array would throw here.
            foreach (MaskAreaDetailRowT data in viewRows) {
                this.DetailRowDatas.Add(data);
            }
        }
    }

    /// <summary>
    /// 列属性クラス
    /// </summary>
    public class MaskAreaColumnAttribute : Attribute , IMaskArea {
        /// <summary>
        /// プライバシーマスキングで使用するカメラ機種タイプ
        /// </summary>
        public CameraTypeT CameraType { get; set; }
        /// <summary>
        /// カメラ情報の列データ
        /// </summary>
        public MaskAreaCameraColumnT CameraColumnData { get; private set; }
        /// <summary>
        /// 詳細情報の列
        /// </summary>
        public List<MaskAreaDetailColumnT> DetailColumnDatas { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cameraType">機種タイプ</param>
        /// <param name="cameraColumn">カメラ情報の列</param>
        /// <param name="viewColumns">詳細情報の列</param>
        public MaskAreaColumnAttribute(CameraTypeT cameraType, MaskAreaCameraColumnT cameraColumn, params MaskAreaDetailColumnT[] viewColumns) {
            // The camera column is stored as given, independent of how many detail columns follow.
            this.CameraType = cameraType;
            this.CameraColumnData = cameraColumn;
            // Copies the params columns into an owned list; zero columns leave it empty, a null
            // array throws.
            this.DetailColumnDatas = new List<MaskAreaDetailColumnT>();
            foreach (MaskAreaDetailColumnT data in viewColumns) {
                DetailColumnDatas.Add(data);
            }
        }
    }

    /// <summary>
    /// 機種別行属性クラス
    /// </summary>
    public class MaskAreaDetailAttribute : Attribute, IMaskArea {
        /// <summary>
        /// プライバシーマスキングで使用するカメラ機種タイプ
        /// </summary>
        public CameraTypeT CameraType { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cameraType">機種タイプ</param>
        public MaskAreaDetailAttribute(CameraTypeT cameraType) {
            // Carries only the camera model type, with no row or column data of its own.
            this.CameraType = cameraType;
        }
    }
}
