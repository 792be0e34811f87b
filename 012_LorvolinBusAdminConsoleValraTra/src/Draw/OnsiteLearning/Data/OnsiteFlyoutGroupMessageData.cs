/*
 * Holds the display content of one group entry in an onsite flyout message. That content is a
 * title, body and detail text with the detail's font size, an optional image with its pixel size
 * and click handler, link and border flags, and a list of child entries. Because the children are
 * the same type, entries form a tree of any depth. The constructor gives each node an empty child
 * list, so code that walks the tree can iterate without a null check. Apart from these defaults
 * the class has no logic; callers fill the properties.
 */
using System.Collections.Generic;
using System.Windows.Input;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Data
{
    /// <summary>
    ///  グループ別のメッセージデータ
    /// </summary>
    public class OnsiteFlyoutGroupMessageData
    {
        /// <summary>
        ///  グループタイトル
        /// </summary>
        public string GroupTitle { get; set; }

        /// <summary>
        ///  グループデータ内容
        /// </summary>
        public string GroupInfo { get; set; }

        /// <summary>
        ///  グループデータ詳細情報
        /// </summary>
        public string GroupDetailInfo { get; set; }

        /// <summary>
        ///  グループデータ詳細情報のフォントサイズ
        /// </summary>
        public double GroupDetailInfoFontsize { get; set; }

        /// <summary>
        ///  グループ内容・詳細表示用画像データ
        /// </summary>
        public ImageSource GroupImageDataSource { get; set; }

        /// <summary>
        ///  グループ内容・詳細表示用画像データの拡大イベントハンドラー
        /// </summary>
        public MouseButtonEventHandler GroupImageClickCommand { get; set; }

        /// <summary>
        ///  グループ内容・詳細表示用画像データの横サイズ
        /// </summary>
        public int GroupImageDataSourceWidth { get; set; }

        /// <summary>
        ///  グループ内容・詳細表示用画像データの縦サイズ
        /// </summary>
        public int GroupImageDataSourceHeight { get; set; }

        /// <summary>
        ///  リンクを表示するかのフラグ
        /// </summary>
        public bool IsLink { get; set; }

        /// <summary>
        ///  枠線を黒表示するかどうか
        /// </summary>
        public bool IsBlack { get; set; }

        /// <summary>
        ///  リンク表示の理由定義
        /// </summary>
        public enum LinkType
        {
            /// <summary>
            /// Members have no explicit values, so they are numbered from 0 in declaration order:
            /// All1 is 0, All7_1 is 7, All8 is 12 and All10 is 15. Adding or moving a member
            /// renumbers every later one.
            /// </summary>
            All1,
            All2,
            All3,
            All4,
            All5,
            All6,
            All7,
            All7_1,
            All7_2,
            All7_3,
            All7_4,
            All7_5,
            All8,
            All9,
            All9_NoOpen,
            All10,
        }

        /// <summary>
        ///  リンク表示の理由
        /// </summary>
        public List<LinkType> LinkTypeObject { get; set; }

        /// <summary>
        ///  リンク表示の内容
        /// </summary>
        public string LinkText { get; set; }

        /// <summary>
        ///  サブラインを表示するかどうか
        /// </summary>
        public bool SubLine { get; set; }

        /// <summary>
        ///  子グループデータ
        /// </summary>
        public List<OnsiteFlyoutGroupMessageData> SubOnsiteFlyoutGroupMessageData { get; set; }

        /// <summary>
        ///  コンストラクター
        /// </summary>
        public OnsiteFlyoutGroupMessageData()
        {
            // Text properties start as empty strings, not null.
            this.GroupTitle = string.Empty;
            this.GroupInfo = string.Empty;
            this.GroupDetailInfo = string.Empty;
            // There is no image by default: the source is null and the width and height are 0.
            this.GroupImageDataSource = null;
            this.GroupImageDataSourceWidth = 0;
            this.GroupImageDataSourceHeight = 0;
            // Detail text uses size 12 unless a caller sets another value.
            this.GroupDetailInfoFontsize = 12;
            // The handler is left null, so code that attaches or invokes the image click handler
            // has to allow for it being absent.
            this.GroupImageClickCommand = null;
            this.IsLink = false;
            this.IsBlack = false;
            // LinkTypeObject is not assigned anywhere in the constructor and stays null until a
            // caller sets it, unlike the child list below.
            this.LinkText = string.Empty;
            this.SubLine = false;
            this.SubOnsiteFlyoutGroupMessageData = new List<OnsiteFlyoutGroupMessageData>();
        }
    }
}
