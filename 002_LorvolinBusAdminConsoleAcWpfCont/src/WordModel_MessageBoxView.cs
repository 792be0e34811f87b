/*
 * Holds the message box texts: SetWord fetches the OK, Cancel, Yes and No words and the check-box
 * caption from the shared wording dictionary. It also holds the four button captions that
 * MessageBoxViewModel fills from those words. It raises no change notifications.
 */
namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// MessageBoxViewのワード情報を保持したモデルです。
    /// </summary>
    public class WordModel_MessageBoxView
    {
        #region プロパティ定義
        /// <summary>
        /// 「OK」ボタンのワード
        /// </summary>
        public string OK { get; set; }

        /// <summary>
        /// 「キャンセル」ボタンのワード
        /// </summary>
        public string Cancel { get; set; }
        /// <summary>
        /// 「はい」ボタンのワード
        /// </summary>
        public string Yes { get; set; }
        /// <summary>
        /// 「いいえ」ボタンのワード
        /// </summary>
        public string No { get; set; }
        /// <summary>
        /// 「次画面を表示しない」チェックボックスのワード
        /// </summary>
        public string ChkNextView { get; set; }

        /// <summary>
        /// These captions are what the buttons display; SetWord resets them and ChangeDispButton
        /// overwrites them per mode.
        /// </summary>
        public string SingleBtn { get; set; }
        public string MultiBtn1 { get; set; }
        public string MultiBtn2 { get; set; }
        public string MultiBtn3 { get; set; }
        #endregion

        /// <summary>
        /// ワード情報を取得します。
        /// </summary>
        public void SetWord()
        {
            //言語辞書から単語取得
            this.OK = AcCommon.SharedInstance.Wording.GetWord(11140001);
            this.Cancel = AcCommon.SharedInstance.Wording.GetWord(11140002); 
            this.Yes = AcCommon.SharedInstance.Wording.GetWord(11140017); 
            this.No = AcCommon.SharedInstance.Wording.GetWord(11140018) ;
            this.ChkNextView = AcCommon.SharedInstance.Wording.GetWord(13040011); 

            // SingleBtn falls back to the OK word and the multi captions to empty, so calling
            // SetWord again discards any captions chosen for a button mode.
            this.SingleBtn = this.OK;
            this.MultiBtn1 = string.Empty;
            this.MultiBtn2 = string.Empty;
            this.MultiBtn3 = string.Empty;

        }
    }
}
