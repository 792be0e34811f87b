/*
 * Describes one shooting scene as five enum settings (target, place, IR conditions, speed and face
 * direction), plus the supported image modes and key/value picture-adjustment parameters. It is
 * shaped for XmlSerializer: the scene settings become XML attributes and the two lists become item
 * arrays. A new instance starts with every scene setting at DefaultErrorValue and with empty
 * lists. Init then overwrites all seven members in one call.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Xml
{
    /// <summary>「シーンファイルを格納するデータ」クラス</summary>
    public class SceneFileData : XmlDataBase
    {
        /// <summary>
        /// 撮影のシーン（対象）
        /// </summary>
        [XmlAttribute]
        public SceneTargetT SceneTarget { get; set; }

        /// <summary>
        /// 撮影のシーン（場所）
        /// </summary>
        [XmlAttribute]
        public ScenePlaceT ScenePlace { get; set; }

        /// <summary>
        /// 撮影のシーン（環境）
        /// </summary>
        [XmlAttribute]
        public SceneIRConditionsT SceneIRConditions { get; set; }

        /// <summary>
        /// 撮影のシーン（対象速度）
        /// </summary>
        [XmlAttribute]
        public SceneSpeedT SceneSpeed { get; set; }

        /// <summary>
        /// 撮影のシーン（顔の向き）
        /// </summary>
        [XmlAttribute]
        public SceneDirectionT SceneDirection { get; set; }

        /// <summary>
        /// サポート映像モード一覧
        /// </summary>
        [XmlArrayItem]
        public List<ImageModeT> SupportImageModeList { get; set; }

        /// <summary>
        /// 絵作りデータ（パラメーター）一覧
        /// </summary>
        [XmlArrayItem]
        public List<KeyValueParamData> PictureAdjustData { get; set; }

        /// <summary>クラスの初期化を行います。</summary>
        public SceneFileData()
        {
            // Each scene setting starts at DefaultErrorValue, so a setting that neither Init nor
            // deserialization filled in stays recognisable.
            SceneTarget = SceneTargetT.DefaultErrorValue;
            ScenePlace = ScenePlaceT.DefaultErrorValue;
            SceneIRConditions = SceneIRConditionsT.DefaultErrorValue;
            SceneSpeed = SceneSpeedT.DefaultErrorValue;
            SceneDirection = SceneDirectionT.DefaultErrorValue;
            // The lists start empty rather than null, so a fresh instance can be enumerated
            // without a null check.
            SupportImageModeList = new List<ImageModeT>();
            PictureAdjustData = new List<KeyValueParamData>();
        }

        /// <summary>
        /// フィールドを初期化
        /// </summary>
        public void Init(SceneTargetT sceneTarget, ScenePlaceT scenePlace, SceneIRConditionsT sceneIRConditions, SceneSpeedT sceneSpeed, SceneDirectionT sceneDirection, List<ImageModeT> supportImageModeList, List<KeyValueParamData> pictureAdjustData)
        {
            SceneTarget = sceneTarget;
            ScenePlace = scenePlace;
            SceneIRConditions = sceneIRConditions;
            SceneSpeed = sceneSpeed;
            SceneDirection = sceneDirection;
            // The caller's list references are stored as given, so later changes to those lists
            // show here, and passing null replaces the empty default with null.
            SupportImageModeList = supportImageModeList;
            PictureAdjustData = pictureAdjustData;
        }
    }
}
