/*
 * Holds the attribute results of a person analysis as fifteen string-to-double dictionaries. Eight
 * are for face attributes: age, gender, complexion, hair length, hair color, facial hair, glasses
 * and mask. Seven are for body attributes: tops and bottoms category and color, shoe color, bag
 * and bag color. The constructor creates every dictionary empty, so a fresh instance can be read
 * or filled without null checks. BestshotModel.SetHumanInfo attaches an instance, marks the
 * bestshot as coming from people detection and clears the vehicle and face-feature results.
 */
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Model
{
    /// <summary>
    /// 人情報
    /// </summary>
    public class HumanInfo
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HumanInfo()
        {
            // Each dictionary maps a unique string key to a double value. Adding an existing key
            // with Add throws, while assigning through the indexer overwrites the old value. The
            // public setters allow any dictionary to be replaced later, so the non-null, empty
            // starting state holds only for properties not reassigned since construction.
            this.HumanFaceAgePropertys = new System.Collections.Generic.Dictionary<string, double>();
            this.HumanFaceGenderPropertys = new System.Collections.Generic.Dictionary<string, double>();
            this.HumanFaceComplexionPropertys = new System.Collections.Generic.Dictionary<string, double>();
            this.HumanFaceHairLengthPropertys = new System.Collections.Generic.Dictionary<string, double>();
            this.HumanFaceHairColorPropertys = new System.Collections.Generic.Dictionary<string, double>();
            this.HumanFaceFacialHairPropertys = new System.Collections.Generic.Dictionary<string, double>();
            this.HumanFaceAccessoryOpticalsPropertys = new System.Collections.Generic.Dictionary<string, double>();
            this.HumanFaceAccessoryMaskPropertys = new System.Collections.Generic.Dictionary<string, double>();
            // Every dictionary starts with Count 0, so an attribute with no recorded values shows
            // up as an empty dictionary rather than a null reference.
            this.HumanBodyClothingTopsCategoryPropertys = new System.Collections.Generic.Dictionary<string, double>();
            this.HumanBodyClothingTopsColorPropertys = new System.Collections.Generic.Dictionary<string, double>();
            this.HumanBodyClothingBottomsCategoryPropertys = new System.Collections.Generic.Dictionary<string, double>();
            this.HumanBodyClothingBottomsColorPropertys = new System.Collections.Generic.Dictionary<string, double>();
            this.HumanBodyClothingShoesColorPropertys = new System.Collections.Generic.Dictionary<string, double>();
            this.HumanBodyBelongingBagPropertys = new System.Collections.Generic.Dictionary<string, double>();
            // All fifteen dictionaries use the default string comparer, so keys are matched
            // ordinally and case-sensitively; "Red" and "red" would be two separate entries.
            this.HumanBodyBelongingBagColorPropertys = new System.Collections.Generic.Dictionary<string, double>();
        }
        #endregion

        #region Child Property
        /// <summary>
        /// 顔動画年齢リスト
        /// </summary>
        public System.Collections.Generic.Dictionary<string, double> HumanFaceAgePropertys { get; set; }

        /// <summary>
        /// 顔動画性別リスト
        /// </summary>
        public System.Collections.Generic.Dictionary<string, double> HumanFaceGenderPropertys { get; set; }

        /// <summary>
        /// 顔動画肌色リスト
        /// </summary>
        public System.Collections.Generic.Dictionary<string, double> HumanFaceComplexionPropertys { get; set; }

        /// <summary>
        /// 顔動画長さリスト
        /// </summary>
        public System.Collections.Generic.Dictionary<string, double> HumanFaceHairLengthPropertys { get; set; }

        /// <summary>
        /// 顔動画髪色リスト
        /// </summary>
        public System.Collections.Generic.Dictionary<string, double> HumanFaceHairColorPropertys { get; set; }

        /// <summary>
        /// 顔動画髭リスト
        /// </summary>
        public System.Collections.Generic.Dictionary<string, double> HumanFaceFacialHairPropertys { get; set; }

        /// <summary>
        /// 顔動画眼鏡リスト
        /// </summary>
        public System.Collections.Generic.Dictionary<string, double> HumanFaceAccessoryOpticalsPropertys { get; set; }

        /// <summary>
        /// 顔動画マスクリスト
        /// </summary>
        public System.Collections.Generic.Dictionary<string, double> HumanFaceAccessoryMaskPropertys { get; set; }

        /// <summary>
        /// 上半身動画カテゴリリスト
        /// </summary>
        public System.Collections.Generic.Dictionary<string, double> HumanBodyClothingTopsCategoryPropertys { get; set; }

        /// <summary>
        /// 上半身動画色リスト
        /// </summary>
        public System.Collections.Generic.Dictionary<string, double> HumanBodyClothingTopsColorPropertys { get; set; }

        /// <summary>
        /// 下半身動画カテゴリリスト
        /// </summary>
        public System.Collections.Generic.Dictionary<string, double> HumanBodyClothingBottomsCategoryPropertys { get; set; }

        /// <summary>
        /// 下半身動画色リスト
        /// </summary>
        public System.Collections.Generic.Dictionary<string, double> HumanBodyClothingBottomsColorPropertys { get; set; }

        /// <summary>
        /// 靴装動画色リスト
        /// </summary>
        public System.Collections.Generic.Dictionary<string, double> HumanBodyClothingShoesColorPropertys { get; set; }

        /// <summary>
        /// カバン動画リスト
        /// </summary>
        public System.Collections.Generic.Dictionary<string, double> HumanBodyBelongingBagPropertys { get; set; }

        /// <summary>
        /// カバン動画色リスト
        /// </summary>
        public System.Collections.Generic.Dictionary<string, double> HumanBodyBelongingBagColorPropertys { get; set; }


        #endregion
    }

}
