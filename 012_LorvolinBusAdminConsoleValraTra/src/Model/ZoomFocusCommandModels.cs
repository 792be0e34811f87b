namespace Lorvolin.Bus.AdminConsole.ValraTra.Model
{
    // The command models that Enums/ZoomFocuc.cs (ZoomFocusProcessTypeT) names for each zoom,
    // focus and pan/tilt action. Each constructor takes the attribute's button value (Value)
    // followed by its value types: a bool is the progress-window flag, as in PanAndTiltModle.
    // Pan/tilt and the auto-back-focus area join the models that already carry their camera
    // command (PanAndTiltModle, AbfAreaModle, AbfAreaAutoModel). For the others the camera
    // command and parameter names are not in the code, so Command/Param stay unset.

    /// <summary>EX Zoom・BackFocus: Pan・Tilt move (set_zoom pan/tilt)</summary>
    public class PanAndTiltModel : PanAndTiltModle
    {
        public PanAndTiltModel(bool showProgress, int pan, int tilt)
            : base(pan, tilt, showProgress)
        {
        }
    }

    /// <summary>AutoPan Focus: Manual AF with the area's corners (set_abfarea, mode=manual)</summary>
    public class ExecuteSetAbfAreaCommandModel : AbfAreaModle
    {
        public ExecuteSetAbfAreaCommandModel(int ulx, int uly, int brx, int bry)
            : base(ulx, uly, brx, bry, false)
        {
        }
    }

    /// <summary>AutoPan Focus: reset, the area back to automatic (set_abfarea, mode=auto)</summary>
    public class ResetSetAbfAreaCommandModel : AbfAreaAutoModel
    {
        public ResetSetAbfAreaCommandModel()
            : base(false)
        {
        }
    }

    /// <summary>
    /// a zoom/focus button: the button's value ("down", "up", "reset", "-4", ...) and, where the
    /// attribute gives one, the progress-window flag
    /// </summary>
    public abstract class ZoomFocusValueCommandModel : CommandModel
    {
        protected ZoomFocusValueCommandModel(string value, bool showProgress = false)
        {
            Value = value;
            ShowProgress = showProgress;
        }
    }

    public class ExZoomClickSetZoomCommandModel : ZoomFocusValueCommandModel
    {
        public ExZoomClickSetZoomCommandModel(string value) : base(value) { }

        public ExZoomClickSetZoomCommandModel(string value, bool showProgress) : base(value, showProgress) { }
    }

    public class ExZoomLongPressSetExZoomCommandModel : ZoomFocusValueCommandModel
    {
        public ExZoomLongPressSetExZoomCommandModel(string value) : base(value) { }
    }

    /// <summary>Zoom・Focus Adjust: the slider's value</summary>
    public class ZoomExecuteSetVZoomCommandModel : ZoomFocusValueCommandModel
    {
        public ZoomExecuteSetVZoomCommandModel(string value) : base(value) { }
    }

    public class ZoomClickSetVZoomCommandModel : ZoomFocusValueCommandModel
    {
        public ZoomClickSetVZoomCommandModel(string value) : base(value) { }
    }

    public class ZoomLongPressSetVZoomCommandModel : ZoomFocusValueCommandModel
    {
        public ZoomLongPressSetVZoomCommandModel(string value) : base(value) { }
    }

    public class ClickBackFocusCommandModel : ZoomFocusValueCommandModel
    {
        public ClickBackFocusCommandModel(string value) : base(value) { }
    }

    public class LongPressBackFocusCommandModel : ZoomFocusValueCommandModel
    {
        public LongPressBackFocusCommandModel(string value) : base(value) { }
    }

    /// <summary>AutoPan Focus: Execute button (no value)</summary>
    public class ExecuteBackFocusCommandModel : ZoomFocusValueCommandModel
    {
        public ExecuteBackFocusCommandModel() : base(null) { }
    }

    public class PtzZoomClickZoomCommandModel : ZoomFocusValueCommandModel
    {
        public PtzZoomClickZoomCommandModel(string value, bool showProgress) : base(value, showProgress) { }
    }

    public class PtzZoomLongPressZoomCommandModel : ZoomFocusValueCommandModel
    {
        public PtzZoomLongPressZoomCommandModel(string value) : base(value) { }
    }

    public class PtzBackFocusClickZoomCommandModel : ZoomFocusValueCommandModel
    {
        public PtzBackFocusClickZoomCommandModel(string value, bool showProgress) : base(value, showProgress) { }
    }

    public class PtzLongPressBackFocusCommandModel : ZoomFocusValueCommandModel
    {
        public PtzLongPressBackFocusCommandModel(string value) : base(value) { }
    }

    public class PtzExecuteBackFocusCommandModel : ZoomFocusValueCommandModel
    {
        public PtzExecuteBackFocusCommandModel(string value) : base(value) { }
    }

    public class PtzZoomResetModel : ZoomFocusValueCommandModel
    {
        public PtzZoomResetModel(string value) : base(value) { }
    }

    /// <summary>camera-integrated zoom only: the zoom step as the value</summary>
    public class PtzZoomModel : ZoomFocusValueCommandModel
    {
        public PtzZoomModel(bool showProgress, int zoom) : base(zoom.ToString(), showProgress) { }
    }

    /// <summary>camera-integrated Pan・Tilt move</summary>
    public class PtzPanAndTiltModel : ZoomFocusValueCommandModel
    {
        public PtzPanAndTiltModel(bool showProgress, int pan, int tilt) : base(null, showProgress)
        {
            Pan = pan;
            Tilt = tilt;
        }

        public int Pan { get; }

        public int Tilt { get; }
    }
}
