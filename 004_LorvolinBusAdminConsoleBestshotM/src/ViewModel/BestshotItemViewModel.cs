/*
 * Wraps one received bestshot for display in the image list, turning a BestshotModel into bindable
 * strings, an image, size values and a match verdict. Every public property raises a change
 * notification through the base class so bound views refresh. There are three constructors: a
 * plain item showing detection size and likelihood, a matching item that compares detection width
 * and score against configured thresholds, and a blank placeholder. In the matching case the width
 * and score checks must run before SetBestShotMatchResult, which combines them into OK or Default.
 * Constructor failures are logged and leave the item partly filled.
 */
using System;

using System.Windows;
using System.Windows.Media.Imaging;

using Lorvolin.Bus.AdminConsole.BestshotMatching.Enums;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Model;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Common;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Common.Attribute;


namespace Lorvolin.Bus.AdminConsole.BestshotMatching.ViewModel
{
    /// <summary>
    /// 画像一覧画面_画像一覧
    /// </summary>
    public class BestshotItemViewModel : BestshotViewModelBase
    {
        #region メンバー
        /// <summary>
        /// ベストショット
        /// </summary>
        private BestshotModel _bestshotModel;

        /// <summary>
        /// ベストショットのマッチング結果
        /// </summary>
        private BestshotMatchingResultEnum _bestshotMatchResult;

        /// <summary>
        /// 登録画像の横ピクセル
        /// </summary>
        private double _imageWidthBase;

        /// <summary>
        /// 閾値の横ピクセル
        /// </summary>
        private double _scoreBase;

        /// <summary>
        /// 閾値の横ピクセルの意味ありするかどうか
        /// </summary>
        private bool _isScoreOk;

        /// <summary>
        /// 横ピクセルふさわしいかどうか
        /// </summary>
        private bool _isWidthOk;

        /// <summary>
        /// スコア
        /// </summary>
        private string _score;

        /// <summary>
        /// ベストショットの横ピクセル
        /// </summary>
        private string _bestshotWidth;

        /// <summary>
        /// 画像
        /// </summary>
        private BitmapImage _faceImage;

        /// <summary>
        /// FaceItemのContent表示状態のVisibility
        /// </summary>
        private Visibility _faceItemContentVisibility;

        /// <summary>
        /// 画像時間
        /// </summary>
        private string _imageTime;

        /// <summary>
        /// スコアのタイトル
        /// </summary>
        private string _scoreTitle;

        /// <summary>
        /// ベストショットの横ピクセルのタイトル
        /// </summary>
        private string _bestshotWidthTitle;

        /// <summary>
        /// 尤度
        /// </summary>
        private string _likelihood;

        #endregion

        #region プロパティ

        /// <summary>
        /// 受信順の番号（ドラッグ元の BestshotItemView.Index）
        /// </summary>
        public int ItemNo { get; set; }

        /// <summary>
        /// ベストショットのモデル
        /// </summary>
        public BestshotModel BestshotModel
        {
            get
            {
                return _bestshotModel;
            }
            set
            {
                _bestshotModel = value;
                // The literal name passed here must match the property name exactly, or bound
                // views stop updating after a rename. Setters notify even when the value is
                // unchanged, since none compares old and new values; this holds for every setter
                // below.
                OnPropertyChanged("BestshotModel");
            }
        } // BestshotModel

        /// <summary>
        /// 登録画像の横ピクセル
        /// </summary>
        public double ImageWidthBase
        {
            get { return _imageWidthBase; }
            set
            {
                _imageWidthBase = value;
                OnPropertyChanged("ImageWidthBase");
            }
        } // ImageWidthBase

        /// <summary>
        /// 閾値の横ピクセル
        /// </summary>
        public double ScoreBase
        {
            get { return _scoreBase; }
            set
            {
                _scoreBase = value;
                OnPropertyChanged("ScoreBase");
            }
        } // ScoreBase

        /// <summary>
        /// ベストショットのマッチング結果
        /// </summary>
        public BestshotMatchingResultEnum BestshotMatchResult
        {
            get { return _bestshotMatchResult; }
            set
            {
                _bestshotMatchResult = value;
                OnPropertyChanged("BestshotMatchResult");
            }
        }

