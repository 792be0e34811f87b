// Example for the camera stand-in (not part of it): as a calling program, sets up the log, sends a batch through 001's AcSettingCtrl.ExecCGIs to CameraStub.exe and reads it back, then sends a command the camera refuses; run with mono's csharp (see README), port after "--" (default 8080, as CameraStub.exe).
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcSettingCtrl;
SharedInstance.AppLog = new AppLogCtrl(null, true);
SharedInstance.AppLog.InitialSettintLog();
var port = Args.Length > 0 ? int.Parse(Args[0]) : 8080;
var http = new ProtocolHttp("127.0.0.1", port, 0, "admin", "password");
var ctrl = new Lorvolin.Bus.AdminConsole.AcSettingCtrl.AcSettingCtrl();
var batch = new List<SendCGIText> { new SendCGIText(1, "setdata", "CAMTITLE=Gate1&TIMEZONE=20") };
print(ctrl.ExecCGIs(1, http, batch, false));
print(http.HttpGet("/cgi-bin/getdata?CAMTITLE&TIMEZONE", StdProtocolCommon.ResponseTypes.AutoDetect, false).ResponseString);
// OSDNAMEDISP_CH2 is "Not support" on the stand-in: the camera refuses it (HTTP 400).
print(ctrl.ExecCGIs(1, http, new List<SendCGIText> { new SendCGIText(1, "setdata", "OSDNAMEDISP_CH2=1") }, false));
