using MahApps.Metro.Controls;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Common;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Enums;
using Lorvolin.Bus.AdminConsole.BestshotMatching.ViewModel;
using System.Collections.ObjectModel;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.View
{
    /// <summary>
    /// [T05] Message window
    /// </summary>
    public partial class BestshotMessageBoxWindow : MetroWindow
    {
        #region widthMarginThickness
        private const double DOUBLE_WINDOW_THICKNESS = 1;
        #endregion

        #region [iMessageBox] message box top height
        private const double DOUBLE_MESSAGEBOX_TOP_HEIGHT = 10;
        #endregion

        #region [iMessageBox] message box title height
        private const double DOUBLE_MESSAGEBOX_TITLE_HEIGHT = 30;
        #endregion

        #region [iMessageBox] message box control Text list
        /// <summary>
        /// Gets or sets message text list
        /// </summary>
        public ObservableCollection<string> ControlLanguageTextList { get; set; }
        #endregion

        #region [iMessageBox] Radio Init Checked
        /// <summary>
        /// Gets or sets the init when the radio is checked
        /// </summary>
        public int InitCheckedRadioIndex { get; set; }
        #endregion

        #region [iMessageBox] message box control LanguageId list
        /// <summary>
        /// Gets or sets message box control id list
        /// </summary>
        public ObservableCollection<int> ControlLanguageIdList { get; set; }
        #endregion

        #region [iMessageBox] title language id
        /// <summary>
        /// Gets or sets title language id
        /// </summary>
        public int TitleLanguageId { get; set; }
        #endregion

        #region [iMessageBox] content language id
        /// <summary>
        /// Gets or sets other language id
        /// </summary>
        public int OtherContentLanguageId { get; set; }
        #endregion

        #region message box pop type
        /// <summary>
        /// Gets or sets message box pop type
        /// </summary>
        public BestshotMessageBoxPopTypeT BestshotMessageBoxPopType { get; set; }
        #endregion
        /// <summary>
        /// Gets or sets message button
        /// </summary>
        public MessageBoxButton MessageBoxButton { get; set; }

        #region Cancel button is focus or not
        /// <summary>
        /// Gets or sets a value indicating whether focus on button cancel
        /// </summary>
        private bool IsCancelFocus { get; set; }
        #endregion

        #region Initialization process
        /// <summary>
        /// Initializes a new instance of the <see cref="BestshotMessageBoxWindow" /> class
        /// </summary>
        /// <param name="ownerWindow">father window</param>
        /// <param name="titleLanguageId">title language Id</param>
        /// <param name="controlLanguageIdList">Window Control Id list</param>
        /// <param name="messageImage">Displayed icon</param>
        /// <param name="messageButton">The button style displayed</param>
        /// <param name="bestshotMessageBoxPopType">MessageBox type</param>
        /// <param name="otherContentLanguageId">other language Id</param>
        /// <param name="isCancelFocus">Initial focus lost</param>
        public BestshotMessageBoxWindow(Window ownerWindow, int titleLanguageId, ObservableCollection<int> controlLanguageIdList, MessageBoxImage messageImage, MessageBoxButton messageButton, BestshotMessageBoxPopTypeT bestshotMessageBoxPopType, int otherContentLanguageId = -1, bool isCancelFocus = true)
        {
            this.InitializeComponent();

            // These fixed button sizes are set first because the content height calculation below
            // subtracts btnOK.Height.
            this.btnOK.Width = 100;
            this.btnOK.Height = 26;
            this.btnCancel.Width = 100;
            this.btnCancel.Height = 26;

            #region Setting messagebox size and position
            // Width is set here because the grid width and the centering on the owner below both
            // depend on it.
            this.Width = 600 * BestshotMatchingCommonFunc.CalculationWidthScalingRatio();

            // Gets the maximum value of the Content control height of the message
            double msgBoxContentMaxHeight = 762 * BestshotMatchingCommonFunc.CalculationHeightScalingRatio();

            // Calculate the content size
            this.grid.Width = this.Width - DOUBLE_WINDOW_THICKNESS - DOUBLE_WINDOW_THICKNESS;
            // Subtracts three top margins, both borders, the title bar and the OK button height
            // from the scaled maximum. At ratio 1 this gives 762 - 30 - 2 - 30 - 26 = 674. It
            // reads btnOK.Height, so the button sizes must be set before this line.
            this.msgGird.MaxHeight = msgBoxContentMaxHeight - DOUBLE_MESSAGEBOX_TOP_HEIGHT - DOUBLE_MESSAGEBOX_TOP_HEIGHT - DOUBLE_MESSAGEBOX_TOP_HEIGHT - DOUBLE_WINDOW_THICKNESS - DOUBLE_WINDOW_THICKNESS - DOUBLE_MESSAGEBOX_TITLE_HEIGHT - this.btnOK.Height;
            #endregion

            // Set icon margin
            this.messageIcon.Margin = new Thickness(DOUBLE_MESSAGEBOX_TOP_HEIGHT * BestshotMatchingCommonFunc.CalculationWidthScalingRatio(), BestshotMatchingConsts.GetMessageBoxMarginTop() * BestshotMatchingCommonFunc.CalculationHeightScalingRatio(), DOUBLE_MESSAGEBOX_TOP_HEIGHT * BestshotMatchingCommonFunc.CalculationWidthScalingRatio(), 0);
            // Height also uses the width ratio, so the icon stays square when the horizontal and
            // vertical ratios differ.
            this.messageIcon.Width = 60 * BestshotMatchingCommonFunc.CalculationWidthScalingRatio();
            this.messageIcon.Height = 60 * BestshotMatchingCommonFunc.CalculationWidthScalingRatio();

            // Set language name id
            this.ControlLanguageIdList = controlLanguageIdList;
            this.TitleLanguageId = titleLanguageId;
            this.OtherContentLanguageId = otherContentLanguageId;
            this.BestshotMessageBoxPopType = bestshotMessageBoxPopType;

            // Set focus for visible button
            this.IsCancelFocus = isCancelFocus;
            this.MessageBoxButton = messageButton;
            // With an OK-only box, focus always goes to OK, whatever isCancelFocus was passed.
            if (this.MessageBoxButton == MessageBoxButton.OK)
            {
                this.IsCancelFocus = false;
            }

            if (ownerWindow != null)
            {
                // Set the owner window for the message box
                this.Owner = ownerWindow;
                // Centers the box over its owner from the owner's position and size. For example,
                // an owner 1000 wide at Left 0 and a box 600 wide give Left 200.
                this.Top = this.Owner.Top + ((this.Owner.Height - this.Height) / 2);
                this.Left = this.Owner.Left + ((this.Owner.Width - this.Width) / 2);
            }
            else
            {
                // Set the CenterScreen style for the message box
                this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }

            // init viewModelClass
            this.DataContext = new BestshotMessageBoxWindowViewModel(this);

            // Setting icon 
            this.SetIcon(messageImage);
        }
        #endregion

        #region Get the clicked button
        /// <summary>
        /// Return dialog box return type
        /// </summary>
        /// <returns>Current clicked button</returns>
        public BestshotMessageBoxWindowT GetRequest()
        {
            // Relies on DataContext still being the view model set in the constructor; any other
            // DataContext makes this cast throw.
            return ((BestshotMessageBoxWindowViewModel)this.DataContext).GetRequest();
        }
        #endregion

        #region Whether the OK button was clicked
        /// <summary>
        /// Return whether the OK button was clicked
        /// </summary>
        /// <returns>True when the OK button was clicked</returns>
        public bool IsOkBtnClick()
        {
            // CW_Item1 is the result value treated as the OK button.
            return GetRequest() == BestshotMessageBoxWindowT.CW_Item1;
        }
        #endregion

        #region Initial focus of the window
        /// <summary>
        /// Set Window focus to cancel button
        /// </summary>
        /// <param name="sender">item</param>
        /// <param name="e">parameters</param>
        private void MetroWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Set focus focus
            if (this.IsCancelFocus)
            {
                // Focus is set on Loaded because the buttons cannot take focus before the window
                // is in the visual tree.
                this.btnCancel.Focus();
            }
            else
            {
                this.btnOK.Focus();
            }
        }
        #endregion

        #region Setting current msgbox icon
        /// <summary>
        /// Refresh current message box icon
        /// </summary>
        /// <param name="msgBoxImage">messagebox icon</param>
        private void SetIcon(MessageBoxImage msgBoxImage)
        {
            // Setting current messagebox icon
            switch (msgBoxImage)
            {
                // MessageBoxImage.Error, Stop and Hand share one value, as do Warning and
                // Exclamation, and Information and Asterisk. These cases therefore cover those
                // names too.
                case MessageBoxImage.None:
                    this.messageIcon.Content = null;
                    break;
                case MessageBoxImage.Hand:
                    BestshotMatchingIconItemData handIcon = new BestshotMatchingIconItemData("BestshotMatching_MessageError", null);
                    this.messageIcon.Content = handIcon.Icon;
                    break;
                // Question deliberately shows no icon. Any value not listed leaves the icon
                // content unchanged.
                case MessageBoxImage.Question:
                    // There is no special type of icon
                    this.messageIcon.Content = null;
                    break;
                case MessageBoxImage.Exclamation:
                    BestshotMatchingIconItemData exclamationIcon = new BestshotMatchingIconItemData("BestshotMatching_MessageWarning", null);
                    this.messageIcon.Content = exclamationIcon.Icon;
                    break;
                case MessageBoxImage.Asterisk:
                    BestshotMatchingIconItemData infoIcon = new BestshotMatchingIconItemData("BestshotMatching_MessageInfo", null);
                    this.messageIcon.Content = infoIcon.Icon;
                    break;
            }
        }
        #endregion
    }
}
