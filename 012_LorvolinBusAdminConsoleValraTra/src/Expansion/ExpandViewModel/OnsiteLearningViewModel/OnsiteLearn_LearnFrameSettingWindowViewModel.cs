/*
 * Lets the user draw category-coloured rectangles on one image at a time from ImageList, page
 * through the images, and save each image's rectangles to the device. OnsiteLearnLoadedProcess
 * binds the window and calls ShowImageProcess. ShowImageProcess picks the current entry through
 * DataIsExistByIndex, scales its image and puts a fresh OnsiteImageGrid into DrawGrid. When that
 * grid raises its loaded event, the drawing helper it hands back receives the entry's stored
 * rectangles and the active category colour. Paging, exiting and confirmed closing all pass
 * through SendPointProcess, which serialises the rectangles into a "fig" string, posts it to
 * adam.cgi, updates the entry's status and raises DrawGraphicsOverEvent. ImageListIndex, IsUp,
 * IsEdit, IsExit and IsClosing are shared by these paths and decide which image is shown and
 * whether closing asks to save.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Enum;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Draw;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Enum;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView.OnsiteLearningView;
using Bitmap = System.Drawing.Bitmap;
using Point = System.Windows.Point;
using AiStatusChangeImageRatioT = global::ValraTra.Enums.AiStatusChangeImageRatioT;
using static ValraTra.Enums.AiStatusChangeImageRatioT;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel.OnsiteLearningViewModel
{
	/// <summary>
	/// View model of the frame-setting window; extends the shared onsite-learning base and is
	/// driven by the window's Loaded and Closing commands plus the paging, category and drawing
	/// commands created in InitCommandByPage.
	/// </summary>
	public class OnsiteLearn_LearnFrameSettingWindowViewModel : AI_OnsiteLearnBaseViewModel
	{
        /// <summary>
        /// Assigned in OnsiteLearnLoadedProcess from the loaded event argument. Every method that
        /// touches DrawGrid, shows a dialog or closes the window dereferences it, so none of them
        /// may run before the window has loaded.
        /// </summary>
        public OnsiteLearn_LearnFrameSettingWindow m_OnsiteLearn_LearnFrameSettingWindow { get; set; }

        /// <summary>
        /// The images that can be paged through. An entry counts as displayable only when
        /// IsShowDetector is false and both its drawing helper and its image source are set. No
        /// change notification is raised, so the UI does not rebind when this list is replaced.
        /// </summary>
        private List<OnsiteImageListControlData> imageList;
        public List<OnsiteImageListControlData> ImageList 
        {
            get{return imageList;}
            set
            {
                imageList = value;
            }
        }

        /// <summary>
        /// Matched against each entry's Index property rather than used as a list position. The
        /// paging loops still bound it by 0 and ImageList.Count - 1.
        /// </summary>
        private int imageListIndex;
        public int ImageListIndex
        {
            get { return imageListIndex; }
            set
            {
                imageListIndex = value;
            }
        }

        /// <summary>
        /// Replaced by a new instance on every ShowImageProcess call that finds data. Commands act
        /// on whichever instance is current.
        /// </summary>
        private OnsiteImageGrid m_OnsiteImageGrid { get; set; }

        /// <summary>
        /// Owner used only to centre this window when it first loads.
        /// </summary>
        public Window ParentWindow { get; set; }

        /// <summary>
        /// ShowImageProcess writes the backing field directly, so that path raises no change
        /// notification. The entry is also the sender passed to DeleteAllDetEvent.
        /// </summary>
        OnsiteImageListControlData inputData;
        public OnsiteImageListControlData InputData
        {
            get { return inputData; }
            set
            {
                inputData = value;
                OnPropertyChanged("InputData");
            }
        }

        bool isSelected;
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                isSelected = value;
            }
        }

        /// <summary>
        /// The setter keeps IsSelected consistent: NOTHING clears it and any real area sets it. The
        /// selected-event handler and the clear command depend on that.
        /// </summary>
        DetectorDrawAreaEnum selectedAreaId;
        public DetectorDrawAreaEnum SelectedAreaId
        {
            get { return selectedAreaId; }
            set
            {
                selectedAreaId = value;
                if (value == DetectorDrawAreaEnum.NOTHING)
                {
                    IsSelected = false;
                }
                else
                {
                    IsSelected = true;
                }
            }
        }

        /// <summary>
        /// Becomes true when a rectangle is finished, all rectangles are cleared or a selected
        /// rectangle is recoloured. ShowImageProcess resets it for each image, and the Closing
        /// handler only asks to save while it is true.
        /// </summary>
        private bool IsEdit { get; set; }

        /// <summary>
        /// True only when at least one category flag is enabled. It becomes the image grid's
        /// IsEnabled, so with no categories the user cannot draw.
        /// </summary>
        private bool DrawIsEnabled { get; set; }

        public OnsiteImageListControlData DeleteObj { get; private set; }

        /// <summary>
        /// This and the following text properties are localized labels filled once by
        /// InitLanguageByPage. Each setter raises change notification on every assignment.
        /// </summary>
        string backwardStr;
        public string BackwardStr
        {
            get { return backwardStr; }
            set
            {
                backwardStr = value;
                OnPropertyChanged("BackwardStr");
            }
        }

        string forwardStr;
        public string ForwardStr
        {
            get { return forwardStr; }
            set
            {
                forwardStr = value;
                OnPropertyChanged("ForwardStr");
            }
        }

        private bool forwardIsEnabled { get; set; }
        public bool ForwardIsEnabled
        {
            get { return forwardIsEnabled; }
            set
            {
                forwardIsEnabled = value;
                OnPropertyChanged("ForwardIsEnabled");
            }
        }

        private bool backwardIsEnabled { get; set; }
        public bool BackwardIsEnabled
        {
            get { return backwardIsEnabled; }
            set
            {
                backwardIsEnabled = value;
                OnPropertyChanged("BackwardIsEnabled");
            }
        }

        string pageInfoStr;
        public string PageInfoStr
        {
            get { return pageInfoStr; }
            set
            {
                pageInfoStr = value;
                OnPropertyChanged("PageInfoStr");
            }
        }

        string modeStr;
        public string ModeStr
        {
            get { return modeStr; }
            set
            {
                modeStr = value;
                OnPropertyChanged("ModeStr");
            }
        }

        string modelTipStr;
        public string ModelTipStr
        {
            get { return modelTipStr; }
            set
            {
                modelTipStr = value;
                OnPropertyChanged("ModelTipStr");
            }
        }

        string frameAddStr;
        public string FrameAddStr
        {
            get { return frameAddStr; }
            set
            {
                frameAddStr = value;
                OnPropertyChanged("FrameAddStr");
            }
        }

        string frameEditStr;
        public string FrameEditStr
        {
            get { return frameEditStr; }
            set
            {
                frameEditStr = value;
                OnPropertyChanged("FrameEditStr");
            }
        }

        string detObjectStr;
        public string DetObjectStr
        {
            get { return detObjectStr; }
            set
            {
                detObjectStr = value;
                OnPropertyChanged("DetObjectStr");
            }
        }

        string detObjectTipStr;
        public string DetObjectTipStr
        {
            get { return detObjectTipStr; }
            set
            {
                detObjectTipStr = value;
                OnPropertyChanged("DetObjectTipStr");
            }
        }

        string imageTitle;
        public string ImageTitle
        {
            get { return imageTitle; }
            set
            {
                imageTitle = value;
                OnPropertyChanged("ImageTitle");
            }
        }

        string hintStr;
        public string HintStr
        {
            get { return hintStr; }
            set
            {
                hintStr = value;
                OnPropertyChanged("HintStr");
            }
        }

        string deleteAllGraphicsStr;
        public string DeleteAllGraphicsStr
        {
            get { return deleteAllGraphicsStr; }
            set
            {
                deleteAllGraphicsStr = value;
                OnPropertyChanged("DeleteAllGraphicsStr");
            }
        }

        string closeStr;
        public string CloseStr
        {
            get { return closeStr; }
            set
            {
                closeStr = value;
                OnPropertyChanged("CloseStr");
            }
        }

        string hintInfo1Str;
        public string HintInfo1Str
        {
            get { return hintInfo1Str; }
            set
            {
                hintInfo1Str = value;
                OnPropertyChanged("HintInfo1Str");
            }
        }

        string hintInfo2Str;
        public string HintInfo2Str
        {
            get { return hintInfo2Str; }
            set
            {
                hintInfo2Str = value;
                OnPropertyChanged("HintInfo2Str");
            }
        }

        string hintInfo3Str;
        public string HintInfo3Str
        {
            get { return hintInfo3Str; }
            set
            {
                hintInfo3Str = value;
                OnPropertyChanged("HintInfo3Str");
            }
        }

        string hintInfo4Str;
        public string HintInfo4Str
        {
            get { return hintInfo4Str; }
            set
            {
                hintInfo4Str = value;
                OnPropertyChanged("HintInfo4Str");
            }
        }

        string hintInfo5Str;
        public string HintInfo5Str
        {
            get { return hintInfo5Str; }
            set
            {
                hintInfo5Str = value;
                OnPropertyChanged("HintInfo5Str");
            }
        }

        string hintInfo6Str;
        public string HintInfo6Str
        {
            get { return hintInfo6Str; }
            set
            {
                hintInfo6Str = value;
                OnPropertyChanged("HintInfo6Str");
            }
        }

        /// <summary>
        /// The setter raises change notification even when the value is unchanged. The loaded
        /// process still sets -1 before 0.
        /// </summary>
        int detControlIndex;
        public int DetControlIndex
        {
            get { return detControlIndex; }
            set
            {
                detControlIndex = value;
                OnPropertyChanged("DetControlIndex");
            }
        }

        bool frameAddIsChecked;
        public bool FrameAddIsChecked
        {
            get { return frameAddIsChecked; }
            set
            {
                frameAddIsChecked = value;
                OnPropertyChanged("FrameAddIsChecked");
            }
        }

        bool frameEditIsChecked;
        public bool FrameEditIsChecked
        {
            get { return frameEditIsChecked; }
            set
            {
                frameEditIsChecked = value;
                OnPropertyChanged("FrameEditIsChecked");
            }
        }

        /// <summary>
        /// CategoryVisibility1 to 5 show a category option only when the matching Stat flag is
        /// enabled for the current learning model. Several methods treat Visible as meaning "this
        /// category exists".
        /// </summary>
        Visibility categoryVisibility1;

        public Visibility CategoryVisibility1
        {
            get { return categoryVisibility1; }
            set
            {
                categoryVisibility1 = value;
                OnPropertyChanged("CategoryVisibility1");
            }
        }

        Visibility categoryVisibility2;

        public Visibility CategoryVisibility2
        {
            get { return categoryVisibility2; }
            set
            {
                categoryVisibility2 = value;
                OnPropertyChanged("CategoryVisibility2");
            }
        }

        Visibility categoryVisibility3;

        public Visibility CategoryVisibility3
        {
            get { return categoryVisibility3; }
            set
            {
                categoryVisibility3 = value;
                OnPropertyChanged("CategoryVisibility3");
            }
        }

        Visibility categoryVisibility4;

        public Visibility CategoryVisibility4
        {
            get { return categoryVisibility4; }
            set
            {
                categoryVisibility4 = value;
                OnPropertyChanged("CategoryVisibility4");
            }
        }

        Visibility categoryVisibility5;

        public Visibility CategoryVisibility5
        {
            get { return categoryVisibility5; }
            set
            {
                categoryVisibility5 = value;
                OnPropertyChanged("CategoryVisibility5");
            }
        }
        /// <summary>
        /// Label visibilities start as Visible, the default value of the enum. InitCategoryData
        /// collapses only the label of a category that is the sole visible one.
        /// </summary>
        Visibility label1StatVisibility;

        public Visibility Label1StatVisibility
        {
            get { return label1StatVisibility; }
            set
            {
                label1StatVisibility = value;
                OnPropertyChanged("Label1StatVisibility");
            }
        }

        Visibility label2StatVisibility;

        public Visibility Label2StatVisibility
        {
            get { return label2StatVisibility; }
            set
            {
                label2StatVisibility = value;
                OnPropertyChanged("Label2StatVisibility");
            }
        }

        Visibility label3StatVisibility;

        public Visibility Label3StatVisibility
        {
            get { return label3StatVisibility; }
            set
            {
                label3StatVisibility = value;
                OnPropertyChanged("Label3StatVisibility");
            }
        }

        Visibility label4StatVisibility;

        public Visibility Label4StatVisibility
        {
            get { return label4StatVisibility; }
            set
            {
                label4StatVisibility = value;
                OnPropertyChanged("Label4StatVisibility");
            }
        }

        Visibility label5StatVisibility;

        public Visibility Label5StatVisibility
        {
            get { return label5StatVisibility; }
            set
            {
                label5StatVisibility = value;
                OnPropertyChanged("Label5StatVisibility");
            }
        }

        /// <summary>
        /// Category1IsCheck to Category5IsCheck behave like radio buttons. Setting one to true
        /// clears the other four and records its colour in m_selectedCategory. Setting one to false
        /// only clears that flag and leaves the recorded colour unchanged. The nested false
        /// assignments do not cascade because their setters only act on true.
        /// </summary>
        bool category1IsCheck;

        public bool Category1IsCheck
        {
            get { return category1IsCheck; }
            set
            {
                category1IsCheck = value;
                if (value)
                {
                    Category2IsCheck = false;
                    Category3IsCheck = false;
                    Category4IsCheck = false;
                    Category5IsCheck = false;

                    m_selectedCategory = CategoryEnum.White;
                }
                OnPropertyChanged("Category1IsCheck");
            }
        }

        bool category2IsCheck;

        public bool Category2IsCheck
        {
            get { return category2IsCheck; }
            set
            {
                category2IsCheck = value;
                if (value)
                {
                    Category1IsCheck = false;
                    Category3IsCheck = false;
                    Category4IsCheck = false;
                    Category5IsCheck = false;

                    m_selectedCategory = CategoryEnum.Blue;
                }
                OnPropertyChanged("Category2IsCheck");
            }
        }

        bool category3IsCheck;

        public bool Category3IsCheck
        {
            get { return category3IsCheck; }
            set
            {
                category3IsCheck = value;
                if (value)
                {
                    Category1IsCheck = false;
                    Category2IsCheck = false;
                    Category4IsCheck = false;
                    Category5IsCheck = false;

                    m_selectedCategory = CategoryEnum.Green;
                }
                OnPropertyChanged("Category3IsCheck");
            }
        }

        bool category4IsCheck;

        public bool Category4IsCheck
        {
            get { return category4IsCheck; }
            set
            {
                category4IsCheck = value;
                if(value)
                {
                    Category1IsCheck = false;
                    Category2IsCheck = false;
                    Category3IsCheck = false;
                    Category5IsCheck = false;

                    m_selectedCategory = CategoryEnum.Orange;
                }
                OnPropertyChanged("Category4IsCheck");
            }
        }

        bool category5IsCheck;

        public bool Category5IsCheck
        {
            get { return category5IsCheck; }
            set
            {
                category5IsCheck = value;
                if (value)
                {
                    Category1IsCheck = false;
                    Category2IsCheck = false;
                    Category3IsCheck = false;
                    Category4IsCheck = false;

                    m_selectedCategory = CategoryEnum.Yellow;
                }
                OnPropertyChanged("Category5IsCheck");
            }
        }

        /// <summary>
        /// Null until a category has been checked. Afterwards it is the last checked colour, which
        /// the grid-loaded handler turns back into SelectedDetObjIndex 1 to 5, so the chosen
        /// category carries over from image to image.
        /// </summary>
        CategoryEnum? m_selectedCategory { get; set; }

        /// <summary>
        /// Set by the caller. SetButtonEnabled compares it with "FirstPage", "LastPage" and
        /// "OnlyOne" to decide whether a list boundary is a hard end or should ask the host for
        /// more images.
        /// </summary>
        public string IsLastOrFirst { get; set; }

        /// <summary>
        /// Always one of the two MemoStyle entries. ShowMemo tells the hint panel's open and closed
        /// states apart by comparing against MemoStyle[0] by reference.
        /// </summary>
        Style memoExpendStyle;
        public Style MemoExpendStyle
        {
            get { return memoExpendStyle; }
            set
            {
                memoExpendStyle = value;
                OnPropertyChanged("MemoExpendStyle");
            }
        }

        /// <summary>
        /// Every assignment toggles the hint panel through ShowMemo, whatever the value, so setting
        /// the same value twice opens and then closes it.
        /// </summary>
        bool memoExpendStyleIsChecked;
        public bool MemoExpendStyleIsChecked
        {
            get { return memoExpendStyleIsChecked; }
            set
            {
                memoExpendStyleIsChecked = value;
                ShowMemo();
                OnPropertyChanged("MemoExpendStyleIsChecked");
            }
        }

        /// <summary>
        /// While true, CloseProcess and the Closing handler return at once. The Closing handler
        /// sets it just before letting the window close, and ShowImageProcess clears it.
        /// </summary>
        private bool IsClosing { get; set; }
        /// <summary>
        /// Index 0 to 4 holds the colours of categories 1 to 5. The category commands pass 0 to 4,
        /// and the grid-loaded handler reads it to pick the drawing colour.
        /// </summary>
        CategoryEnum[] CategoryValues = new CategoryEnum[5] { CategoryEnum.White, CategoryEnum.Blue, CategoryEnum.Green, CategoryEnum.Orange, CategoryEnum.Yellow };

        public DelegateCommand ForwardCommand { get; set; }
        public DelegateCommand BackwardCommand { get; set; }

        public DelegateCommand DrawGraphicsCommand { get; set; }
        public DelegateCommand SelectDrawGraphicsCommand { get; set; }
        public DelegateCommand DetectionAreaClearCommand { get; set; }

        public DelegateCommand ClosingEventCommand { get; set; }

        public DelegateCommand ExitCommand { get; set; }

        ImageSource hintImageSource1;
        public ImageSource HintImageSource1
        {
            get { return hintImageSource1; }
            set
            {
                hintImageSource1 = value;
                OnPropertyChanged("HintImageSource1");
            }
        }

        ImageSource hintImageSource2;
        public ImageSource HintImageSource2
        {
            get { return hintImageSource2; }
            set
            {
                hintImageSource2 = value;
                OnPropertyChanged("HintImageSource2");
            }
        }

        ImageSource hintImageSource3;
        public ImageSource HintImageSource3
        {
            get { return hintImageSource3; }
            set
            {
                hintImageSource3 = value;
                OnPropertyChanged("HintImageSource3");
            }
        }

        /// <summary>
        /// Read from application resources when the instance is created. Index 0 is the
        /// collapsed-panel style and index 1 the expanded one.
        /// </summary>
        private Style[] MemoStyle = new Style[2] {
            (Style)Application.Current.Resources["AiOnsiteExpendCloseRadioButtonStyle"],
            (Style)Application.Current.Resources["AiOnsiteExpendOpenRadioButtonStyle"]
        };

        Visibility hintGridVisibility;

        public Visibility HintGridVisibility
        {
            get { return hintGridVisibility; }
            set
            {
                hintGridVisibility = value;
                OnPropertyChanged("HintGridVisibility");
            }
        }
        /// <summary>
        /// The helper of the currently displayed canvas, received as the sender of the grid loaded
        /// event. It is replaced on every image change.
        /// </summary>
        private DrawGraphicsExtOnsiteHelper m_DrawGraphicsExtOnsiteHelper { get; set; }

        public bool IsAiGraphics { get; set; }

        /// <summary>
        /// The direction of the last paging move, true for forward. ShowImageProcess uses it to
        /// keep moving the same way when the current entry is not displayable, and SetButtonEnabled
        /// uses it to choose which page request to raise.
        /// </summary>
        private bool IsUp { get; set; }
        /// <summary>
        /// When true, the Closing handler lets the window close without asking about unsaved edits.
        /// </summary>
        private bool IsExit { get; set; }

        /// <summary>
        /// Snapshot of the DrawGraphicsOverEvent subscribers taken before a save starts.
        /// SendPointProcess invokes the snapshot in preference to the live event and then clears
        /// it.
        /// </summary>
        private EventHandler<EventArgs> DrawGraphicsOverEventCopy { get; set; }
        public event EventHandler<EventArgs> DrawGraphicsOverEvent;

        /// <summary>
        /// Raised with the string "PreviousPage" or "NextPage" as sender when the buttons reach the
        /// edge of the loaded list but the caller has not marked that edge as first or last.
        /// </summary>
        public event EventHandler<EventArgs> PingingEvent;
        /// <summary>
        /// Re-entry guard for SetButtonEnabled. While it is set, a nested call returns true without
        /// touching the buttons or raising PingingEvent again.
        /// </summary>
        private bool PingingEventProcess { get; set; }
        /// <summary>
        /// Raised with the current entry when every rectangle is cleared, and by SendPointProcess
        /// when there is nothing to send. In the second case it is invoked from the Task.Run
        /// delegate, off the UI thread.
        /// </summary>
        public event EventHandler<EventArgs> DeleteAllDetEvent;

        /// <summary>
        /// Only fills the localized text at construction. Category data, commands and the window
        /// binding come later through the base class hooks and the Loaded command.
        /// </summary>
        public OnsiteLearn_LearnFrameSettingWindowViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
            : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            InitLanguageByPage();
        }

        /// <summary>
        /// Connects the window's commands. Loaded is routed to OnsiteLearnLoadedProcess, and
        /// category commands 1 to 5 become SetCategoryStatus with indexes 0 to 4.
        /// </summary>
        public override void InitCommandByPage()
        {
            base.LoadedEventCommand = new DelegateCommand(OnsiteLearnLoadedProcess);
            ClosingEventCommand = new DelegateCommand(ClosingEventCommandProcess);

            ExitCommand = new DelegateCommand(ExitCommandProcess);

            ForwardCommand = new DelegateCommand(ForwardCommandProcess);
            BackwardCommand = new DelegateCommand(BackwardCommandProcess);

            Category1CheckCommand = new DelegateCommand(Category1CheckCommandProcess);
            Category2CheckCommand = new DelegateCommand(Category2CheckCommandProcess);
            Category3CheckCommand = new DelegateCommand(Category3CheckCommandProcess);
            Category4CheckCommand = new DelegateCommand(Category4CheckCommandProcess);
            Category5CheckCommand = new DelegateCommand(Category5CheckCommandProcess);

            DrawGraphicsCommand = new DelegateCommand(DrawGraphicsCommandProcess);
            SelectDrawGraphicsCommand = new DelegateCommand(SelectDrawGraphicsCommandProcess);
            DetectionAreaClearCommand = new DelegateCommand(DetectionAreaClearCommandProcess);
        }

        /// <summary>
        /// The numbers are resource identifiers resolved by CommonFunc.GetLanguageStr. The base
        /// call comes first so this page's values overwrite any shared ones.
        /// </summary>
        public override void InitLanguageByPage()
        {
            base.InitLanguageByPage();
            Title = CommonFunc.GetLanguageStr(87055);

            BackwardStr = CommonFunc.GetLanguageStr(87065);
            ForwardStr = CommonFunc.GetLanguageStr(87066);

            PageInfoStr = CommonFunc.GetLanguageStr(87070);

            ModeStr = CommonFunc.GetLanguageStr(87346);
            ModelTipStr = CommonFunc.GetLanguageStr(87355);
            FrameAddStr = CommonFunc.GetLanguageStr(87347);
            FrameEditStr = CommonFunc.GetLanguageStr(87348);
            DetObjectStr = CommonFunc.GetLanguageStr(87114);
            DetObjectTipStr = CommonFunc.GetLanguageStr(87115);
            HintStr = CommonFunc.GetLanguageStr(87354);
            DeleteAllGraphicsStr = CommonFunc.GetLanguageStr(87349);
            CloseStr = CommonFunc.GetLanguageStr(87399);

            HintInfo1Str = CommonFunc.GetLanguageStr(87356);
            HintInfo2Str = CommonFunc.GetLanguageStr(87357);
            HintInfo3Str = CommonFunc.GetLanguageStr(87358);
            HintInfo4Str = CommonFunc.GetLanguageStr(87359);
            HintInfo5Str = CommonFunc.GetLanguageStr(87360);
            HintInfo6Str = CommonFunc.GetLanguageStr(87361);
        }

        public override void UnLoadedProcessByPageBefore(object obj)
        {
            
        }

        public override void UnLoadedProcessByPage(object obj)
        {
            
        }

        public override bool IsInitEnlargeInfoByCameraData()
        {
            return false;
        }

        /// <summary>
        /// After the base loads camera data, this builds the category options and starts with the
        /// hint panel expanded. It therefore has to run before the first ShowImageProcess, whose
        /// width calculation adds 500 while the hint panel is visible.
        /// </summary>
        public override void InitInfoByCameraData()
        {
            base.InitInfoByCameraData();
            InitCategoryData();
            MemoExpendStyle = MemoStyle[1];
            HintGridVisibility = Visibility.Visible;
        }

        /// <summary>
        /// Redisplays the current image without running the loaded setup again. It snapshots the
        /// event subscribers first so that a later save reports to the handlers present now.
        /// </summary>
        public void Reshow()
        {
            DrawGraphicsOverEventCopy = this.DrawGraphicsOverEvent;

            DetControlIndex = 0;

            ShowImageProcess();
        }

        /// <summary>
        /// Collapses the hint panel and sets IsExit before calling Close. The Closing handler then
        /// sees IsExit and lets the window close without the save prompt.
        /// </summary>
        public void CloseProcess()
        {
            if (IsClosing) return;

            MemoExpendStyle = MemoStyle[0];
            HintGridVisibility = Visibility.Collapsed;

            IsExit = true;
            m_OnsiteLearn_LearnFrameSettingWindow.Close();
        }

        #region process

        /// <summary>
        /// Toggles the hint panel and widens or narrows the window by 500 to match. For example, a
        /// ViewWidth of 850 with the panel collapsed becomes 1350 when it opens and returns to 850
        /// when it closes.
        /// </summary>
        private void ShowMemo() 
        {
            double moveWitdh = 500;

            if (MemoExpendStyle == MemoStyle[0])
            {
                HintGridVisibility = Visibility.Visible;
                ViewWidth += moveWitdh;
                MemoExpendStyle = MemoStyle[1];
            }
            else
            {
                HintGridVisibility = Visibility.Collapsed;
                ViewWidth -= moveWitdh;
                MemoExpendStyle = MemoStyle[0];
            }
        }

        /// <summary>
        /// Reads the Stat1 to Stat5 flags of the current learning model from m_CgiAll, shows each
        /// enabled category and checks the first one. For example, with Stat2 and Stat4 enabled,
        /// categories 2 and 4 are shown, category 2 is checked and drawing is enabled. Category
        /// names come from Name1 to Name5.
        /// </summary>
        private void InitCategoryData()
        {
            CategoryVisibility1 = Visibility.Collapsed;
            CategoryVisibility2 = Visibility.Collapsed;
            CategoryVisibility3 = Visibility.Collapsed;
            CategoryVisibility4 = Visibility.Collapsed;
            CategoryVisibility5 = Visibility.Collapsed;

            DrawIsEnabled = false;

            // Records whether a category has been checked yet, so that only the lowest enabled
            // category becomes the default selection.
            var chkFirtst = false;

            // Label 1 is reset here so that a label collapsed on an earlier call reappears unless
            // the check below collapses it again.
            Label1StatVisibility = Visibility.Visible;

            if (CgiParamMgr.GetStrValue(m_CgiAll[AI_OnsiteLearnBaseViewModel.LearnModel.Value][CgiKey.Stat1], true).ToBool())
            {
                CategoryVisibility1 = Visibility.Visible;
                Category1IsCheck = true;
                DrawIsEnabled = true;
                chkFirtst = true;
            }

            if (CgiParamMgr.GetStrValue(m_CgiAll[AI_OnsiteLearnBaseViewModel.LearnModel.Value][CgiKey.Stat2], true).ToBool())
            {
                DrawIsEnabled = true;
                CategoryVisibility2 = Visibility.Visible;
                if (chkFirtst == false)
                {
                    Category2IsCheck = true;
                    chkFirtst = true;
                }
            }

            if (CgiParamMgr.GetStrValue(m_CgiAll[AI_OnsiteLearnBaseViewModel.LearnModel.Value][CgiKey.Stat3], true).ToBool())
            {
                DrawIsEnabled = true;
                CategoryVisibility3 = Visibility.Visible;
                if (chkFirtst == false)
                {
                    Category3IsCheck = true;
                    chkFirtst = true;
                }
            }

            if (CgiParamMgr.GetStrValue(m_CgiAll[AI_OnsiteLearnBaseViewModel.LearnModel.Value][CgiKey.Stat4], true).ToBool())
            {
                DrawIsEnabled = true;
                CategoryVisibility4 = Visibility.Visible;
                if (chkFirtst == false)
                {
                    Category4IsCheck = true;
                    chkFirtst = true;
                }
            }

            if (CgiParamMgr.GetStrValue(m_CgiAll[AI_OnsiteLearnBaseViewModel.LearnModel.Value][CgiKey.Stat5], true).ToBool())
            {
                DrawIsEnabled = true;
                CategoryVisibility5 = Visibility.Visible;
                if (chkFirtst == false)
                {
                    Category5IsCheck = true;
                    chkFirtst = true;
                }
            }

            // Exactly one visible category collapses that category's label. For example, only
            // Stat3 enabled collapses Label3StatVisibility. Two or more visible categories, or
            // none, change no label.
            if (CategoryVisibility1 == Visibility.Visible && CategoryVisibility2 == Visibility.Collapsed && CategoryVisibility3 == Visibility.Collapsed && CategoryVisibility4 == Visibility.Collapsed && CategoryVisibility5 == Visibility.Collapsed)
            {
                Label1StatVisibility = Visibility.Collapsed;
            }
            else if (CategoryVisibility1 == Visibility.Collapsed && CategoryVisibility2 == Visibility.Visible && CategoryVisibility3 == Visibility.Collapsed && CategoryVisibility4 == Visibility.Collapsed && CategoryVisibility5 == Visibility.Collapsed)
            {
                Label2StatVisibility = Visibility.Collapsed;
            }
            else if (CategoryVisibility1 == Visibility.Collapsed && CategoryVisibility2 == Visibility.Collapsed && CategoryVisibility3 == Visibility.Visible && CategoryVisibility4 == Visibility.Collapsed && CategoryVisibility5 == Visibility.Collapsed)
            {
                Label3StatVisibility = Visibility.Collapsed;
            }
            else if (CategoryVisibility1 == Visibility.Collapsed && CategoryVisibility2 == Visibility.Collapsed && CategoryVisibility3 == Visibility.Collapsed && CategoryVisibility4 == Visibility.Visible && CategoryVisibility5 == Visibility.Collapsed)
            {
                Label4StatVisibility = Visibility.Collapsed;
            }
            else if (CategoryVisibility1 == Visibility.Collapsed && CategoryVisibility2 == Visibility.Collapsed && CategoryVisibility3 == Visibility.Collapsed && CategoryVisibility4 == Visibility.Collapsed && CategoryVisibility5 == Visibility.Visible)
            {
                Label5StatVisibility = Visibility.Collapsed;
            }

            CategoryText1 = CgiParamMgr.GetStrValue(m_CgiAll[AI_OnsiteLearnBaseViewModel.LearnModel.Value][CgiKey.Name1], true);
            CategoryText2 = CgiParamMgr.GetStrValue(m_CgiAll[AI_OnsiteLearnBaseViewModel.LearnModel.Value][CgiKey.Name2], true);
            CategoryText3 = CgiParamMgr.GetStrValue(m_CgiAll[AI_OnsiteLearnBaseViewModel.LearnModel.Value][CgiKey.Name3], true);
            CategoryText4 = CgiParamMgr.GetStrValue(m_CgiAll[AI_OnsiteLearnBaseViewModel.LearnModel.Value][CgiKey.Name4], true);
            CategoryText5 = CgiParamMgr.GetStrValue(m_CgiAll[AI_OnsiteLearnBaseViewModel.LearnModel.Value][CgiKey.Name5], true);
        }

        /// <summary>
        /// Runs once per load; _isLoaded blocks repeated Loaded events until UnloadedProcess clears
        /// it. The default size of 850 by 650 is set before ShowImageProcess, which may resize it
        /// for the image, and the window is positioned after that using the final size.
        /// </summary>
        public void OnsiteLearnLoadedProcess(object obj)
        {
            if (_isLoaded == true) return;

            _isLoaded = true;

            base.LoadedProcessByPage(obj);

            // The command parameter is either the window itself or a RoutedEventArgs whose
            // OriginalSource is the window. Any other argument makes the cast throw.
            this.m_OnsiteLearn_LearnFrameSettingWindow = obj as OnsiteLearn_LearnFrameSettingWindow ?? (OnsiteLearn_LearnFrameSettingWindow)((RoutedEventArgs)obj).OriginalSource;

            ViewWidth = 850;
            ViewHeight = 650;

            ShowImageProcess();

            DeleteObj = null;

            FrameAddIsChecked = true;

            IsExit = false;

            SetWindowStartupLocation(m_OnsiteLearn_LearnFrameSettingWindow, ViewWidth.ToInt(), ViewHeight.ToInt(), ParentWindow);

            InitHintData();

            // Going through -1 means any binding that compares values sees a real change when the
            // index settles on 0.
            DetControlIndex = -1;
            DetControlIndex = 0;
        }

        /// <summary>
        /// Looks up the three guidance images by file name and loads them from relative URIs. A
        /// missing key makes the dictionary indexer throw KeyNotFoundException.
        /// </summary>
        private void InitHintData()
        {
            var dict = DrawGraphicsUtils.GetOnsiteLearnGuidanceImagePath();
            HintImageSource1 = BitmapFrame.Create(new System.Uri(dict["Hint1.png"], UriKind.Relative));
            HintImageSource2 = BitmapFrame.Create(new System.Uri(dict["Hint2.png"], UriKind.Relative));
            HintImageSource3 = BitmapFrame.Create(new System.Uri(dict["Hint3.png"], UriKind.Relative));
        }

        /// <summary>
        /// Shows the entry at ImageListIndex. It rebuilds DrawGrid with a new OnsiteImageGrid,
        /// resizes the image to the display size for its ratio, refreshes the paging buttons unless
        /// resShow is true, and then fits the window to the grid. If the index has no displayable
        /// entry, it moves on by paging instead.
        /// </summary>
        public void ShowImageProcess(bool resShow = false)
        {
            if (ImageList == null) return;

            IsEdit = false;
            IsClosing = false;

            // Padding added to the grid size; it is zero, so the grid matches the image exactly.
            var calculator = 0;
            var data = DataIsExistByIndex();
            inputData = data;
            if(data != null)
            {
                ImageTitle = data.ImageTitle;

                // The display height starts at 480 and the default width is 480 / 3 * 4 = 640,
                // using integer division. Ratio1_1 gives 480 by 480, Ratio4_3 gives 640 by 480,
                // Ratio9_16 gives 480 / 16 * 9 = 270 wide by 480 high, and Default_Ratio keeps the
                // width at 640 with a height of 640 / 16 * 9 = 360.
                var oldMx = 480;
                var width = oldMx / 3 * 4;

                if (data.ImageRatio == AiStatusChangeImageRatioT.Ratio1_1)
                {
                    width = oldMx;
                }
                else if (data.ImageRatio == AiStatusChangeImageRatioT.Ratio4_3)
                {
                    width = oldMx / 3 * 4;
                }
                else if (data.ImageRatio == AiStatusChangeImageRatioT.Ratio9_16)
                {
                    width = oldMx / 16 * 9;
                }
                else if (data.ImageRatio == AiStatusChangeImageRatioT.Default_Ratio)
                {
                    oldMx = width / 16 * 9;
                }


                var ip = new Point(width, oldMx);


                ip = new Point(DrawGraphicsUtils.GetNewPoint(ip.X.ToInt()), DrawGraphicsUtils.GetNewPoint(ip.Y.ToInt()));

                // Removes the previous image grid before adding the new one. The children are
                // copied to a separate list first so that the collection is not modified while it
                // is being enumerated.
                if ((m_OnsiteLearn_LearnFrameSettingWindow.DrawGrid.RowDefinitions.Count > 0))
                {
                    var uiList = new List<UIElement>();
                    foreach (UIElement ui in m_OnsiteLearn_LearnFrameSettingWindow.DrawGrid.Children)
                    {
                        uiList.Add(ui);
                    }

                    foreach (var ui in uiList)
                    {
                        m_OnsiteLearn_LearnFrameSettingWindow.DrawGrid.Children.Remove(ui);
                    }

                    m_OnsiteLearn_LearnFrameSettingWindow.DrawGrid.RowDefinitions.Clear();
                }


                m_OnsiteLearn_LearnFrameSettingWindow.DrawGrid.RowDefinitions.Add(new RowDefinition());

                m_OnsiteImageGrid = new OnsiteImageGrid();
                // The rectangles and colours are applied only when this event fires with the new
                // helper, not here.
                m_OnsiteImageGrid.OnsiteImageGridLoadedEvent += OnsiteImageGrid_OnsiteImageGridLoadedEvent;

                m_OnsiteImageGrid.IsEnabled = DrawIsEnabled;

                m_OnsiteImageGrid.EnlargeThumbnailViewModel = GetEnlargeThumbnailViewMode();

                m_OnsiteImageGrid.OnsiteImageListControlData = data;

                // The source is resized only when either dimension differs from the target by more
                // than 2 pixels. Otherwise it is shown as it is, and the grid takes the source's
                // own size.
                if (Math.Abs(data.OnsteImageInputSource.Width - ip.X) > 2 ||
                    Math.Abs(data.OnsteImageInputSource.Height - ip.Y) > 2)
                {
                    var bp = DrawGraphicsUtils.ResizeImage(
                        DrawGraphicsUtils.ImageSourceToBitmap(data.OnsteImageInputSource), ip.X.ToInt(),
                        ip.Y.ToInt());
                    var bi = bp.ToBitmapImage();
                    bp.Dispose();

                    m_OnsiteImageGrid.ImageSrc = bi;

                    m_OnsiteLearn_LearnFrameSettingWindow.DrawGrid.Children.Add(m_OnsiteImageGrid);

                    m_OnsiteLearn_LearnFrameSettingWindow.DrawGrid.Width = ip.X + calculator;
                    m_OnsiteLearn_LearnFrameSettingWindow.DrawGrid.Height = ip.Y + calculator;
                }
                else
                {
                    m_OnsiteImageGrid.ImageSrc = data.OnsteImageInputSource;

                    m_OnsiteLearn_LearnFrameSettingWindow.DrawGrid.Children.Add(m_OnsiteImageGrid);

                    m_OnsiteLearn_LearnFrameSettingWindow.DrawGrid.Width = data.OnsteImageInputSource.Width + calculator;
                    m_OnsiteLearn_LearnFrameSettingWindow.DrawGrid.Height = data.OnsteImageInputSource.Height + calculator;
                }
            }
            else
            {
                // No displayable entry at this index. When moving forward and entries remain above
                // it, the code continues forward; otherwise it steps back if it is not already at
                // the first index. For example, with Count 5 and index 3, upCount is 5 - 4 = 1, so
                // it moves forward.
                if(IsUp)
                {
                    var upCount = ImageList.Count() - (ImageListIndex + 1);
                    if(upCount > 0)
                    {
                        ForwardCommandProcess(null);
                    }
                }
                else
                {
                    if (ImageListIndex > 0)
                        BackwardCommandProcess(null);
                }
            }

            if (!resShow)
            {
                SetButtonEnabled();
            }

            // Fits the window to the grid. A grid taller than 360 gives a height of 600 plus the
            // excess, so 480 gives 720. A grid no wider than 650 gives a width of 850 minus the
            // shortfall, so 480 gives 680. Then 500 is added while hints are visible. A 640 by 360
            // grid changes only the width, giving 840 or 1340, with the height at 640.
            bool isSizeChanged = false;
            var canvasMinH = 360;
            var viewMinH = 650;

            var grid1MinH = 640;
            var viewMinW = 850;


            // Reads the current DrawGrid size, which keeps the previous image's size when no new
            // grid was built above.
            int gridH = m_OnsiteLearn_LearnFrameSettingWindow.DrawGrid.Height.ToInt();
            int gridW = m_OnsiteLearn_LearnFrameSettingWindow.DrawGrid.Width.ToInt();

            if (gridH > canvasMinH)
            {
                grid1MinH = 600;
                grid1MinH += gridH - canvasMinH;
                isSizeChanged = true;
            }

            if (viewMinH >= gridW)
            {
                viewMinW = 850;
                viewMinW -= viewMinH - gridW;
                isSizeChanged = true;
            }

            if (isSizeChanged)
            {
                if (HintGridVisibility == Visibility.Visible)
                {
                    viewMinW += 500;
                }

                if (viewMinW != ViewWidth || grid1MinH != ViewHeight)
                {
                    ViewWidth = viewMinW;
                    ViewHeight = grid1MinH;
                }
            }
        }

        /// <summary>
        /// The argument chooses which button to refresh: null means both, false only Backward, true
        /// only Forward. At a marked first or last page the search starts one step past the current
        /// index. Otherwise it starts at the current index itself. The method returns whether every
        /// refreshed button ended up enabled.
        /// </summary>
        private bool SetButtonEnabled(bool? forwardButton = null)
        {
            var bothIsEnabled = true;
            if (PingingEventProcess) return bothIsEnabled;

            PingingEventProcess = true;

            var index = ImageListIndex;

            if(forwardButton == null || forwardButton == false)
            {
                // Example: with IsLastOrFirst "OnlyOne", ImageListIndex 0 and displayable entries
                // 0 to 2, the backward search starts at -1 and finds nothing, so Backward is
                // disabled. The forward search starts at 1 and finds entry 1, so Forward stays
                // enabled and the method returns false.
                if (IsLastOrFirst == "FirstPage" ||
                    IsLastOrFirst == "OnlyOne") index -= 1;

                BackwardIsEnabled = true;
                if (!CheckNextImageIsExist(index, false))
                {
                    if (IsLastOrFirst == "FirstPage" ||
                        IsLastOrFirst == "OnlyOne")
                    {
                        BackwardIsEnabled = false;
                    }
                    else
                    {
                        // At an unmarked boundary, and only while moving backward, the host is
                        // asked for the previous page instead of disabling the button.
                        if (!IsUp)
                        {
                            PingingEvent?.Invoke("PreviousPage", new EventArgs());
                        }
                    }
                }

                // Restores the index so that the forward check starts from the real current
                // position.
                if (IsLastOrFirst == "FirstPage" ||
                    IsLastOrFirst == "OnlyOne") index += 1;

                bothIsEnabled = BackwardIsEnabled;
            }

            if (forwardButton == null || forwardButton == true)
            {
                if (IsLastOrFirst == "LastPage" ||
                    IsLastOrFirst == "OnlyOne") index += 1;

                ForwardIsEnabled = true;
                if (!CheckNextImageIsExist(index, true))
                {
                    if (IsLastOrFirst == "LastPage" ||
                        IsLastOrFirst == "OnlyOne")
                    {
                        ForwardIsEnabled = false;
                    }
                    else
                    {
                        // Mirrors the backward case: the host is asked for the next page only
                        // while moving forward.
                        if (IsUp)
                        {
                            PingingEvent?.Invoke("NextPage", new EventArgs());
                        }
                    }
                }

                bothIsEnabled &= ForwardIsEnabled;
            }
            PingingEventProcess = false;

            return bothIsEnabled;
        }

        /// <summary>
        /// Walks from index toward the end (isNext) or the start, and returns true at the first
        /// displayable entry. The walk stays within 0 to ImageList.Count - 1, so an index already
        /// outside that range returns false at once.
        /// </summary>
        private bool CheckNextImageIsExist(int index, bool isNext)
        {
            var isExist = false;

            while (this.ImageList.Count > index && index >= 0)
            {
                // Uses the same displayable test as DataIsExistByIndex, so the buttons and the
                // paging loop agree on which entries can be shown.
                var isNotNull = this.ImageList.Count(x => x.Index == index && x.DrawGraphicsExtOnsiteHelper != null && x.IsShowDetector == false && x.OnsteImageInputSource != null) > 0;

                if (!isNotNull)
                {
                    if (isNext)
                    {
                        index++;
                    }
                    else
                    {
                        index--;
                    }
                }
                else
                {
                    isExist = true;
                    break;
                }
            }

            return isExist;
        }

        /// <summary>
        /// Moves one step and then skips entries that cannot be displayed. For example, from index
        /// 2 going forward, with entry 3 hidden by IsShowDetector, entry 4 displayable and Count 5,
        /// the index ends at 4. At an end it may stop on an index with no entry, which
        /// ShowImageProcess then handles.
        /// </summary>
        private void PagingProcess(bool isUp)
        {
            IsUp = isUp;

            if (isUp)
            {
                this.ImageListIndex++;

                while (DataIsExistByIndex() == null)
                {
                    if (ImageListIndex < ImageList.Count - 1)
                    {
                        ImageListIndex++;
                        continue;
                    }

                    break;
                }
            }
            else
            {
                this.ImageListIndex--;

                while (DataIsExistByIndex() == null)
                {
                    if (ImageListIndex > 0)
                    {
                        ImageListIndex--;
                        continue;
                    }
                    
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the first entry whose Index equals ImageListIndex and that passes the
        /// displayable test, or null. ImageList must already be assigned, because only
        /// ShowImageProcess checks it for null.
        /// </summary>
        private OnsiteImageListControlData DataIsExistByIndex()
        {
            return this.ImageList.Where(x => x.Index == ImageListIndex && x.IsShowDetector == false && x.DrawGraphicsExtOnsiteHelper != null && x.OnsteImageInputSource != null).FirstOrDefault();
        }

        /// <summary>
        /// Attaches the new canvas helper. It copies the stored rectangles of the current entry
        /// into it, selects the category colour, sizes the helper to the original image and, in
        /// edit mode, switches to selection. Unsubscribing before subscribing stops the handlers
        /// from running twice if the same helper is delivered again.
        /// </summary>
        private void OnsiteImageGrid_OnsiteImageGridLoadedEvent(object sender, EventArgs e)
        {
            CategoryEnum color = CategoryValues[0];
            m_DrawGraphicsExtOnsiteHelper = null;

            m_DrawGraphicsExtOnsiteHelper = (DrawGraphicsExtOnsiteHelper)sender;

            m_DrawGraphicsExtOnsiteHelper.AutoCorrection = true;

            m_DrawGraphicsExtOnsiteHelper.SelectedEvent -= DrawGraphicsExtOnsiteHelper_SelectedEvent;
            m_DrawGraphicsExtOnsiteHelper.SelectedEvent += DrawGraphicsExtOnsiteHelper_SelectedEvent;

            m_DrawGraphicsExtOnsiteHelper.DrawOverEvent -= DrawGraphicsExtOnsiteHelper_DrawOverEvent;
            m_DrawGraphicsExtOnsiteHelper.DrawOverEvent += DrawGraphicsExtOnsiteHelper_DrawOverEvent;

            var data = DataIsExistByIndex();

            // This local is the drawing helper stored on the list entry, which holds the saved
            // rectangles. It is not the new canvas helper, and it hides the inputData field.
            var inputData = data.DrawGraphicsExtOnsiteHelper;

            var dict = inputData.GetRectPoints(DetectorDrawAreaEnum.ALL);

            var listControlData = this.m_DrawGraphicsExtOnsiteHelper.OnsiteCanvas.OnsiteImageListControlData;
            if (listControlData == null) return;

            // A previously checked category overrides the entry's stored index, so the last chosen
            // colour follows the user to the next image. SelectedDetObjIndex keeps its old value
            // only if no category was ever checked.
            if(m_selectedCategory != null)
            {
                if (m_selectedCategory == CategoryEnum.White)
                {
                    listControlData.SelectedDetObjIndex = 1;
                }
                else if (m_selectedCategory == CategoryEnum.Blue)
                {
                    listControlData.SelectedDetObjIndex = 2;
                }
                else if (m_selectedCategory == CategoryEnum.Green)
                {
                    listControlData.SelectedDetObjIndex = 3;
                }
                else if (m_selectedCategory == CategoryEnum.Orange)
                {
                    listControlData.SelectedDetObjIndex = 4;
                }
                else if (m_selectedCategory == CategoryEnum.Yellow)
                {
                    listControlData.SelectedDetObjIndex = 5;
                }
            }

            // Index 0 picks the first visible category among 2 to 5 and does not fall back to 1 at
            // once. An index whose category is hidden falls through to category 1. For example,
            // index 3 with category 3 hidden checks category 1 in White.
            if ((listControlData.SelectedDetObjIndex == 0 || listControlData.SelectedDetObjIndex == 2) &&
                CategoryVisibility2 == Visibility.Visible)
            {
                color = CategoryValues[1];
                Category2IsCheck = true;
            }
            else if ((listControlData.SelectedDetObjIndex == 0 || listControlData.SelectedDetObjIndex == 3) &&
                CategoryVisibility3 == Visibility.Visible)
            {
                color = CategoryValues[2];
                Category3IsCheck = true;
            }
            else if ((listControlData.SelectedDetObjIndex == 0 || listControlData.SelectedDetObjIndex == 4) &&
                CategoryVisibility4 == Visibility.Visible)
            {
                color = CategoryValues[3];
                Category4IsCheck = true;
            }
            else if ((listControlData.SelectedDetObjIndex == 0 || listControlData.SelectedDetObjIndex == 5) &&
                CategoryVisibility5 == Visibility.Visible)
            {
                color = CategoryValues[4];
                Category5IsCheck = true;
            }
            else
            {
                Category1IsCheck = true;
            }

            // The helper's base size is the entry's original source size, not the resized display
            // bitmap.
            m_DrawGraphicsExtOnsiteHelper.ImageBaseSize = new Point(listControlData.OnsteImageInputSource.Width, listControlData.OnsteImageInputSource.Height);
            // Only 9:16 images turn off horizontal orientation; every other ratio is treated as
            // horizontal.
            m_DrawGraphicsExtOnsiteHelper.ImageRotateHorizontalDirection = listControlData.ImageRatio == Ratio9_16 ? false : true;

            m_DrawGraphicsExtOnsiteHelper.ShowAiGraphics(IsAiGraphics, true);

            m_DrawGraphicsExtOnsiteHelper.SetRectPoints(dict);
            m_DrawGraphicsExtOnsiteHelper.SetGraphicsColor(color);

            // Edit mode puts the new grid in selection mode straight away; otherwise it keeps the
            // grid's initial drawing mode.
            if (FrameEditIsChecked)
            {
                SelectDrawGraphicsCommandProcess(null);
            }
        }

        private void DrawGraphicsExtOnsiteHelper_DrawOverEvent(object sender, EventArgs e)
        {
            IsEdit = true;

            m_DrawGraphicsExtOnsiteHelper?.ImageToTop();
        }

        /// <summary>
        /// The sender is the selection data, not the helper. Area NOTHING means nothing is
        /// selected. Otherwise the category matching the selected rectangle's colour is checked and
        /// the rectangles redrawn. Setting the flag directly does not go through SetCategoryStatus,
        /// so the rectangle's colour is not changed.
        /// </summary>
        private void DrawGraphicsExtOnsiteHelper_SelectedEvent(object sender, EventArgs e)
        {
            if (sender == null) return;

            var tmpHelperData = (SelectedGraphicsData)sender;

            SelectedAreaId = tmpHelperData.Area;

            if (SelectedAreaId != DetectorDrawAreaEnum.NOTHING)
            {
                if (tmpHelperData.CategoryColor == CategoryEnum.White)
                {
                    Category1IsCheck = true;
                    m_DrawGraphicsExtOnsiteHelper?.ReDrawRect();
                }
                else if (tmpHelperData.CategoryColor == CategoryEnum.Blue)
                {
                    Category2IsCheck = true;
                    m_DrawGraphicsExtOnsiteHelper?.ReDrawRect();
                }
                else if (tmpHelperData.CategoryColor == CategoryEnum.Green)
                {
                    Category3IsCheck = true;
                    m_DrawGraphicsExtOnsiteHelper?.ReDrawRect();
                }
                else if (tmpHelperData.CategoryColor == CategoryEnum.Orange)
                {
                    Category4IsCheck = true;
                    m_DrawGraphicsExtOnsiteHelper?.ReDrawRect();
                }
                else if (tmpHelperData.CategoryColor == CategoryEnum.Yellow)
                {
                    Category5IsCheck = true;
                    m_DrawGraphicsExtOnsiteHelper?.ReDrawRect();
                }
            }
        }

        #endregion

        #region Command

        /// <summary>
        /// Clears _isLoaded so that the next Loaded event runs the full setup again, and leaves the
        /// hint panel collapsed.
        /// </summary>
        private void UnloadedProcess()
        {
            this._isLoaded = false;
            MemoExpendStyle = MemoStyle[0];
            HintGridVisibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Handles the window's Closing event. With no edits, or when exiting on purpose, the
        /// window closes at once. Otherwise the close is cancelled before anything is awaited and
        /// the user chooses Yes (save, then close), No (discard) or Cancel (stay open).
        /// </summary>
        private async void ClosingEventCommandProcess(dynamic obj)
        {
            if (IsClosing) return;

            var eventArgs = (obj as CancelEventArgs);

            if (eventArgs != null)
            {
                if ((IsExit || IsEdit == false))
                {
                    IsClosing = true;
                    eventArgs.Cancel = false;
                    return;
                }

                // Cancel must be set before the first await, because the Closing event is finished
                // once the handler yields.
                eventArgs.Cancel = true;

                var res = CommonFunc.ShowMessageWindow(m_OnsiteLearn_LearnFrameSettingWindow, new List<object>() { 87353 }, MessageBoxButton.YesNoCancel, MessageIconT.Info);
                if (res == MessageBoxResult.Yes)
                {
                    // An empty parameter sends the current rectangles in "set" mode. If that
                    // fails, the window stays open and SendPointProcess has already shown the
                    // error.
                    var ret = await this.SettingCommandProcessByPagging(string.Empty);
                    if (ret == true)
                    {
                        this.UnloadedProcess();

                        // The first close was already cancelled, so Close is called again. That
                        // second Closing event stops at the IsClosing check, leaving Cancel false,
                        // and the window closes.
                        IsClosing = true;
                        eventArgs.Cancel = false;

                        m_OnsiteLearn_LearnFrameSettingWindow.Close();
                    }
                }
                else if (res == MessageBoxResult.No)
                {
                    // No await on this path, so clearing Cancel here still lets the original close
                    // proceed without saving.
                    this.UnloadedProcess();
                    eventArgs.Cancel = false;
                }
                else if (res == MessageBoxResult.Cancel)
                {
                    eventArgs.Cancel = true;
                }
            }
        }

        /// <summary>
        /// The command parameter decides how SendPointProcess saves: null or empty sends the
        /// rectangles in "set" mode, "initialize" deletes, and "Paging" sends only when there are
        /// rectangles. The window closes only if the save returns true, and IsExit keeps the
        /// Closing handler from prompting.
        /// </summary>
        private async void ExitCommandProcess(dynamic obj)
        {
            this.UnloadedProcess();

            var ret = await this.SettingCommandProcessByPagging(obj);
            if (ret == true)
            {
                IsExit = true;
                m_OnsiteLearn_LearnFrameSettingWindow.Close();
            }
        }
        

        /// <summary>
        /// After confirmation, removes every rectangle from the current canvas. It marks the image
        /// as edited so that closing asks to save, and tells listeners through DeleteAllDetEvent.
        /// Only an explicit Cancel result aborts.
        /// </summary>
        private void DetectionAreaClearCommandProcess(dynamic obj)
        {
            var result = CommonFunc.ShowMessageWindow(m_OnsiteLearn_LearnFrameSettingWindow, new List<object>() { 87352 }, MessageBoxButton.OKCancel, MessageIconT.Info);

            if (result == MessageBoxResult.Cancel)
            {
                return;
            }

            // The category colour is read before removal and set again afterwards, so that new
            // rectangles are drawn in the same category.
            var color = m_DrawGraphicsExtOnsiteHelper.CategoryColor;
            m_DrawGraphicsExtOnsiteHelper?.RemoveRectGraphics(DetectorDrawAreaEnum.ALL);
            
            m_DrawGraphicsExtOnsiteHelper.SetGraphicsColor(color);

            IsSelected = false;
            SelectedAreaId = DetectorDrawAreaEnum.NOTHING;

            IsEdit = true;

            this.DeleteAllDetEvent?.Invoke(this.inputData, new EventArgs());
        }

        private void SelectDrawGraphicsCommandProcess(dynamic obj)
        {
            if ((object)m_OnsiteImageGrid != null)
            {
                m_OnsiteImageGrid.SetDrawModel = DrawModelEnum.SELECTED;
            }
        }

        private void DrawGraphicsCommandProcess(dynamic obj)
        {
            if ((object)m_OnsiteImageGrid != null)
            {
                m_OnsiteImageGrid.SetDrawModel = DrawModelEnum.DRAW_RECTANGLE;
            }
        }

        /// <summary>
        /// Command N passes N - 1, the position of that category's colour in CategoryValues.
        /// </summary>
        private void Category5CheckCommandProcess(dynamic obj)
        {
            SetCategoryStatus(4);
        }

        private void Category4CheckCommandProcess(dynamic obj)
        {
            SetCategoryStatus(3);
        }

        private void Category3CheckCommandProcess(dynamic obj)
        {
            SetCategoryStatus(2);
        }

        private void Category2CheckCommandProcess(dynamic obj)
        {
            SetCategoryStatus(1);
        }

        private void Category1CheckCommandProcess(dynamic obj)
        {
            SetCategoryStatus(0);
        }

        /// <summary>
        /// Applies a category choice. It stores the checked category number (1 to 5, defaulting to
        /// 1) on the current entry for the next grid load. In edit mode with a known previous
        /// colour, it recolours the selected area from the old colour to the new one. Otherwise it
        /// only changes the drawing colour and redraws. A current entry and image grid must exist.
        /// </summary>
        private void SetCategoryStatus(int index)
        {
            var data = DataIsExistByIndex();

            // Captured before the grid colour changes, so that ReplaceColor still knows which
            // colour to replace.
            var color = m_DrawGraphicsExtOnsiteHelper?.CategoryColor;

            var value = 1;
            m_OnsiteImageGrid.SetGraphicsColor = CategoryValues[index];
            // The number comes from the checked flags, not from index. The first flag set among 2
            // to 5 wins, and none set gives 1.
            if (Category2IsCheck)
            {
                value = 2;
            }
            else if (Category3IsCheck)
            {
                value = 3;
            }
            else if (Category4IsCheck)
            {
                value = 4;
            }
            else if (Category5IsCheck)
            {
                value = 5;
            }

            data.SelectedDetObjIndex = value;

            if (FrameEditIsChecked && color != null)
            {
                IsEdit = true;
                m_DrawGraphicsExtOnsiteHelper?.ReplaceColor(this.SelectedAreaId, color.Value, m_OnsiteImageGrid.SetGraphicsColor.Value);
                return;
            }
            else
            {
                if (m_OnsiteImageGrid.SetGraphicsColor != null)
                {
                    m_DrawGraphicsExtOnsiteHelper?.SetGraphicsColor(m_OnsiteImageGrid.SetGraphicsColor.Value);
                }
            }

            m_DrawGraphicsExtOnsiteHelper?.ReDrawRect();
        }


        /// <summary>
        /// The button is disabled at once so that it cannot be clicked again while the asynchronous
        /// save runs. It is re-enabled only through SetButtonEnabled after a successful move; if
        /// the save returns false it stays disabled.
        /// </summary>
        private void BackwardCommandProcess(dynamic obj)
        {
            BackwardIsEnabled = false;
            this.PaggingCommonProcess(obj, false);
        }

        private void ForwardCommandProcess(dynamic obj)
        {
            ForwardIsEnabled = false;
            this.PaggingCommonProcess(obj, true);
        }


        /// <summary>
        /// Saves the current image's rectangles, moves the index, and then shows the new image. The
        /// subscriber snapshot is taken before the await so that the completion event goes to the
        /// listeners present when paging started.
        /// </summary>
        private async void PaggingCommonProcess(dynamic obj, bool isForward)
        {
            DrawGraphicsOverEventCopy = this.DrawGraphicsOverEvent;

            var ret = await this.SettingCommandProcessByPagging(obj);
            if (ret == true)
            {
                this.PagingProcess(isForward);

                DetControlIndex = 0;

                ShowImageProcess();
            }
        }

        private async Task<bool> SettingCommandProcessByPagging(dynamic obj)
        {
            return await this.SendPointProcess(obj);
        }

        /// <summary>
        /// Sends the current entry's rectangles to adam.cgi, then refreshes the learning data. The
        /// mode depends on the parameter text: empty means set, "initialize" means delete, and
        /// "Paging" means set only if any rectangle exists, with no progress window or error
        /// dialog. On success it updates the entry's status stamps and rectangles and raises the
        /// completion event. A missing entry returns false.
        /// </summary>
        private async Task<bool> SendPointProcess(dynamic obj)
        {
            Dictionary<CategoryEnum, List<RectInfoData>> points = null;
            string par = string.Empty;
            if (obj != null)
            {
                par = obj.ToString();
            }

            var data = DataIsExistByIndex();

            if (data == null) return false;

            var id = data.ImageId;
            bool gotoNext = false;

            if (par != "Paging")
            {
                // Dispatcher.Invoke runs synchronously, so the progress window is open before the
                // background work starts.
                Application.Current.Dispatcher.Invoke((Action)(() =>
                {
                    var window = (Window)this.m_OnsiteLearn_LearnFrameSettingWindow;
                    ProgressWindowHelper.OpenProcessWindow(this, window, CommonFunc.GetLanguageStr(60560));
                }));
            }

            // Starts as a success code, so a "Paging" call that sends nothing still counts as
            // success.
            string ret = "200";
            string[] httpRes = new string[] { "200", "" };

            // Rectangles are read from the canvas helper here, before Task.Run, because the helper
            // belongs to the UI.
            if (par == string.Empty || par == "Paging")
            {
                points = m_DrawGraphicsExtOnsiteHelper.GetRectPoints(DetectorDrawAreaEnum.ALL);
            }
            await Task.Run(() =>
            {
                var p1 = new Dictionary<string, string>
                {
                    { "appMethod", "annotation" },
                    { "model", AI_OnsiteLearnBaseViewModel.LearnModelStr },
                    { "file", id },
                };

                if (string.IsNullOrEmpty(par) || par == "Paging")
                {
                    p1.Add("mode", "set");
                    p1.Add("fig", string.Empty);
                }
                else if (par == "initialize")
                {
                    // Delete mode uses an empty map, so no "fig" entry is added, DeleteAllDetEvent
                    // is raised and RectInfoData is left empty.
                    points = new Dictionary<CategoryEnum, List<RectInfoData>>();
                    p1.Add("mode", "del");
                };

                if(par == "Paging")
                {
                    foreach (var item in points)
                    {
                        if(item.Value != null)
                        {
                            if(item.Value.Count > 0)
                            {
                                gotoNext = true;
                                break;
                            }
                        }
                    }

                    // While paging with no rectangles at all, nothing is posted and gotoNext stays
                    // false, so the status stamps below are left unchanged.
                    if (!gotoNext) return;
                }

                if (points != null)
                {
                    string figStr = string.Empty;
                    // Each rectangle becomes the category digit followed by four coordinates, each
                    // padded to 4 digits, with commas between rectangles. For example, a White
                    // rectangle from (12,34) to (100,200) gives "10012003401000200". PadLeft does
                    // not truncate, so coordinates above 9999 give longer fields, and AI
                    // rectangles are skipped.
                    foreach (var item in points)
                    {
                        int val = 1;
                        if (item.Key == CategoryEnum.White)
                        {
                            val = 1;
                        }
                        else if (item.Key == CategoryEnum.Blue)
                        {
                            val = 2;
                        }
                        else if (item.Key == CategoryEnum.Green)
                        {
                            val = 3;
                        }
                        else if (item.Key == CategoryEnum.Orange)
                        {
                            val = 4;
                        }
                        else if (item.Key == CategoryEnum.Yellow)
                        {
                            val = 5;
                        }
                        else if (item.Key == CategoryEnum.AI)
                        {
                            continue;
                        }

                        foreach (var k in item.Value)
                        {
                            figStr += val;
                            figStr += k.StartPoint.X.ToInt().ToString().PadLeft(4, '0');
                            figStr += k.StartPoint.Y.ToInt().ToString().PadLeft(4, '0');
                            figStr += k.EndPoint.X.ToInt().ToString().PadLeft(4, '0');
                            figStr += k.EndPoint.Y.ToInt().ToString().PadLeft(4, '0');
                            figStr += ",";
                        }
                    }

                    if (figStr.Length > 0)
                    {
                        figStr = figStr.Substring(0, figStr.Length - 1);
                    }

                    if (!string.IsNullOrEmpty(figStr))
                    {
                        p1["fig"] = figStr;
                    }
                    else
                    {
                        this.DeleteAllDetEvent?.Invoke(this.inputData, new EventArgs());
                    }

                    var para = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(p1, false);

                    httpRes = HttpHelper.HttpPost("adam.cgi", para);
                    ret =
                        httpRes[0];

                    // A successful post is followed by GetAiOnsiteLearnData, whose result replaces
                    // ret, so a failed refresh also makes the save fail.
                    if (HttpHelper.IsResponseCode(ret))
                    {
                        ret = GetAiOnsiteLearnData(string.Empty);
                    }
                }

                
            });

            if (par != "Paging")
            {
                ProgressWindowHelper.CloseProcessWindow();
            }

            // httpRes[1] is empty unless a post was made, so the message then carries no server
            // text.
            if (!HttpHelper.IsResponseCode(ret))
            {
                if (par == "Paging")
                    return false;

                CommonFunc.ShowMessageOnlyOKWindow(m_OnsiteLearn_LearnFrameSettingWindow, new List<object>() { string.Format(CommonFunc.GetLanguageStr(87218), httpRes[1]) }, MessageIconT.Info, null);

                return false;
            }

            // 判斷是否已經設定, 確定印章的顯示
            var setVisible = data.ImageStatusNotSetVisibility;
            var hasSetVisible = data.ImageStatusConfiguredVisibility;

            // An empty parameter marks the image as configured and "initialize" marks it as not
            // set. "Paging" marks it configured only when rectangles were sent; any other
            // parameter keeps the current stamps.
            if (string.IsNullOrEmpty(par))
            {
                setVisible = Visibility.Collapsed;
                hasSetVisible = Visibility.Visible;
            }
            else if (par == "initialize")
            {
                setVisible = Visibility.Visible;
                hasSetVisible = Visibility.Collapsed;
            }
            else if (par == "Paging")
            {
                if (gotoNext)
                {
                    setVisible = Visibility.Collapsed;
                    hasSetVisible = Visibility.Visible;
                }
            }

            data.ImageStatusNotSetVisibility = setVisible;
            data.ImageStatusConfiguredVisibility = hasSetVisible;

            data.RectInfoData = points;

            // The snapshot wins over the live event so that listeners present when the save began
            // are notified even if subscriptions changed while it was awaited. Clearing it
            // afterwards keeps the next save from reusing it.
            if (this.DrawGraphicsOverEventCopy != null)
            {
                this.DrawGraphicsOverEventCopy?.Invoke(data, new EventArgs());
            }
            else
            {
                this.DrawGraphicsOverEvent?.Invoke(data, new EventArgs());
            }

            DrawGraphicsOverEventCopy = null;

            return true;
        }

        #endregion
    }
}
