/*
 * Plain caption holder for the exception error page. SetWord fills ErrMes and ErrContent from word
 * IDs, while StackTrace is not assigned here. No property raises change events.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// ExceptionErrorPageViewのWordモデル
    /// </summary>
    public class WordModel_ExceptionErrorPageVieww
    {
        public string ErrMes { get; set; }
        public string ErrContent { get; set; }
        public string StackTrace { get; set; }

        /// <summary>
        /// Wordファイルの内容を設定する</summary>
        public void SetWord()
        {
            ErrMes = SharedInstance.Wording.GetWord(11150034);
            ErrContent = SharedInstance.Wording.GetWord(11150035);
        }
    }
}
