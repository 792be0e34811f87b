using System;
using System.Collections.Generic;
using System.IO;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Stubs.Camera;
using Xunit;
using Ctrl = Lorvolin.Bus.AdminConsole.AcSettingCtrl.AcSettingCtrl;
using Lorvolin.Bus.AdminConsole.AcSettingCtrl;

namespace AcSettingCtrl.Tests
{
    public class ExecCGIsTests : IDisposable
    {
        const int AllOk = 1638425000;
        readonly CameraStub m_camera = new CameraStub("admin", "pw");
        readonly ProtocolHttp m_http;
        readonly string m_log = Path.GetTempFileName();

        public ExecCGIsTests()
        {
            SharedInstance.AppLog = new AppLogCtrl(m_log, true);
            var port = m_camera.Start(0);
            m_http = new ProtocolHttp("127.0.0.1", port, 0, "admin", "pw");
        }

        public void Dispose()
        {
            m_camera.Stop();
            File.Delete(m_log);
        }

        string Get(string query) => m_http.HttpGet("/cgi-bin/getdata?" + query, StdProtocolCommon.ResponseTypes.AutoDetect, false).ResponseString;

        [Fact]
        public void BatchOfSettingsIsSentAndReadBack()
        {
            var ctrl = new Ctrl();
            var batch = new List<SendCGIText>
            {
                new SendCGIText(1, "setdata", "CAMTITLE=Gate%201&TIMEZONE=20"),
                new SendCGIText(2, "admin/set_setup.cgi", "MIRROR=1"),
            };
            Assert.Equal(AllOk, ctrl.ExecCGIs(1, m_http, batch, false));
            Assert.Equal("CAMTITLE=Gate 1\r\nTIMEZONE=20\r\nMIRROR=1", Get("CAMTITLE&TIMEZONE&MIRROR"));

            batch = new List<SendCGIText> { new SendCGIText(1, "setdata", "MIRROR=0") };
            Assert.Equal(AllOk, ctrl.ExecCGIs(0, m_http, batch, false));
            var errors = new List<int> { -5 };
            Assert.True(ctrl.GetSendErrorCGI(ref errors));
            Assert.Empty(errors);
            Assert.Equal("MIRROR=0", Get("MIRROR"));
        }

        [Fact]
        public void DeviceErrorAnswers()
        {
            var ctrl = new Ctrl();
            // OSDNAMEDISP_CH2 is "Not support" on this camera: 400. After a failed type 4 command,
            // type 6 and 7 commands are not sent; the others still are.
            var batch = new List<SendCGIText>
            {
                new SendCGIText(4, "setdata", "OSDNAMEDISP_CH2=1"),
                new SendCGIText(6, "setdata", "TIMEZONE=30"),
                new SendCGIText(1, "setdata", "CAMTITLE=after"),
                new SendCGIText(3, "no_such.cgi", "x=1"),
            };
            Assert.Equal(1638556090, ctrl.ExecCGIs(1, m_http, batch, false));
            var errors = new List<int>();
            ctrl.GetSendErrorCGI(ref errors);
            Assert.Equal(new List<int> { 4, 6, 3 }, errors);
            Assert.Equal("TIMEZONE=63\r\nCAMTITLE=after", Get("TIMEZONE&CAMTITLE"));
            Assert.Contains("no_such.cgi", File.ReadAllText(m_log));

            // The original run stops at the first failure and returns its status.
            batch = new List<SendCGIText> { new SendCGIText(5, "setdata", "OSDNAMEDISP_CH2=1"), new SendCGIText(1, "setdata", "CAMTITLE=never") };
            Assert.Equal(400 | 1638531072, ctrl.ExecCGIsOriginal(0, m_http, batch, false));
            Assert.Equal("CAMTITLE=after", Get("CAMTITLE"));

            // Wrong credentials: every command is refused with 401.
            var wrong = new ProtocolHttp("127.0.0.1", m_camera.Port, 0, "admin", "bad");
            Assert.Equal(1638556090, ctrl.ExecCGIs(0, wrong, new List<SendCGIText> { new SendCGIText(1, "setdata", "CAMTITLE=x") }, false));
            Assert.Equal("CAMTITLE=after", Get("CAMTITLE"));
        }
    }
}
