namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Common
{
    /// <summary>
    /// BestshotMatching画面で使用するリソースIDを定義したクラス
    /// </summary>
    public class BestshotMatchingLanConsts
    {
        /// <summary>状態</summary>
        public const int Common_Status = 60500;
        /// <summary>ＯＫ</summary>
        public const int Common_OK = 60527;
        /// <summary>キャンセル</summary>
        public const int Common_Cancel = 60528;
        /// <summary>はい</summary>
        public const int Common_Yes = 60529;
        /// <summary>いいえ</summary>
        public const int Common_No = 60530;
        /// <summary>確認</summary>
        public const int Common_Popup_Confirm = 60537;
        /// <summary>エラー</summary>
        public const int Common_Popup_Error = 60538;
        /// <summary>警告</summary>
        public const int Common_Popup_Warning = 60543;
        /// <summary>通知</summary>
        public const int Common_Notice = 60567;
        /// <summary>設定完了</summary>
        public const int Main_Status_Completed = 60905;
        /// <summary>設定失敗</summary>
        public const int Main_Status_SetFailed = 60906;
        /// <summary>証明失敗</summary>
        public const int Main_Status_CertificatedFailed = 60907;
        /// <summary>非サポートバージョン</summary>
        public const int Main_Status_UnSupportedVersion = 60908;
        /// <summary>通信失敗</summary>
        public const int Main_Status_CommunicateFailed = 60909;
        /// <summary>通信失敗　ブラウザー</summary>
        public const int Main_Status_CommunicateFailed_Browser = 60925;
        /// <summary>マッチング結果</summary>
        public const int MatchResultTitle = 82302;
        /// <summary>マッチング結果</summary>
        public const int MatchResult = 82303;
        /// <summary>マッチング結果の件数</summary>
        public const int MatchCountResultTitle = 82304;
        /// <summary>詳細表示</summary>
        public const int DetailExpanderTitle = 82305;
        /// <summary>照合検証</summary>
        public const int MatchExPanderTitle = 82306;
        /// <summary>顔登録</summary>
        public const int FaceAddExpanderTitle = 82307;
        /// <summary>顔登録リスト</summary>
        public const int RegistrantTitle = 82308;
        /// <summary>自分の顔からでも検出する</summary>
        public const int RegistrantSelfTitle = 82309;
        /// <summary>スコアしきい値</summary>
        public const int ScoreThresholdTitle = 82310;
        /// <summary>顔の幅しきい値</summary>
        public const int FaceWidthThresholdTitle = 82311;
        /// <summary>登録元</summary>
        public const int AddModelLabel = 82312;
        /// <summary>ベストショット受信</summary>
        public const int AddModelItem1 = 82313;
        /// <summary>ファイル選択</summary>
        public const int AddModelItem2 = 82314;
        /// <summary>登録</summary>
        public const int FaceAddButtonContent = 82315;
        /// <summary>画像パス</summary>
        public const int ImagePathLabel = 82316;
        /// <summary>選択</summary>
        public const int SelectImageLabel1 = 82317;
        /// <summary>開く</summary>
        public const int SelectImageLabel2 = 82318;
        /// <summary>ファイルを選択してください</summary>
        public const int SelectImageLabel3 = 82319;
        /// <summary>画像ファイル(*.jpg;*.jpeg;*.bmp;*.png)|*.jpg;*.jpeg;*.bmp;*.png</summary>
        public const int SelectImageLabel4 = 82320;
        /// <summary>照合検証</summary>
        public const int MatchInspectionTitle = 82321;
        /// <summary>照合検証</summary>
        public const int MatchInspectionButtonContent = 82322;
        /// <summary>ベストショットを白枠で閉じると顔登録できます</summary>
        public const int ScoreThresholdTipText = 82323;
        /// <summary>詳細を表示しました</summary>
        public const int BestshotMatchingMsg1 = 82324;
        /// <summary>詳細を非表示にしました</summary>
        public const int BestshotMatchingMsg2 = 82325;
        /// <summary>住民、職員を顔登録リストに登録しました</summary>
        public const int BestshotMatchingMsg3 = 82326;
        /// <summary>指定した画像の顔を検出できなかったため、登録できませんでした</summary>
        public const int BestshotMatchingMsg4 = 82327;
        /// <summary>住民・関係者の画像を照合できませんでした</summary>
        public const int BestshotMatchingMsg5 = 82328;
        /// <summary>住民・関係者の画像データを照合していません</summary>
        public const int BestshotMatchingMsg6 = 82329;
        /// <summary>スコアしきい値を変更する場合は、1～100の半角数値を入力してください</summary>
        public const int BestshotMatchingMsg7 = 82330;
        /// <summary>スコアしきい値の指定範囲外です</summary>
        public const int BestshotMatchingMsg8 = 82331;
        /// <summary>顔の幅しきい値を変更する場合は、ベストショットの枠幅の対象箇所のパーセントの値を入力してください</summary>
        public const int BestshotMatchingMsg9 = 82332;
        /// <summary>指定した画像の顔の幅が小さすぎるため、顔を検出できませんでした</summary>
        public const int BestshotMatchingMsg10 = 82333;
        /// <summary>現在　{0}　件を照合中</summary>
        public const int MatchCountResultFormat = 82334;
        /// <summary>得点{0}</summary>
        public const int ScoreTitle_Human_Vehicle = 82335;
        /// <summary>ベストショット幅{0}%</summary>
        public const int BestshotWidthTitle_Human_Vehicle = 82336;
        /// <summary>{0}</summary>
        public const int Similarity_Face = 82337;
        /// <summary>ベストショット幅{0}%</summary>
        public const int BestshotWidthTitle_Face = 82338;
        /// <summary>ガイドファイル_英語</summary>
        public const int GuidancePdfFile_en = 82339;
        /// <summary>ガイドファイル_日本語</summary>
        public const int GuidancePdfFile_ja = 82340;
        /// <summary>ガイドファイル_中国語</summary>
        public const int GuidancePdfFile_zh = 82341;
        /// <summary>カメラ映像検索中</summary>
        public const int ProgressWindowTitle = 82342;
        /// <summary>顔登録中</summary>
        public const int RegisteringProgressWindowTitle = 82343;
        /// <summary>性別</summary>
        public const int GenderTitle = 82344;
        /// <summary>年齢</summary>
        public const int AgeTitle = 82345;
        /// <summary>肌色</summary>
        public const int ComplexionTitle = 82346;
        /// <summary>髪の長さ</summary>
        public const int HairLengthTitle = 82347;
        /// <summary>髪の色</summary>
        public const int HairColorTitle = 82348;
        /// <summary>服装種別</summary>
        public const int TopsTypeTitle = 82349;
        /// <summary>服装色</summary>
        public const int TopsColorTitle = 82350;
        /// <summary>ズボン種別</summary>
        public const int BottomsTypeTitle = 82351;
        /// <summary>ズボン色</summary>
        public const int BottomsColorTitle = 82352;
        /// <summary>眼鏡</summary>
        public const int GlassesTitle = 82353;
        /// <summary>ひげ</summary>
        public const int BeardTitle = 82354;
        /// <summary>マスク</summary>
        public const int MaskTitle = 82355;
        /// <summary>所持品</summary>
        public const int BagTitle = 82356;

        /// <summary>所持品色</summary>
        public const int BagColorTitle = 82435;

        /// <summary>靴色</summary>
        public const int ShoesColorTitle = 82436;
        /// <summary>大きさ推奨値 :</summary>
        public const int RecommendedSizeTitle = 82357;
        /// <summary>検出サイズ :</summary>
        public const int DetectSizeTitle = 82358;
        /// <summary>全身 :</summary>
        public const int DetectWholebodyTitle = 82359;
        /// <summary>上半身 :</summary>
        public const int DetectUpperbodyTitle = 82360;
        /// <summary>顔 :</summary>
        public const int DetectFaceTitle = 82361;
        /// <summary>車種 :</summary>
        public const int VehicleTypeTitle = 82362;
        /// <summary>車色 :</summary>
        public const int VehicleColorTitle = 82363;
        /// <summary>大きさ推奨値 :</summary>
        public const int VehicleRecommendedSizeTitle = 82364;
        /// <summary>検出サイズ :</summary>
        public const int VehicleDetectSizeTitle = 82365;
        /// <summary>0～10</summary>
        public const int AgeRange0_10 = 82366;
        /// <summary>11～20</summary>
        public const int AgeRange11_20 = 82367;
        /// <summary>21～60</summary>
        public const int AgeRange21_60 = 82368;
        /// <summary>61～</summary>
        public const int AgeRange61 = 82369;
        /// <summary>男性</summary>
        public const int GenderMale = 82370;
        /// <summary>女性</summary>
        public const int GenderFemale = 82371;
        /// <summary>明るい</summary>
        public const int ComplexionLight = 82372;
        /// <summary>普通</summary>
        public const int ComplexionMiddle = 82373;
        /// <summary>暗い</summary>
        public const int ComplexionDark = 82374;
        /// <summary>長い</summary>
        public const int HairlengthLong = 82375;
        /// <summary>短い/禿げ</summary>
        public const int HairlengthShort_Bald = 82376;
        /// <summary>帽子</summary>
        public const int HairlengthHat = 82377;
        /// <summary>黒</summary>
        public const int ColorBlack = 82378;
        /// <summary>茶</summary>
        public const int ColorBrown = 82379;
        /// <summary>白</summary>
        public const int ColorWhite = 82380;
        /// <summary>灰</summary>
        public const int ColorGray = 82381;
        /// <summary>緑</summary>
        public const int ColorGreen = 82382;
        /// <summary>赤</summary>
        public const int ColorRed = 82383;
        /// <summary>青</summary>
        public const int ColorBlue = 82384;
        /// <summary>黄</summary>
        public const int ColorYellow = 82385;
        /// <summary>橙</summary>
        public const int ColorOrange = 82386;
        /// <summary>紫</summary>
        public const int ColorPurple = 82387;
        /// <summary>ピンク</summary>
        public const int ColorPink = 82388;
        /// <summary>金</summary>
        public const int ColorGold = 82389;
        /// <summary>あり</summary>
        public const int FacialHairBeard = 82390;
        /// <summary>なし</summary>
        public const int FacialHairNoBeard = 82391;
        /// <summary>サングラス</summary>
        public const int AccessoryOpticalsSunglass = 82392;
        /// <summary>なし</summary>
        public const int AccessoryOpticalsNoGlass = 82393;
        /// <summary>あり</summary>
        public const int AccessoryMask = 82394;
        /// <summary>なし</summary>
        public const int AccessoryNoMask = 82395;
        /// <summary>長袖</summary>
        public const int TopsCategoryLongSleeve = 82396;
        /// <summary>半袖</summary>
        public const int TopsCategoryShortSleeve = 82397;
        /// <summary>ロング</summary>
        public const int BottomsCategoryTrousers = 82398;
        /// <summary>ハーフ</summary>
        public const int BottomsCategoryShorts = 82399;
        /// <summary>あり</summary>
        public const int BelongingBag = 82400;

        /// <summary>あり</summary>
        public const int BelongingBagColor = 82433;

        /// <summary>あり</summary>
        public const int ClothingShoesColor = 82434;
        /// <summary>リュック</summary>
        public const int BelongingBagCategoryBackpack = 82401;
        /// <summary>なし</summary>
        public const int BelongingBagCategoryNoBag = 82402;
        /// <summary>NO:{0}  IP:{1}</summary>
        public const int NoAndIPFormat = 82403;
        /// <summary>検出サイズ :{0}%</summary>
        public const int DetectSizeFormat = 82404;
        /// <summary>あり</summary>
        public const int PropertyYes = 82405;
        /// <summary>なし</summary>
        public const int PropertyNo = 82406;
        /// <summary>OK</summary>
        public const int SizeOK = 82407;
        /// <summary>NG</summary>
        public const int SizeNG = 82408;

        /// <summary>推定結果の信頼度</summary>
        public const int Likelihood = 82437;

        /// <summary>自分の画像のシミュレーションと入力履歴の保持が可能になります\r\n続行しますか？</summary>
        public const int BestshotMatchingMsg11 = 82409;
        /// <summary>マッチング結果は未保存です\r\n未保存の履歴を破棄し、終了しますか？</summary>
        public const int BestshotMatchingMsg12 = 82410;
        /// <summary>カメラが検出した顔と顔登録リストを照合する際に使用するスコアしきい値を変更することができます。顔登録リストの不要なデータを削除できます</summary>
        public const int StartButtonToolTipText = 82411;
        /// <summary>カメラが検出した顔と顔登録リストを照合する際に使用するスコアしきい値を変更することができます。顔登録リストの不要なデータを削除できます</summary>
        public const int StopButtonToolTipText = 82412;
        /// <summary>顔登録リストの不要なデータを削除します\r\n削除しますか？</summary>
        public const int BestshotMatchingMsg13 = 82413;
        /// <summary>顔登録リストのデータを全て削除しました</summary>
        public const int BestshotMatchingMsg14 = 82414;
        /// <summary>クリック後に剪定削除を行います\r\n15分以上かかる場合があります</summary>
        public const int ResetButtonToolTipText = 82415;
        /// <summary>続行してよろしいですか？</summary>
        public const int BestshotMatchingMsg15 = 82416;
        /// <summary>顔登録リスト状態確認中\r\nしばらくお待ちください</summary>
        public const int BestshotMatchingMsg16 = 82417;
        /// <summary>簡易ガイド</summary>
        public const int QuickGuidanceTitle = 82418;
        /// <summary>顔登録</summary>
        public const int FaceMatchingTitleStep = 82419;
        /// <summary>顔登録の場合は、本体に登録している住民・職員を対象に照合することができます</summary>
        public const int FaceMatchingMsgStep1 = 82420;
        /// <summary>カメラでベストショットを受信している必要があります</summary>
        public const int FaceMatchingMsgStep2 = 82421;
        /// <summary>対象のベストショットが白枠で閉じているか確認してください</summary>
        public const int FaceMatchingMsgStep3 = 82422;
        /// <summary>カメラに顔登録リストの照合結果が表示される</summary>
        public const int FaceMatchingMsgStep4 = 82423;
        /// <summary>登録済みの住民・職員のファイルからの登録は20件まで</summary>
        public const int FaceMatchingMsgStep5 = 82424;
        /// <summary>顔の検出を行わない場合は「顔の幅しきい値」を変更</summary>
        public const int FaceMatchingMsgStep6 = 82425;
        /// <summary>「登録」ボタンを押す</summary>
        public const int FaceMatchingMsgStep7 = 82426;
        /// <summary>登録データを全て削除する場合はこちらのボタンからクリア</summary>
        public const int RegistrantDeleteTip = 82427;
        /// <summary>カメラ本体にいる自分も検知対象にする場合は ON に設定</summary>
        public const int RegistrantSelfTip = 82428;
        /// <summary>照合時のスコアを変更する場合はこちら \r\n スコアを大きくすると、より厳しい結果になる</summary>
        public const int ScoreThresholdResetTip = 82429;
        /// <summary>画像からの登録の場合は、このボタンから登録する画像を指定してください</summary>
        public const int FaceRegistrationSourceSelectTip = 82430;
        /// <summary>各ボタンから本体に登録している住民・職員リストを登録</summary>
        public const int FaceRegistrationTip = 82431;
        /// <summary>画像を選択してください</summary>
        public const int ImageSelectTip = 82432;

    }
}
