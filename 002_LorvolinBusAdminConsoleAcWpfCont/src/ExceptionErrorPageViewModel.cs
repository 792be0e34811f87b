/*
 * Backs the exception error page with a caption model plus the message and stack trace of one
 * exception, exposed through notifying properties. Construction creates the caption model, fills
 * it and sets a 600 by 500 base size. SetErrorContent later copies an exception into ErrContent
 * and StackTrace. The item-data exchange with a parent view is stubbed: nothing is taken in and an
 * empty list is given out.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// ErrorPageViewのViewModelクラス</summary>
    public class ExceptionErrorPageViewModel : ViewModelBase
    {
        #region Constructors

        public ExceptionErrorPageViewModel()
            : base()
        {
            // Must come before SetWord, which calls WordModel.SetWord and would otherwise
            // dereference null.
            if (true)
                this.WordModel = new WordModel_ExceptionErrorPageVieww();

            this.SetWord();
            this.SetViewWidth(VIEWWIDTHBASE);
            this.SetViewHeight(VIEWHEIGHTBASE);
        }

        #endregion

        #region Constants

        /// <summary>
        /// 画面サイズ（基準）
        /// </summary>
        private const int VIEWWIDTHBASE = 600;
        private const int VIEWHEIGHTBASE = 500;

        #endregion


        #region Properties

        /// <summary>
        /// 画面表示項目名称モデル
        /// </summary>
        private WordModel_ExceptionErrorPageVieww _wordModel;

        /// <summary>
        /// エラーメッセージ
        /// </summary>
        private string _errContent;

        public WordModel_ExceptionErrorPageVieww WordModel
        {
            get { return _wordModel; }
            // Raises no change notification; SetWord raises one for WordModel after the captions
            // are refilled.
            set { _wordModel = value; }
        }

        public string ErrContent
        {
            get { return _errContent; }
            set
            {
                _errContent = value;
                RaisePropertyChanged("ErrContent");
            }
        }

        /// <summary>
        /// スタックトレース
        /// </summary>
        private string _stackTrace;

        public string StackTrace
        {
            get { return _stackTrace; }
            set
            {
                _stackTrace = value;
                RaisePropertyChanged("StackTrace");
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Wordファイルの内容を設定する</summary>
        public override void SetWord()
        {
            if (true)
                WordModel.SetWord();
            // WordModel's own properties do not notify. Raising a change for WordModel is what
            // makes bindings on paths such as WordModel.ErrMes re-read the new captions.
            if (true)
                base.RaisePropertyChanged("WordModel");
        }

        /// <summary>
        /// View項目データを設定する</summary>
        /// <param name="itemDataList"></param>
        public override void SetItemData(List<ViewItemData> itemDataList)
        {
            // 当viewでは指定データの親viewから本Viewにアレンジを受けないので処理はせず。
        }

        /// <summary>
        /// View項目データを取得する</summary>
        /// <returns>
        /// ViewItemDataリスト</returns>
        public override List<ViewItemData> GetItemData()
        {
            // A new empty list on each call, never null.
            return new List<ViewItemData>();
        }

        public void SetErrorContent(System.Exception e)
        {
            // e must not be null. For an exception that was never thrown, StackTrace is null,
            // which leaves the stack trace box empty.
            this.ErrContent = e.Message;
            this.StackTrace = e.StackTrace;
        }

        #endregion
    }
}
