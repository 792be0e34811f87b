// Compile-only stand-in for the PS-API ActiveX live-view control (AxIPROPSAPILib.AxipropsapiCtrl, a renderer
// that can't be had here): a plain WinForms control with only the members ValraTra calls. It connects to no
// camera, shows no video and draws nothing; settings are kept as given, calls report success (0).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AxIPROPSAPILib
{
    public class AxipropsapiCtrl : Control, IPROPSAPILib.IipropsapiCtrl
    {
        private readonly Dictionary<int, string> figureDrawImagePos = new Dictionary<int, string>();

        public event _IipropsapiCtrlEvents_OnErrorEventHandler OnError;
        public event _IipropsapiCtrlEvents_MouseDownEventHandler MouseDownEvent;
        public event _IipropsapiCtrlEvents_MouseUpEventHandler MouseUpEvent;
        public event _IipropsapiCtrlEvents_OnFigureAreaIDEventHandler OnFigureAreaID;
        public event _IipropsapiCtrlEvents_OnAudioDetectEventHandler OnAudioDetect;
        public event EventHandler OnImageRefresh;

        // connection
        public string IPAddr { get; set; }
        public int HttpPort { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public int DeviceType { get; set; }
        public int DevMaxChannel { get; set; }
        public int InternetMode { get; set; }
        public int MulticastAutoConf { get; set; }
        public int SecureCommunicationMode { get; set; }

        // stream
        public int StreamFormat { get; set; }
        public int StreamNumber { get; set; }
        public int JPEGResolution { get; set; }
        public int MPEG4Resolution { get; set; }
        public int H264Resolution { get; set; }
        public int H264DecType { get; set; }
        public int DecResolutionMode { get; set; }
        public int DigitalZoom { get; set; }
        public int AudioRcvEnable { get; set; }
        public int RcvAudioDec { get; set; }
        public int VideoRcvBitRateEnable { get; set; }
        public int HMRange { get; set; }

        // notifications
        public int OnErrorEnable { get; set; }
        public int OnDevStatusEnable { get; set; }
        public int OnRecStatusEnable { get; set; }
        public int OnPlayStatusEnable { get; set; }
        public int OnImageRefreshEnable { get; set; }
        public int OnRecordStatusEnable { get; set; }
        public int OnOpStatusEnable { get; set; }
        public int OnAlmStatusEnable { get; set; }
        public int OnRecStatusCBEnable { get; set; }
        public int OnSearchCBEnable { get; set; }
        public int OnSearchExCBEnable { get; set; }
        public int OnPlayStatusCBEnable { get; set; }
        public int OnOpStatusCBEnable { get; set; }
        public int OnAlmStatusCBEnable { get; set; }
        public int OnFtpStatusCBEnable { get; set; }
        public int OnAudioDetectEnable { get; set; }
        public int OnFigureAreaIDEnable { get; set; }
        public int MouseDownEnable { get; set; }
        public int MouseUpEnable { get; set; }

        // figure drawing
        public int FigureDrawEnable { get; set; }
        public int FigureDrawType { get; set; }
        public int FigureMaxAreaID { get; set; }

        public int QueryFunction(int function) { return 0; }
        public int Open() { return 0; }
        public void Close() { }
        public int PlayLive(int channel, int playId) { return 0; }
        public int PlayControl(int playId, int command, int param) { return 0; }
        public void ClearImage() { }
        public Image GetBitmapImage() { return new Bitmap(Math.Max(1, Width), Math.Max(1, Height)); }

        public int SetAreaID(int areaId, int param) { return 0; }
        public int SetAreaLineColor(int areaId, int color) { return 0; }
        public int SetLineDirectionChg(int areaId, int direction) { return 0; }
        public int DeleteFigureDraw(int areaId) { figureDrawImagePos.Remove(areaId); return 0; }
        public int SetFigureDrawImagePos(int areaId, string pos) { figureDrawImagePos[areaId] = pos; return 0; }
        public string GetFigureDrawImagePos(int areaId) { return figureDrawImagePos.TryGetValue(areaId, out var pos) ? pos : ""; }
        public int BoxOperation(int id, int command, int color, int width, int x1, int y1, int x2, int y2) { return 0; }
        public int CircleFrameDraw(int command, int x, int y, int radius) { return 0; }
        public int TitleOperation(int id, int command, string title, int x, int y, int size, string font, int color, int backColor, int param1, int param2) { return 0; }
        public int TitleOperationEx(int id, int command, string title, int x, int y, int size, string font, int color, int backColor, int param1, int param2, int param3) { return 0; }
        public int BitmapOperationEx(int id, int command, string path, int x, int y, int width, int height) { return 0; }
        public int SetHMMask(string mask) { return 0; }

        public int SetIntelligentView(int kind, int value) { return 0; }
        public int GetIntelligentView(int kind) { return 0; }
        public int SetIntelligentViewColor(int kind, int value) { return 0; }
        public int GetIntelligentViewColor(int kind) { return 0; }
        public int SetIntelligentViewSize(int kind, int value) { return 0; }
        public int GetIntelligentViewSize(int kind) { return 0; }
        public int SetIntelligentViewTrackTime(int kind, int value) { return 0; }
        public int GetIntelligentViewTrackTime(int kind) { return 0; }

        public int AddAnalyticsTargetFile(int kind, string path) { return 0; }
        public int ClearAnalyticsTargetFile(int kind) { return 0; }
        public int DrawAnalyticsImage(int kind, string path) { return 0; }
    }
}
