using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Common
{
    /// <summary>
    /// アイコンを定義
    /// </summary>
    public class BestshotMatchingIconItemData : Viewbox
    {
        /// <summary>
        /// アイコン定義クラス
        /// </summary>
        public Viewbox Icon
        {
            get;
            set;
        }

        /// <summary>
        /// IconKind定義
        /// </summary>
        public struct IconKind
        {
            /// <summary>
            /// マッチング成功アイコン
            /// </summary>
            public const string MatchingOk = "MatchingOk";

            /// <summary>
            /// 通知メッセージ
            /// </summary>
            public const string MessageInfo = "BestshotMatching_MessageInfo";

            /// <summary>
            /// 警告メッセージ
            /// </summary>
            public const string MessageWarning = "BestshotMatching_MessageWarning";

            /// <summary>
            /// エラーメッセージ
            /// </summary>
            public const string MessageError = "BestshotMatching_MessageError";
        }

        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="useIconList">アイコン</param>
        /// <param name="color">色</param>
        public BestshotMatchingIconItemData(string useIconList, Brush color = null)
        {
            this.Icon = new Viewbox();
            // Replaces the Viewbox created on the line above; FindResource throws when the key is
            // missing, and the "as" cast yields null if the resource is not a Viewbox.
            this.Icon = FindResource(useIconList) as Viewbox;

            // A null color leaves Path and Polygon fills unchanged.
            if (this.Icon.Child is Path e && color != null)
            {
                e.Fill = color;
            }

            if(this.Icon.Child is Polygon k && color != null)
            {
                k.Fill = color;
            }

            // A null color leaves the nested Path fills of a Canvas unchanged too.
            if(this.Icon.Child is Canvas c && color != null)
            {
                SearchPathInCanvas(c, color);
            }
        }

        /// <summary>
        /// Canvasの中にPathあるかを探す
        /// </summary>
        /// <param name="parent">親Canvasオブジェクト</param>
        /// <param name="color">色</param>
        /// <returns>Canvasの中にPathあるかを探す結果</returns>
        public bool SearchPathInCanvas(Canvas parent, Brush color)
        {
            bool ret = false;

            // Every direct Path is recolored, and every nested Canvas is searched, so later
            // siblings are still visited.
            foreach (var childObject in parent.Children)
            {
                if (childObject is Path p)
                {
                    p.Fill = color;
                    ret = true;
                }

                if (childObject is Canvas c)
                {
                    if (true == SearchPathInCanvas(c, color))
                    {
                        ret = true;
                    }
                }
            }

            return ret;
        }
    }
}
