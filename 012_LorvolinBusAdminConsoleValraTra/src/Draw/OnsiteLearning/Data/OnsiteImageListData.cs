/*
 * Plain record for one image entry in the onsite image list. It holds the device MAC, the image
 * IDs and name, a no-image visibility, and which learning models the image is annotated for. The
 * constructor only sets defaults.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Enum;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System.Collections.Generic;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Data
{
    /// <summary>
    ///  OnsiteImageListControlのData Classです。
    /// </summary>
    public class OnsiteImageListData
    {
        /// <summary>
        ///  枠線の表示
        /// </summary>
        public Visibility IsNoImage;

        /// <summary>
        /// 装置のMAC
        /// </summary>
        public string Mac { get; set; }

        /// <summary>
        ///  画像ID
        /// </summary>
        public string ImageId { get; set; }

        /// <summary>
        ///  Internal画像ID
        /// </summary>
        public string InternalImageID { get; set; }

        /// <summary>
        ///  画像名称
        /// </summary>
        public string ImageName { get; set; }

        /// <summary>
        ///  学習するモデル
        /// </summary>
        public Dictionary<LearnModelT, bool> Annotation { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OnsiteImageListData()
        {
            // InternalImageID is not set here and stays null, unlike the other string properties.
            Mac = string.Empty;
            ImageId = string.Empty;
            ImageName = string.Empty;
            // Pre-fills one false entry for each of the three listed models, so reading those keys
            // with the indexer works. Any other key would throw KeyNotFoundException.
            this.Annotation = new Dictionary<LearnModelT, bool>
            {
                { LearnModelT.LearnModel_1, false },
                { LearnModelT.LearnModel_2, false },
                { LearnModelT.LearnModel_3, false },
            };
            // The no-image visibility starts collapsed.
            this.IsNoImage = Visibility.Collapsed;
        }
    }
}
