/*
 * Supplies the title and message for the step-guide panel from a static table keyed by action
 * status and three flags. Each table entry is built once during type initialization; its step
 * number is formatted into a title and its resource ID is turned into a message string through
 * BestshotMatchingCommonFunc.GetLanguageStr. GetStepMsgData returns the first entry that matches
 * the caller's state, or a new empty instance when none does.
 */
using Lorvolin.Bus.AdminConsole.BestshotMatching.Enums;
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Common;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Data
{
    /// <summary>
    /// 手順説明パネルのメッセージデータクラス
    /// </summary>
    public class StepMsgData
    {
        //-----------------------------
        // 各ステップの表示タイトル
        //-----------------------------
        //ステップ1
        private static readonly string TitleStep1 = "1";
        //ステップ2
        private static readonly string TitleStep2 = "2";
        //ステップ3
        private static readonly string TitleStep3 = "3";
        //ステップ4
        private static readonly string TitleStep4 = "4";
        //ステップ5
        private static readonly string TitleStep5 = "5";
        //ステップ6
        private static readonly string TitleStep6 = "6";
        //ステップのタイトルなし
        private static readonly string TitleStep7 = "";


        //-------------------
        // プロパティ定義
        //-------------------
        /// <summary>
        /// 最善リンク動作ステータス
        /// </summary>
        private BestshotActionStatusEnum BestShotActionStatus { get; set; }

        /// <summary>
        /// 最善画像の存在有無フラグ
        /// </summary>
        private bool IsExistBestShot { get; set; }

        /// <summary>
        /// 登録件数を追加する要求フラグ
        /// </summary>
        private bool IsFaceAdded { get; set; }

        /// <summary>
        /// 検出された登録顔画像判定フラグ
        /// </summary>
        private bool IsQualified { get; set; }

        /// <summary>
        /// ステップに表示するタイトル
        /// </summary>
        public string StepTitle { get; set; }

        /// <summary>
        /// ステップに表示するメッセージ
        /// </summary>
        public string StepMsg { get; set; }


        //-------------------
        // コンストラクタ
        //-------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StepMsgData()
        {
            //ステップタイトル、ステップメッセージを初期化する
            StepTitle = string.Empty;
            // The empty instance is what GetStepMsgData returns when no table entry matches, so
            // the panel shows blank text rather than null.
            StepMsg = string.Empty;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bestShotActionStatus">最善リンク動作ステータス</param>
        /// <param name="isExistBestShot">最善画像の存在有無フラグ</param>
        /// <param name="isFaceAdded">登録件数を追加する要求フラグ</param>
        /// <param name="isQualified">検出された登録顔画像判定フラグ</param>
        /// <param name="titleStepNo">ステップに表示するタイトルのステップ番号</param>
        /// <param name="StepMsgId">ステップに表示するメッセージリソースID</param>
        public StepMsgData(BestshotActionStatusEnum bestShotActionStatus, bool isExistBestShot, bool isFaceAdded, bool isQualified
                                , string titleStepNo, int StepMsgId)
        {
            // These four values are used only as match keys by GetStepMsgData and are private, so
            // nothing else reads them.
            BestShotActionStatus = bestShotActionStatus;
            IsExistBestShot = isExistBestShot;
            IsFaceAdded = isFaceAdded;
            IsQualified = isQualified;

            // An empty step number, as in the last table entry, skips the title, leaving StepTitle
            // at its default null instead of the empty string the parameterless constructor sets.
            if (!string.IsNullOrEmpty(titleStepNo))
            {
                //ステップに表示するタイトル（例：「手順１」）を作成する
                StepTitle = string.Format(BestshotMatchingCommonFunc.GetLanguageStr(82419), titleStepNo); //"手順{0}"
            }

            //ステップに表示するメッセージ
            StepMsg = BestshotMatchingCommonFunc.GetLanguageStr(StepMsgId);
        }

        //===============
        // パブリック メソッド
        //===============
        /// <summary>
        /// メッセージ情報取得処理
        /// </summary>
        /// <param name="bestShotActionStatus">最善リンク動作ステータス</param>
        /// <param name="isExistBestShot">最善画像の存在有無フラグ</param>
        /// <param name="isFaceAdded">登録件数を追加する要求フラグ</param>
        /// <param name="isQualified">検出された登録顔画像判定フラグ</param>
        /// <returns>メッセージ情報（メッセージ情報リストにデータがない場合は空のデータ情報を返却する）</returns>
        public static StepMsgData GetStepMsgData(BestshotActionStatusEnum bestShotActionStatus
                                        , bool isExistBestShot
                                        , bool isFaceAdded
                                        , bool isQualified)
        {
            StepMsgData ret;

            // When isQualified is true, only the status and IsQualified are compared, so
            // isExistBestShot and isFaceAdded are ignored; for example a Started query returns the
            // first qualified entry whose status includes Started, which is the TitleStep6 entry.
            if (isQualified)
            {//検出された登録顔画像判定判定フラグがtrueの場合

                //適合する検出された登録顔画像判定判定フラグがtrueの場合はメッセージ情報を取得する
                ret = StepMsgList.Find(msg => msg.BestShotActionStatus.HasFlag(bestShotActionStatus)
                                            && msg.IsQualified);
            }
            else
            {
                //適合する条件でメッセージ情報を取得する
                ret = StepMsgList.Find(msg => msg.BestShotActionStatus.HasFlag(bestShotActionStatus)
                                            && msg.IsExistBestShot == isExistBestShot
                                            && msg.IsFaceAdded == isFaceAdded
                                            && !msg.IsQualified);
            }

            //メッセージ情報がない場合
            if(ret == null)
            {
                // A fresh instance is returned here, while matched results are the shared table
                // entries themselves, so setting StepTitle or StepMsg on a matched result changes
                // it for every later caller.
                ret = new StepMsgData();
            }

            // List.Find returns the first match in declaration order, so reordering the table
            // entries can change which message appears when more than one entry fits.
            return ret;
        }

        //==================
        // クラスフィールド定義
        //==================
        private static List<StepMsgData> StepMsgList = new List<StepMsgData>()
        {
            //待機中、一時停止中、Step1
                new StepMsgData( BestshotActionStatusEnum.Waiting|BestshotActionStatusEnum.Paused //ステータス
                                , false, false, false //最善画像の存在有無フラグ、登録件数を追加する要求フラグ、検出された登録顔画像判定フラグ
                                , TitleStep1 // ステップのタイトル
                                , 82420) // ステップのメッセージ　
            //最善画像抽出中、Step2
                ,new StepMsgData( BestshotActionStatusEnum.Started //ステータス
                                , false, false, false //最善画像の存在有無フラグ、登録件数を追加する要求フラグ、検出された登録顔画像判定フラグ
                                , TitleStep2 // ステップのタイトル
                                , 82421) // ステップのメッセージ 
            //最善画像抽出中、最善画像の存在有無＝存在する, Step2
                ,new StepMsgData( BestshotActionStatusEnum.Started //ステータス
                                , true, false, false //最善画像の存在有無フラグ、登録件数を追加する要求フラグ、検出された登録顔画像判定フラグ
                                , TitleStep2 // ステップのタイトル
                                , 82421) // ステップのメッセージ 
            //一時停止中、最善画像の存在有無＝存在する, Step3
                ,new StepMsgData( BestshotActionStatusEnum.Paused //ステータス
                                , true, false, false //最善画像の存在有無フラグ、登録件数を追加する要求フラグ、検出された登録顔画像判定フラグ
                                , TitleStep3 // ステップのタイトル     
                                , 82422) // ステップのメッセージ               
            //待機中、一時停止中、最善画像の存在有無＝存在する,登録件数を追加する要求＝あり Step4
                ,new StepMsgData( BestshotActionStatusEnum.Waiting|BestshotActionStatusEnum.Paused //ステータス
                                , true, true, false //最善画像の存在有無フラグ、登録件数を追加する要求フラグ、検出された登録顔画像判定フラグ
                                , TitleStep4 // ステップのタイトル     
                                , 82423) // ステップのメッセージ   
            //待機中、一時停止中、最善画像の存在有無＝存在しない,登録件数を追加する要求＝あり Step4
                ,new StepMsgData( BestshotActionStatusEnum.Waiting|BestshotActionStatusEnum.Paused //ステータス
                                , false, true, false //最善画像の存在有無フラグ、登録件数を追加する要求フラグ、検出された登録顔画像判定フラグ   
                                , TitleStep4 // ステップのタイトル
                                , 82423) // ステップのメッセージ 

            //最善画像抽出中、最善画像の存在有無＝存在する,登録件数を追加する要求＝あり, Step5
                ,new StepMsgData( BestshotActionStatusEnum.Started //ステータス
                                , true, true, false //最善画像の存在有無フラグ、登録件数を追加する要求フラグ、検出された登録顔画像判定フラグ  
                                , TitleStep5 // ステップのタイトル
                                , 82424) // ステップのメッセージ 
            //最善画像抽出中、最善画像の存在有無＝存在しない,登録件数を追加する要求＝あり, Step5
                ,new StepMsgData( BestshotActionStatusEnum.Started //ステータス
                                , false, true, false //最善画像の存在有無フラグ、登録件数を追加する要求フラグ、検出された登録顔画像判定フラグ
                                , TitleStep5 // ステップのタイトル
                                , 82424) // ステップのメッセージ 


            //最善画像抽出中、最善画像の存在有無＝存在する,登録件数を追加する要求＝あり,検出された登録顔画像判定フラグ＝交替, Step6
                ,new StepMsgData( BestshotActionStatusEnum.Started //ステータス
                                , true, true, true //最善画像の存在有無フラグ、登録件数を追加する要求フラグ、検出された登録顔画像判定フラグ
                                , TitleStep6 // ステップのタイトル
                                , 82425) // ステップのメッセージ 
            //一時停止中、最善画像の存在有無＝存在する,登録件数を追加する要求＝あり,検出された登録顔画像判定フラグ＝交替, Step7
                ,new StepMsgData( BestshotActionStatusEnum.Paused //ステータス
                                , true, true, true //最善画像の存在有無フラグ、登録件数を追加する要求フラグ、検出された登録顔画像判定フラグ
                                , TitleStep7 // ステップのタイトルなし
                                , 82426) // ステップのメッセージ 
        };

    }
}
