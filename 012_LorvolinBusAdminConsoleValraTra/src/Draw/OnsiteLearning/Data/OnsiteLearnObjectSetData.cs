using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Data
{
    /// <summary>
    /// アニテイションICONのクラスです。
    /// </summary>
    public class OnsiteLearnObjectSetData
    {
        /// <summary>
        ///  画像IDとデータの紐づけ
        /// </summary>
        public Dictionary<string, OnsiteLearnObjectSetDetailData> ObjectSetData { get; set; }

        /// <summary>
        ///  コンストラクタ
        /// </summary>
        public OnsiteLearnObjectSetData()
        {
            // Keyed by image ID, so each image holds at most one detail entry. Adding an ID that
            // already exists with Add throws; assigning through the indexer replaces the entry.
            this.ObjectSetData = new Dictionary<string, OnsiteLearnObjectSetDetailData>();
        }
    }

    /// <summary>
    ///  アニテイションICONの構成データ
    /// </summary>
    public class OnsiteLearnObjectSetDetailData
    {
        /// <summary>
        ///  画像の連番
        /// </summary>
        public string No { get; set; }

        /// <summary>
        ///  FunctionId
        /// </summary>
        public int FunctionId { get; set; }

        /// <summary>
        ///  アニテイションICONのデータ
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        ///  APIで返してくれた  ObjectId
        /// </summary>
        public int ObjectId { get; set; }

        /// <summary>
        /// Flag:　構成データの削除を許可うかのフラグ
        /// </summary>
        public bool IsDelete { get; set; }

        /// <summary>
        ///  コンストラクター
        /// </summary>
        public OnsiteLearnObjectSetDetailData()
        {
            // No is kept as a string, so any ordering by it compares text, not numbers.
            this.No = string.Empty;
            // A value of -1 in FunctionId and ObjectId marks an entry not yet matched to an API
            // result.
            this.FunctionId = -1;
            this.Name = string.Empty;
            this.ObjectId = -1;
            // Deletion is refused by default until a caller allows it.
            this.IsDelete = false;
        }
    }
}
