/*
 * Holds the font, size, padding and tooltip-time values that window views bind to. They are copied
 * from AcCommon.SharedInstance, CameraParamDatas and the width scaling ratio whenever MakeFont
 * runs. Every constructor calls MakeFont, so each instance has its values before any binding reads
 * them. The setters are private, so within this class only MakeFont changes them, and each change
 * raises a notification that refreshes bound views. The page-command and camera-data
 * initialization hooks are overridden as empty methods.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System;
using System.Windows;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
    public class WindowBaseViewModel : BaseViewModel
    {
        /// <summary>
        /// Each backing field is written only through its property setter, so every change raises a
        /// notification.
        /// </summary>
        private System.Windows.Media.FontFamily fontName;
        private double fontSize14px;
        private double fontSize12px;
        private double fontSize13px;
        private double fontSize16px;
        private double fontSize18px;
        private double fontSize20px;
        private double reSetButtonSize;
        private Thickness padding10px;
        private Thickness padding5px;
        private Thickness iconMarge5px;
        private int toolTipDisplayTime;

        #region 公開プロパティ

        public System.Windows.Media.FontFamily FontName
        {
            get { return fontName; }
            private set
            {
                fontName = value;
                OnPropertyChanged(nameof(FontName));
            }
        }

        /// <summary>
        /// The pixel sizes are copies of the shared settings; a later change there is not seen here
        /// until MakeFont runs again.
        /// </summary>
        public double FontSize14px//標準フォント
        {
            get { return fontSize14px; }
            private set
            {
                fontSize14px = value;
                OnPropertyChanged(nameof(FontSize14px));
            }
        }

        public double FontSize12px//標準フォント
        {
            get { return fontSize12px; }
            private set
            {
                fontSize12px = value;
                OnPropertyChanged(nameof(FontSize12px));
            }
        }

        public double FontSize13px//情報ダイアログ
        {
            get { return fontSize13px; }
            private set
            {
                fontSize13px = value;
                OnPropertyChanged(nameof(FontSize13px));
            }
        }

        public double FontSize16px
        {
            get => fontSize16px;
            private set
            {
                fontSize16px = value;
                OnPropertyChanged(nameof(FontSize16px));
            }
        }

        public double FontSize18px
        {
            get => fontSize18px;
            private set
            {
                fontSize18px = value;
                OnPropertyChanged(nameof(FontSize18px));
            }
        }

        public double FontSize20px//未設定ipro名表示用
        {
            get { return fontSize20px; }
            private set
            {
                fontSize20px = value;
                OnPropertyChanged(nameof(FontSize20px));
            }
        }

        public double ReSetButtonSize
        {
            get { return reSetButtonSize; }
            private set
            {
                reSetButtonSize = value;
                OnPropertyChanged(nameof(ReSetButtonSize));
            }
        }

        /// <summary>
        /// Uniform thickness: all four sides equal 10 times the width scaling ratio.
        /// </summary>
        public Thickness Padding10px
        {
            get { return padding10px; }
            private set
            {
                padding10px = value;
                OnPropertyChanged(nameof(Padding10px));
            }
        }
        public Thickness Padding5px
        {
            get { return padding5px; }
            private set
            {
                padding5px = value;
                OnPropertyChanged(nameof(Padding5px));
            }
        }
        /// <summary>
        /// After MakeFont this holds the same uniform thickness as Padding5px.
        /// </summary>
        public Thickness IconMarge5px
        {
            get { return iconMarge5px; }
            private set
            {
                iconMarge5px = value;
                OnPropertyChanged(nameof(IconMarge5px));
            }
        }

        /// <summary>
        /// Taken from camera parameter data, not from AcCommon.SharedInstance like the font values.
        /// </summary>
        public int ToolTipDisplayTime
        {
            get { return toolTipDisplayTime; }
            private set
            {
                toolTipDisplayTime = value;
                OnPropertyChanged(nameof(ToolTipDisplayTime));
            }
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WindowBaseViewModel()
        {
            // The base constructor finishes before this call, so the font values are set on top of
            // the base's initialized state.
            MakeFont();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WindowBaseViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<String, Boolean> setUpdateInfo) : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            MakeFont();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="vm"></param>
        public WindowBaseViewModel(EnlargeThumbnailViewModel vm) : base(vm)
        {
            MakeFont();
        }

        //コマンドの設定
        public override void InitCommandByPage() { }

        // カメラ情報の初期化
        public override void InitInfoByCameraData() { }

        #region Private メソッド
        /// <summary>
        /// Being protected, subclasses can call it again to re-read the shared settings and
        /// rescale; every assignment notifies even when the value is unchanged.
        /// </summary>
        protected void MakeFont()
        {
            FontName = new FontFamily(AcCommon.SharedInstance.StdFontFaceName);
            FontSize14px = AcCommon.SharedInstance.FontSize14px;
            FontSize12px = AcCommon.SharedInstance.FontSize12px;
            FontSize20px = AcCommon.SharedInstance.FontSize20px;
            FontSize13px = AcCommon.SharedInstance.FontSize13px;
            FontSize16px = AcCommon.SharedInstance.FontSize16px;
            FontSize18px = AcCommon.SharedInstance.FontSize18px;

            // With a scaling ratio of 1.5 this gives Padding10px 15, Padding5px and IconMarge5px
            // 7.5, and ReSetButtonSize 45.
            var padding10 = 10 * CommonFunc.CalculationWidthScalingRatio();
            Padding10px = new System.Windows.Thickness(padding10);
            var padding5 = 5 * CommonFunc.CalculationWidthScalingRatio();
            Padding5px = new System.Windows.Thickness(padding5);
            IconMarge5px = new Thickness(padding5);


            ReSetButtonSize = 30 * CommonFunc.CalculationWidthScalingRatio();
            ToolTipDisplayTime = CameraParamDatas.GetToolTipDisplayTime();
        }
        #endregion
    }
}
