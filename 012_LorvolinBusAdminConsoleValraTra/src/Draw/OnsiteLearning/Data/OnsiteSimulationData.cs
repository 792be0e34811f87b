using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Enum;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Data
{
    /// <summary>
    /// シミュレーションのData Class
    /// </summary>
    public class OnsiteSimulationData
    {
        /// <summary>
        /// This class has no constructor, so every value starts at the C# default. Flags start
        /// false, IOU values and score thresholds start at 0, and LabelName and the three switch
        /// arrays stay null until assigned. A caller must set the arrays before indexing them.
        /// </summary>
        public bool IsShowIcon { get; set; }

        /// <summary>
        /// The IOU values are doubles and the score thresholds are ints. Any scaling between the
        /// two is decided by whoever fills them.
        /// </summary>
        public bool IsShowFalsePositive { get; set; }

        //挙動不審検出枠
        /// <summary>
        /// 検知對象IOU設定 /ボタン
        /// </summary>
        public double FalsePositiveFaceIouValue { get; set; }

        /// <summary>
        /// 検知対象IOU設定 / 不審判断
        /// </summary>
        public double FalsePositiveUpshotIouValue { get; set; }

        /// <summary>
        /// 検知対象IOU設定 / 人
        /// </summary>
        public double FalsePositiveIouBodyValue { get; set; }

        /// <summary>
        /// 検知対象IOU設定 / 車
        /// </summary>
        public double FalsePositiveCarIouValue { get; set; }

        /// <summary>
        /// 検知対象IOU設定 / オードバイ
        /// </summary>
        public double FalsePositiveMotorcyclesIouValue { get; set; }

        //検知漏れ報告
        /// <summary>
        /// 検知対象IOU設定/ 人
        /// </summary>
        public double LostReportBodyIouValue { get; set; }

        /// <summary>
        /// 検知対象IOU設定/ 車
        /// </summary>
        public double LostReportCarIouValue { get; set; }

        /// <summary>
        /// 検知対象IOU設定/ オードバイ
        /// </summary>
        public double LostReportMotorcyclesIouValue { get; set; }

        //検知漏れ検知枠
        /// <summary>
        /// 検知評価閾値 / 人
        /// </summary>
        public int HumanScore { get; set; }

        /// <summary>
        /// 検知評価閾値 / 車
        /// </summary>
        public int CarScore { get; set; }

        /// <summary>
        /// 検知評価閾値 / オードバイ
        /// </summary>
        public int MotorcyclesScore { get; set; }

        /// <summary>
        /// 検知評価閾値 / 新規 1
        /// </summary>
        public int NewLabelScore1 { get; set; }

        /// <summary>
        /// 検知評価閾値 / 新規 2
        /// </summary>
        public int NewLabelScore2 { get; set; }

        /// <summary>
        /// 検知評価閾値 / 新規 3
        /// </summary>
        public int NewLabelScore3 { get; set; }

        /// <summary>
        /// 検知評価閾値 / 新規 4
        /// </summary>
        public int NewLabelScore4 { get; set; }

        /// <summary>
        /// 検知評価閾値 / 新規 5
        /// </summary>
        public int NewLabelScore5 { get; set; }

        /// <summary>
        /// 検知漏れ検知枠 親ラベル 新規ボタン 追加有無
        /// </summary>
        public bool LabelStat { get; set; }

        /// <summary>
        /// 検知漏れ検知枠 親ラベル 追加対象（人、車、オードバイ、新規1 ~ 5）
        /// </summary>
        public int LabelTarget { get; set; }

        /// <summary>
        /// 検知漏れ検知枠 親ラベル 追加ターゲット名
        /// </summary>
        public string LabelName { get; set; }

        /// <summary>
        /// 挙動不審検出枠on / off
        /// </summary>
        public bool[] FalsepositiveSwitch { get; set; }

        /// <summary>
        /// 検知漏れ報告枠on / off
        /// </summary>
        public bool[] LostreportSwitch { get; set; }

        /// <summary>
        /// 検知対象追加枠on / off
        /// </summary>
        public bool[] AddtargetSwitch { get; set; }

        /// <summary>
        /// This defaults to the enum's zero value unless a caller sets it. Set it explicitly so the
        /// simulation runs against the intended model.
        /// </summary>
        public LearnModelT LearnModel { get; set; }
    }
}