        /// <summary>
        /// 画像を取得する
        /// </summary>
        public BitmapImage FaceImage
        {
            get { return _faceImage; }
            set
            {
                _faceImage = value;
                OnPropertyChanged("FaceImage");
            }
        }

        /// <summary>
        /// 画像時間
        /// </summary>
        public string ImageTime
        {
            get { return _imageTime; }
            set
            {
                _imageTime = value;
                OnPropertyChanged("ImageTime");
            }
        }

        /// <summary>
        /// スコアのタイトル
        /// </summary>
        public string ScoreTitle
        {
            get { return _scoreTitle; }
            set
            {
                _scoreTitle = value;
                OnPropertyChanged("ScoreTitle");
            }
        }

        /// <summary>
        /// スコア
        /// </summary>
        public string Score
        {
            get { return _score; }
            set
            {
                _score = value;
                OnPropertyChanged("Score");
            }
        }

        /// <summary>
        /// 閾値より大きいかどうか
        /// </summary>
        public bool IsScoreOk
        {
            get { return _isScoreOk; }
            set
            {
                _isScoreOk = value;
                OnPropertyChanged("IsScoreOk");
            }
        }

        /// <summary>
        /// ベストショットの横ピクセルのタイトル
        /// </summary>
        public string BestshotWidthTitle
        {
            get { return _bestshotWidthTitle; }
            set
            {
                _bestshotWidthTitle = value;
                OnPropertyChanged("BestshotWidthTitle");
            }
        }

        /// <summary>
        /// ベストショットの横ピクセル
        /// </summary>
        public string BestshotWidth
        {
            get { return _bestshotWidth; }
            set
            {
                _bestshotWidth = value;
                OnPropertyChanged("BestshotWidth");
            }
        }

        /// <summary>
        /// ベストショットの横ピクセル
        /// </summary>
        private double _bestshotItemWidth;

        /// <summary>
        /// ベストショットの横ピクセル
        /// </summary>
        public double BestshotItemWidth
        {
            get { return _bestshotItemWidth; }
            set
            {
                _bestshotItemWidth = value;
                OnPropertyChanged("BestshotItemWidth");
            }
        }

        /// <summary>
        /// ベストショットの縦ピクセル
        /// </summary>
        private double _bestshotItemHeight;

        /// <summary>
        /// ベストショットの縦ピクセル
        /// </summary>
        public double BestshotItemHeight
        {
            get { return _bestshotItemHeight; }
            set
            {
                _bestshotItemHeight = value;
                OnPropertyChanged("BestshotItemHeight");
            }
        }

        /// <summary>
        /// 横ピクセル意味あるかどうか
        /// </summary>
        public bool IsWidthOk
        {
            get { return _isWidthOk; }
            set
            {
                _isWidthOk = value;
                OnPropertyChanged("IsWidthOk");
            }
        }

        /// <summary>
        /// 尤度
        /// </summary>
        public string Likelihood
        {
            get { return _likelihood; }
            set
            {
                _likelihood = value;
                OnPropertyChanged("Likelihood");
            }
        }

