/*
 * Shows an image on a drawing canvas and hands drawing behaviour to a DrawGraphicsExtOnsiteHelper.
 * The parent sets the dependency properties, and most are read once when Loaded fires. InitData
 * then builds the helper from the view model, copies the image, its size and the list data to
 * OnsiteCanvas, and applies any colour and draw model already set. After that, changes to
 * SetGraphicsColor and SetDrawModel go straight to the helper through their callbacks.
 * OnsiteImageGridLoadedEvent tells listeners that the helper is ready, and GetDrawGraphicsHelper
 * exposes it.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Enum;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Draw;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Enum;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Control
{
    /// <summary>
    /// OnsiteImageGrid.xaml の相互作用ロジック
    /// </summary>
    public partial class OnsiteImageGrid : UserControl
    {
        /// <summary>
        /// Read only when InitData runs, to construct the helper, so a view model set afterwards is
        /// not handed to an existing helper.
        /// </summary>
        public static readonly DependencyProperty EnlargeThumbnailViewModelProperty = DependencyProperty.Register("EnlargeThumbnailViewModel", typeof(EnlargeThumbnailViewModel), typeof(OnsiteImageGrid), new PropertyMetadata(null));

        /// <summary>
        /// Null until the first Loaded, and both property callbacks and GetDrawGraphicsHelper
        /// depend on that state. Each run of InitData replaces it with a new helper.
        /// </summary>
        private DrawGraphicsExtOnsiteHelper m_DrawGraphicsExtHelper { get; set; }

        public EnlargeThumbnailViewModel EnlargeThumbnailViewModel
        {
            get { return (EnlargeThumbnailViewModel)GetValue(EnlargeThumbnailViewModelProperty); }
            set { SetValue(EnlargeThumbnailViewModelProperty, value); }
        }

        /// <summary>
        /// Nullable so that null can mean no colour is chosen. The default is null, and neither the
        /// callback nor InitData passes null to the helper.
        /// </summary>
        public static readonly DependencyProperty SetGraphicsColorProperty =
            DependencyProperty.Register("SetGraphicsColor",
            typeof(CategoryEnum?),
            typeof(OnsiteImageGrid),
            new PropertyMetadata(null, new PropertyChangedCallback(SetGraphicsColorCallBack))
            );
        public CategoryEnum? SetGraphicsColor
        {
            get { return (CategoryEnum?)GetValue(SetGraphicsColorProperty); }
            set { SetValue(SetGraphicsColorProperty, value); }
        }

        /// <summary>
        /// Static because WPF calls it for every instance, and d is the instance whose value
        /// changed.
        /// </summary>
        private static void SetGraphicsColorCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var onsiteImageGrid = (OnsiteImageGrid)d;
            // The callback can fire before Loaded, while m_DrawGraphicsExtHelper is still null, so
            // a value bound at creation time is applied in InitData instead. A null value is ignored and keeps the
            // current colour.
            if (e.NewValue != null)
                onsiteImageGrid.m_DrawGraphicsExtHelper?.SetGraphicsColor((CategoryEnum)e.NewValue);
        }

        /// <summary>
        /// ImageSource
        /// </summary>
        public static readonly DependencyProperty ImageSrcProperty = DependencyProperty.Register("ImageSrc", typeof(ImageSource), typeof(OnsiteImageGrid), new PropertyMetadata(null));

        //ImageSource型のDependencyPropertyを登録
        public ImageSource ImageSrc
        {
            get { return (ImageSource)GetValue(ImageSrcProperty); }
            set { SetValue(ImageSrcProperty, value); }
        }
        public static readonly DependencyProperty RectInfoDataProperty = DependencyProperty.Register("RectInfoData", typeof(Dictionary<ValraTra.Draw.Enum.DetectorDrawAreaEnum, RectInfoData>), typeof(OnsiteImageGrid), new PropertyMetadata(null));

        public Dictionary<ValraTra.Draw.Enum.DetectorDrawAreaEnum, RectInfoData> RectInfoData
        {
            get { return (Dictionary<ValraTra.Draw.Enum.DetectorDrawAreaEnum, RectInfoData>)GetValue(RectInfoDataProperty); }
            set { SetValue(RectInfoDataProperty, value); }
        }

        /// <summary>
        /// OnsiteImageListControlDataProperty
        /// </summary>
        public static readonly DependencyProperty OnsiteImageListControlDataProperty = DependencyProperty.Register("OnsiteImageListControlData", typeof(OnsiteImageListControlData), typeof(OnsiteImageGrid), new PropertyMetadata(null));
        /// <summary>
        /// OnsiteImageListControlData登録
        /// </summary>
        public OnsiteImageListControlData OnsiteImageListControlData
        {
            get { return (OnsiteImageListControlData)GetValue(OnsiteImageListControlDataProperty); }
            set { SetValue(OnsiteImageListControlDataProperty, value); }
        }

        /// <summary>
        /// Registered under the name "SetDrawModel", which matches the CLR wrapper, so XAML
        /// bindings and GetValue refer to the same property.
        /// </summary>
        public static readonly DependencyProperty DrawModelEnumProperty =
            DependencyProperty.Register("SetDrawModel",
            typeof(DrawModelEnum?),
            typeof(OnsiteImageGrid),
            new PropertyMetadata(null, new PropertyChangedCallback(SetDrawModelCallback))
            );
        public DrawModelEnum? SetDrawModel
        {
            get { return (DrawModelEnum?)GetValue(DrawModelEnumProperty); }
            set { SetValue(DrawModelEnumProperty, value); }
        }

        private static void SetDrawModelCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var onsiteImageGrid = (OnsiteImageGrid)d;
            // The same ordering rule applies here. The helper exists only after InitData has run
            // on Loaded, so an earlier non-null value is applied there.
            if (e.NewValue != null)
                onsiteImageGrid.m_DrawGraphicsExtHelper?.SetDrawModel((DrawModelEnum)e.NewValue);
        }
        /// <summary>
        /// Raised at the end of InitData with the helper as sender rather than this control, so
        /// handlers can cast sender to DrawGraphicsExtOnsiteHelper.
        /// </summary>
        public event EventHandler<EventArgs> OnsiteImageGridLoadedEvent;
        public OnsiteImageGrid()
        {
            InitializeComponent();

            // InitData is tied to Loaded rather than the constructor because values from bindings
            // and XAML may not yet be set right after InitializeComponent.
            Loaded += OnsiteImageGrid_Loaded;
            Unloaded += OnsiteImageGrid_Unloaded;
        }
        private void OnsiteImageGrid_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// WPF can raise Loaded more than once when the control re-enters the visual tree, and each
        /// time a fresh helper replaces the previous one.
        /// </summary>
        private void OnsiteImageGrid_Loaded(object sender, RoutedEventArgs e)
        {
            InitData();
        }

        /// <summary>
        /// Canvasに書くの初期化
        /// </summary>
        private void InitData()
        {
            //Setter登録
            m_DrawGraphicsExtHelper = new DrawGraphicsExtOnsiteHelper(EnlargeThumbnailViewModel);
            OnsiteCanvas.DrawGraphicsExtOnsiteHelper = m_DrawGraphicsExtHelper;
            OnsiteCanvas.ImageSrc = ImageSrc;
            // The canvas takes the image's size as ImageSource reports it, so an image reporting
            // 640 by 480 gives a 640 by 480 canvas.
            OnsiteCanvas.CanvasWidth = ImageSrc.Width;
            OnsiteCanvas.CanvasHeight = ImageSrc.Height;
            OnsiteCanvas.OnsiteImageListControlData = OnsiteImageListControlData;
            // Setting false before true makes IsStart change to true even if an earlier Loaded
            // already left it true, so whatever reacts to that change runs again.
            OnsiteCanvas.IsStart = false;
            OnsiteCanvas.IsStart = true;
            // Values set before Loaded are applied once the helper has its canvas.
            if (SetGraphicsColor != null)
                m_DrawGraphicsExtHelper.SetGraphicsColor(SetGraphicsColor.Value);
            if (SetDrawModel != null)
                m_DrawGraphicsExtHelper.SetDrawModel(SetDrawModel.Value);
            // Invoked only after the colour and draw model are applied, so handlers see the helper
            // in its configured state.
            OnsiteImageGridLoadedEvent?.Invoke(m_DrawGraphicsExtHelper, new EventArgs());
        }

        /// <summary>
        /// Returns null if called before the control has loaded.
        /// </summary>
        public DrawGraphicsExtOnsiteHelper GetDrawGraphicsHelper() { return m_DrawGraphicsExtHelper; }

    }
}
