// Example for the camera stand-in (not part of it): sends a batch through 001's AcSettingCtrl.ExecCGIs to CameraStub.exe on port 8080 and reads it back; run with mono's csharp (see README).
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcSettingCtrl;
var http = new ProtocolHttp("127.0.0.1", 8080, 0, "admin", "password");
var batch = new List<SendCGIText> { new SendCGIText(1, "setdata", "CAMTITLE=Gate1&TIMEZONE=20") };
print(new Lorvolin.Bus.AdminConsole.AcSettingCtrl.AcSettingCtrl().ExecCGIs(1, http, batch, false));
print(http.HttpGet("/cgi-bin/getdata?CAMTITLE&TIMEZONE", StdProtocolCommon.ResponseTypes.AutoDetect, false).ResponseString);
