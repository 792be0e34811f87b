using System;
using System.Collections.Generic;
using System.Linq;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.Xml;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ExpandViewModel
{
    /// <summary>
    /// The view model of AI_FaceBestShot_GuidanceWindow (the angle-of-view guide of face best shot).
    /// AI_FaceBestShotPageViewModel fills it for the current camera (No, IpAddress, FontSizeType,
    /// SensorType, TypeInfoDatas + UpdateModeParameterData), reads the chosen start width and
    /// ShowGuidance / IsDoneButtonClick when the guide closes, and shows the guide's result
    /// ranges (FocalLength, Stroke, EndPositionFaceAngle, face width) after step 1.
    /// How those ranges are computed from the sensor and the distances is not in the code, so
    /// they stay 0 until it is known.
    /// </summary>
    public class AI_FaceBestShotGuidanceWindowViewModel : BaseViewModel
    {
        /// <summary>
        /// Notifies the page that step 1 was continued (the result ranges are ready).
        /// </summary>
        public delegate void DelegateStep1Continue();

        public DelegateStep1Continue OnStep1Continue;

        public AI_FaceBestShotGuidanceWindowViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
            : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
        }

        /// <summary>
        /// One choice of the start face width (FaceGuidanceStartWidthT): the word shown and the
        /// width value sent.
        /// </summary>
        public class StartWidthItem
        {
            public string Text { get; set; }

            public string ReturnValue { get; set; }
        }

        public string No { get; set; }

        public string IpAddress { get; set; }

        public int FontSizeType { get; set; }

        public SensorTypeT SensorType { get; set; }

        /// <summary>
        /// The adjustment presets (normal / high precision) of FaceCameraTypeInfo.xml.
        /// </summary>
        public FaceCameraTypeInfoData TypeInfoDatas { get; set; }

        /// <summary>
        /// High precision mode on (selects the preset whose IsHighPrecisionMode matches).
        /// </summary>
        public bool ModeSetting { get; set; }

        /// <summary>
        /// The distance unit toggle: true gives the range 5 to 99, false 14 to 324.
        /// </summary>
        public bool UnitSetting { get; set; }

        public int CameraDistance { get; set; }

        public bool ShowGuidance { get; set; }

        /// <summary>
        /// The page that opened the guide is still shown when the guide closes.
        /// </summary>
        public bool IsEnlargeThumbnailExist { get; set; } = true;

        public bool IsDoneButtonClick { get; set; }

        public List<StartWidthItem> StartWidthItemSource { get; private set; } = new List<StartWidthItem>();

        /// <summary>
        /// The selected start width; -1 when none is selected.
        /// </summary>
        public int StartWidthIndex { get; set; } = -1;

        public string FaceWidth { get; set; }

        public double FocalLengthMin { get; set; }
        public double FocalLengthMax { get; set; }
        public double StrokeMin { get; set; }
        public double StrokeMax { get; set; }
        public double EndPositionFaceAngleMin { get; set; }
        public double EndPositionFaceAngleMax { get; set; }
        public double MinFaceWidth { get; set; }
        public double MaxFaceWidth { get; set; }

        /// <summary>
        /// The start width choices and, from the preset of the current mode, the selected one
        /// (its "StartWidthMin" value).
        /// </summary>
        public void UpdateModeParameterData()
        {
            StartWidthItemSource = Enum.GetValues(typeof(FaceGuidanceStartWidthT)).Cast<object>()
                .Select(v => v.GetEnumAttributeByField())
                .Where(a => a != null)
                .Select(a => new StartWidthItem { Text = CommonFunc.GetLanguageStr(a.LanId), ReturnValue = a.Value })
                .ToList();
            var startWidthMin = TypeInfoDatas?.FaceCameraTypeInfoDatas?
                .FirstOrDefault(d => d.IsHighPrecisionMode == ModeSetting)?
                .SettingData.FirstOrDefault(v => "StartWidthMin".Equals(v.SetDataParamString))?.SetDataValueString;
            StartWidthIndex = StartWidthItemSource.FindIndex(i => i.ReturnValue == startWidthMin);
        }

        /// <summary>
        /// The camera distance lies in the range of the unit: 5 to 99 with UnitSetting, else 14 to
        /// 324 (the limits the window clamps to).
        /// </summary>
        public bool CheckCameraDistance(double value)
        {
            return UnitSetting ? value >= 5 && value <= 99 : value >= 14 && value <= 324;
        }
    }
}
