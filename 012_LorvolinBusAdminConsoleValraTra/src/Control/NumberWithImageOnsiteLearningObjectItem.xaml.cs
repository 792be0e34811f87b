/*
 * User control that shows one learning-object row: a numbered label whose text comes from a
 * language lookup, an object name and a detection-function text. Each of the three dependency
 * properties has a static change callback that copies the new value into a named element from the
 * markup. The visible content therefore follows whatever is set or bound.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System.Windows;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// NumberWithImageOnsiteLearningObjectItem.xaml 的交互逻辑
    /// </summary>
    public partial class NumberWithImageOnsiteLearningObjectItem : UserControl
    {
        public NumberWithImageOnsiteLearningObjectItem()
        {
            InitializeComponent();
        }

        #region Dependency property
        /// <summary>  
        /// 序号上要显示语言对应的Id
        /// </summary>
        public int NumberTextLanId
        {
            get { return (int)GetValue(NumberTextLanIdProperty); }
            set { SetValue(NumberTextLanIdProperty, value); }
        }
        /// <summary>
        /// The default is 0, and the callback runs only when the value changes, so lblNumber keeps
        /// its markup content until some other id is set.
        /// </summary>
        public static readonly DependencyProperty NumberTextLanIdProperty = DependencyProperty.Register("NumberTextLanId", typeof(int), typeof(NumberWithImageOnsiteLearningObjectItem), new PropertyMetadata(0, new PropertyChangedCallback(SetNumber)));
        static void SetNumber(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumberWithImageOnsiteLearningObjectItem item = (NumberWithImageOnsiteLearningObjectItem)d;
            // The id is turned into display text through CommonFunc.GetLanguageStr instead of
            // being shown as a number.
            item.lblNumber.Content = CommonFunc.GetLanguageStr(item.NumberTextLanId);
        }


        /// <summary>  
        /// 对象名称
        /// </summary>
        public string ObjectNameText
        {
            get { return (string)GetValue(ObjectNameTextProperty); }
            set { SetValue(ObjectNameTextProperty, value); }
        }
        /// <summary>
        /// The default is string.Empty, so assigning an empty string raises no callback and leaves
        /// txtObjectName untouched.
        /// </summary>
        public static readonly DependencyProperty ObjectNameTextProperty = DependencyProperty.Register("ObjectNameText", typeof(string), typeof(NumberWithImageOnsiteLearningObjectItem), new PropertyMetadata(string.Empty, new PropertyChangedCallback(SetObjectName)));
        static void SetObjectName(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumberWithImageOnsiteLearningObjectItem item = (NumberWithImageOnsiteLearningObjectItem)d;
            // Reading the property here gives the same value as e.NewValue, because the callback
            // runs after the new value is stored.
            item.txtObjectName.Text = item.ObjectNameText;
        }

        /// <summary>  
        /// 检知功能
        /// </summary>
        public string DetFunText
        {
            get { return (string)GetValue(DetFunTextProperty); }
            set { SetValue(DetFunTextProperty, value); }
        }
        public static readonly DependencyProperty DetFunTextProperty = DependencyProperty.Register("DetFunText", typeof(string), typeof(NumberWithImageOnsiteLearningObjectItem), new PropertyMetadata(string.Empty, new PropertyChangedCallback(SetDetFun)));
        static void SetDetFun(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumberWithImageOnsiteLearningObjectItem item = (NumberWithImageOnsiteLearningObjectItem)d;
            // Same pattern as the object name: DetFunText is copied as-is into txtDetFun.
            item.txtDetFun.Text = item.DetFunText;
        }
        #endregion
    }
}
