// Compile-only stand-in for the PS-API ActiveX event arguments and handler delegates (AxIPROPSAPILib interop).
namespace AxIPROPSAPILib
{
    public class _IipropsapiCtrlEvents_OnErrorEvent
    {
        public int errorCode;
        public string description;
        public _IipropsapiCtrlEvents_OnErrorEvent(int errorCode, string description) { this.errorCode = errorCode; this.description = description; }
    }

    public class _IipropsapiCtrlEvents_MouseDownEvent
    {
    }

    public class _IipropsapiCtrlEvents_MouseUpEvent
    {
    }

    public class _IipropsapiCtrlEvents_OnFigureAreaIDEvent
    {
        public int id;
        public int type;
        public _IipropsapiCtrlEvents_OnFigureAreaIDEvent(int id, int type) { this.id = id; this.type = type; }
    }

    public class _IipropsapiCtrlEvents_OnAudioDetectEvent
    {
    }

    public delegate void _IipropsapiCtrlEvents_OnErrorEventHandler(object sender, _IipropsapiCtrlEvents_OnErrorEvent e);
    public delegate void _IipropsapiCtrlEvents_MouseDownEventHandler(object sender, _IipropsapiCtrlEvents_MouseDownEvent e);
    public delegate void _IipropsapiCtrlEvents_MouseUpEventHandler(object sender, _IipropsapiCtrlEvents_MouseUpEvent e);
    public delegate void _IipropsapiCtrlEvents_OnFigureAreaIDEventHandler(object sender, _IipropsapiCtrlEvents_OnFigureAreaIDEvent e);
    public delegate void _IipropsapiCtrlEvents_OnAudioDetectEventHandler(object sender, _IipropsapiCtrlEvents_OnAudioDetectEvent e);
}