        /// <summary>
        /// FaceItemのContent表示状態のVisibility
        /// </summary>
        public Visibility FaceItemContentVisibility
        {
            get { return _faceItemContentVisibility; }
            set
            {
                _faceItemContentVisibility = value;
                OnPropertyChanged("FaceItemContentVisibility");
            }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bestshotModel">ベストショットのModel</param>
        public BestshotItemViewModel(BestshotModel bestshotModel)
        {
            try
            {
                // Item size is a base width and a fixed height of 88, each multiplied by the
                // scaling ratio for its axis; with a height ratio of 1.5 the height becomes 132.
                BestshotItemWidth = BestshotMatchingConsts.GetBestshotItemWidth() * BestshotMatchingCommonFunc.CalculationWidthScalingRatio();
                BestshotItemHeight = 88d * BestshotMatchingCommonFunc.CalculationHeightScalingRatio();

                // BestshotModel must be assigned before the next step, which reads the image
                // through the property. A null model throws there, and the catch block leaves the
                // remaining properties unset.
                BestshotModel = bestshotModel;

                BitmapImage bitmapImage = BestshotMatchingCommonFunc.Base64ToImage(BestshotModel.FaceImage);
                FaceImage = bitmapImage;

                // ToLocalTime converts the stored time, and ToLongTimeString formats it with the
                // current culture's long time pattern, unlike the fixed HH:mm:ss used by the
                // matching constructor.
                ImageTime = bestshotModel.ImageTime.ToLocalTime().ToLongTimeString();

                // ベストショット画像か顔解析画像か
                if (bestshotModel.RecommendedSize)
                {
                    // RecommendedSize picks the score title: message 82407 when it is set, 82408
                    // otherwise.
                    ScoreTitle = BestshotMatchingCommonFunc.GetLanguageStr((int)SystemMsgIdDefineEnum.LANG_ID_82407);
                }
                else
                {
                    ScoreTitle = BestshotMatchingCommonFunc.GetLanguageStr((int)SystemMsgIdDefineEnum.LANG_ID_82408);
                }
                Score = string.Empty;
                // The language string is used as a format pattern, receiving the detection width
                // as argument 0 and the height as argument 1.
                BestshotWidthTitle = string.Format(BestshotMatchingCommonFunc.GetLanguageStr((int)SystemMsgIdDefineEnum.LANG_ID_82404),bestshotModel.DetectPixelWidth,bestshotModel.DetectPixelHeight);
                BestshotWidth = string.Empty;
                // Likelihood is shown as a percentage appended directly to its label with no
                // separator, so 0.5 becomes 50.
                Likelihood = BestshotMatchingCommonFunc.GetLanguageStr((int)SystemMsgIdDefineEnum.LANG_ID_82437) + (bestshotModel.Likelihood * 100).ToString();
                FaceItemContentVisibility = Visibility.Visible;
                // Both checks are forced true and the result is Default, so a plain item never
                // shows an OK verdict.
                IsScoreOk = true;
                IsWidthOk = true;
                this.BestshotMatchResult = BestshotMatchingResultEnum.Default;
            }
            catch (Exception ex)
            {

                // Any exception is logged with App.MacAddress and swallowed, so construction
                // always returns an object, possibly with only the size properties set.
                BestshotMatchingLogHelper.WriteLog(App.MacAddress, ex, "");
            }
        } // BestshotItemViewModel

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bestshotModel">ベストショットのModel</param>
        /// <param name="imageWidthBase">画像の横ピクセル</param>
        /// <param name="scoreBase">閾値の横ピクセル</param>
        /// <param name="score">スコア</param>
        /// <param name="registrantAddedFlag">登録者追加フラグ</param>
        public BestshotItemViewModel(BestshotModel bestshotModel, double imageWidthBase, double scoreBase, string score, bool registrantAddedFlag)
        {
            try
            {
                // Same size computation as the plain constructor.
                BestshotItemWidth = BestshotMatchingConsts.GetBestshotItemWidth() * BestshotMatchingCommonFunc.CalculationWidthScalingRatio();
                BestshotItemHeight = 88d * BestshotMatchingCommonFunc.CalculationHeightScalingRatio();

                // This reads bestshotModel directly before the model is stored, so a null model
                // throws here, after only the item size has been set.
                Likelihood = BestshotMatchingCommonFunc.GetLanguageStr((int)SystemMsgIdDefineEnum.LANG_ID_82437) + (bestshotModel.Likelihood * 100).ToString();
                FaceItemContentVisibility = Visibility.Visible;

                // Both thresholds are stored before the width and score checks below read them
                // through the properties.
                this.ImageWidthBase = imageWidthBase;
                this.ScoreBase = scoreBase;
                this.BestshotModel = bestshotModel;

                BitmapImage bitmapImage = BestshotMatchingCommonFunc.Base64ToImage(BestshotModel.FaceImage);
                FaceImage = bitmapImage;

                // Fixed 24-hour HH:mm:ss format, independent of culture.
                ImageTime = bestshotModel.ImageTime.ToLocalTime().ToString("HH:mm:ss");

                // ベストショット画像か顔解析画像か
                if (App.BestShotAppStartUpInfo.BestshotAplSource == 2)
                {
                    // When the startup source setting equals 2, titles 82337 and 82338 are used;
                    // any other value selects 82335 and 82336.
                    ScoreTitle = BestshotMatchingCommonFunc.GetLanguageStr((int)SystemMsgIdDefineEnum.LANG_ID_82337);
                    BestshotWidthTitle = BestshotMatchingCommonFunc.GetLanguageStr((int)SystemMsgIdDefineEnum.LANG_ID_82338);
                }
                else
                {
                    ScoreTitle = BestshotMatchingCommonFunc.GetLanguageStr((int)SystemMsgIdDefineEnum.LANG_ID_82335);
                    BestshotWidthTitle = BestshotMatchingCommonFunc.GetLanguageStr((int)SystemMsgIdDefineEnum.LANG_ID_82336);
                }
                Score = score;
                // The width is shown as its raw integer text, and the check below compares the
                // same integer with the double threshold.
                BestshotWidth = bestshotModel.DetectPixelWidth.ToString();

                // 検出ピクセル数 ＞＝　設定画面上「画像の横ピクセル数」
                IsWidthOk = bestshotModel.DetectPixelWidth >= ImageWidthBase;

                // スコア　＞＝　設定画面上「閾値」
                IsScoreOk = false;
                // A numeric score is compared with the threshold, so "72" against 70 gives true.
                // "---" clears the score title and text and leaves the check false, and a null or
                // empty score also leaves it false. Non-integer text such as "72.5" makes
                // int.Parse throw, and the catch then skips the match result.
                if (!string.IsNullOrEmpty(score) && score != "---")
                {
                    int _score = int.Parse(score);
                    IsScoreOk = _score >= ScoreBase;
                }
                else if (score == "---")
                {
                    ScoreTitle = string.Empty;
                    Score = string.Empty;
                }

                // With a registrant added, the two checks decide the verdict. Without one,
                // IsScoreOk is forced true and the verdict stays Default, while IsWidthOk keeps
                // its computed value.
                if (registrantAddedFlag)
                {
                    SetBestShotMatchResult();
                }
                else
                {
                    IsScoreOk = true;
                    this.BestshotMatchResult = BestshotMatchingResultEnum.Default;
                }
            }
            catch (Exception ex)
            {

                // As in the first constructor, errors are logged and swallowed, so a failed parse
                // leaves BestshotMatchResult never assigned by this constructor.
                BestshotMatchingLogHelper.WriteLog(App.MacAddress, ex, "");
            }
        } // BestshotItemViewModel

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BestshotItemViewModel(bool isInit)
        {
            try
            {
                // This is a placeholder item with no model. Only the size, the Default result and
                // the visibility are set, so FaceImage and the text properties stay null.
                BestshotItemWidth = BestshotMatchingConsts.GetBestshotItemWidth() * BestshotMatchingCommonFunc.CalculationWidthScalingRatio();
                BestshotItemHeight = 88d * BestshotMatchingCommonFunc.CalculationHeightScalingRatio();

                this.BestshotMatchResult = BestshotMatchingResultEnum.Default;

                // Collapsed takes the inner content out of layout entirely, so an init placeholder
                // shows nothing inside its sized area.
                FaceItemContentVisibility = isInit ? Visibility.Collapsed : Visibility.Visible;

            }
            catch (Exception ex)
            {

                BestshotMatchingLogHelper.WriteLog(App.MacAddress, ex, "");
            }
        } // BestshotItemViewModel

        /// <summary>
        /// ベストショットのマッチング結果を判定
        /// </summary>
        private void SetBestShotMatchResult()
        {
            // スコアが閾値より大きい　＆　横ピクセルが登録画像より大きい場合が〇
            if (IsScoreOk && IsWidthOk)
            {
                // OK needs both checks true: score 72 against 70 and width 120 against 100 gives
                // OK, while width 80 gives Default. Both flags must already be computed when this
                // runs.
                this.BestshotMatchResult = BestshotMatchingResultEnum.OK;
            }
            // それ以外の場合はブランク
            else
            {
                this.BestshotMatchResult = BestshotMatchingResultEnum.Default;
            }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// 言語を切り替えるとき、このクラスの文言を更新する
        /// </summary>
        public override void SetWord()
        {
            /* ここはコントローラーの言語切り替えイベントメソッドがいない */
        } // SetWord
        #endregion

    } // end of BestshotItemViewModel

}
