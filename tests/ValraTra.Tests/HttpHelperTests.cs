using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.Xml;
using Stubs.Camera;
using Xunit;

namespace ValraTra.Tests
{
    /// <summary>
    /// The camera stand-in on 127.0.0.1, handed to 012 as the program does: through the start-up data
    /// of CameraParamDatas.MakeCameraParamData. Under Mono that call stops after the camera's address
    /// and credentials are stored (its getinfo stage reads CameraParamConsts, which needs WPF).
    /// </summary>
    public class StartedCamera : IDisposable
    {
        public readonly CameraStub Stub = new CameraStub("admin", "pw");
        readonly string m_log = Path.GetTempFileName();

        public StartedCamera()
        {
            SharedInstance.AppLog = new AppLogCtrl(m_log, true);
            var start = new IProConfigurationToolStartUpClass
            {
                IpAddress = "127.0.0.1", HttpPort = Stub.Start(0), UserName = "admin", Password = "pw",
                CameraType = IProConfigurationToolStartUpClass.CAMERA_TYPE_NEXT_S_CAMERA,
                OptionDataClass = new OptionDataClass { PingCheck = false },
            };
            HttpHelper.SetCertValidOption(false, false);
            try { CameraParamDatas.MakeCameraParamData(start, new ValraTraData()); }
            catch (TypeInitializationException) { }
        }

        public void Dispose()
        {
            Stub.Stop();
            File.Delete(m_log);
        }
    }

    /// <summary>one camera stand-in for the test classes that talk to it (HttpHelper keeps one camera)</summary>
    [CollectionDefinition("camera")]
    public class CameraCollection : ICollectionFixture<StartedCamera> { }

    [Collection("camera")]
    public class HttpHelperTests
    {
        readonly CameraStub m_camera;
        public HttpHelperTests(StartedCamera camera) { m_camera = camera.Stub; }

        static Dictionary<string, string> Pairs(params string[] kv)
        {
            var d = new Dictionary<string, string>();
            for (int i = 0; i < kv.Length; i += 2) d[kv[i]] = kv[i + 1];
            return d;
        }

        [Fact]
        public void GetInfo_AnswersTheCamerasInfo_AndA401WhenTheCredentialsAreRefused()
        {
            // GetInfoRes parses its lines with CameraParamConsts (keyed by WPF page types), which Mono can't
            // load: its status is checked, and the lines through the same HttpGet it makes.
            m_camera.Settings["DESTINATION"] = "2";
            var lines = HttpHelper.HttpGet("getinfo", Pairs("file", "1"), null, "", "").Split(new[] { "\r\n" }, StringSplitOptions.None);
            Assert.Contains("DESTINATION=2", lines);
            Assert.Equal("200", new GetInfoRes(CameraTypeT.Next_S_Camera, CameraChannelNoT.Channel1).HttpCode);

            m_camera.Password = "changed";
            try
            {
                Assert.Equal("401", new GetInfoRes(CameraTypeT.Next_S_Camera, CameraChannelNoT.Channel1).HttpCode);
            }
            finally { m_camera.Password = "pw"; }
        }

        [Fact]
        public void NextSTable_GivesTheSampleKey_AndARequestWithoutARowStaysUnsupported()
        {
            // the camera type of the start-up data picks CgiParamModelCtrl_Next_S
            Assert.True(CgiReqT.Mirror.IsSupport());
            Assert.Equal("MIRROR", CgiReqT.Mirror.GetKey());
            Assert.Equal("MIRROR", CgiReqT.Mirror.SetKey());
            // AUTO_VIQS is asked for by the pages but has no sample value
            Assert.False(CgiReqT.AUTO_VIQS.IsSupport());
            Assert.Equal(string.Empty, CgiReqT.AUTO_VIQS.GetKey());
        }

        [Fact]
        public void GetDataByColumn_OfTheBasicPagesList_BringsBackTheCamerasValues()
        {
            m_camera.Settings["OSDNAME"] = "Gate 9";
            var data = HttpHelper.GetDataByColumn(new BasicPageViewModel().GetCgiReqAllList());
            Assert.Equal("Gate 9", data["OSDNAME"].Value);
            Assert.Equal(m_camera.Settings["CAMIDPOSI"], data["CAMIDPOSI"].Value);
            Assert.Equal("200", data["LANGUAGE"].StatusCode);
        }

        [Fact]
        public void GetDataByColumn_AfterSetData_ReadsTheNewValue()
        {
            // getdata?column=KEY as GetInfoRes reads an extension slot's install id.
            Assert.Equal(Tuple.Create("200", "1"), HttpHelper.GetGiExtAppInstallId("REGION"));
            Assert.Equal("200", HttpHelper.SendCgiCommand(Pairs("CAMTITLE", "Gate 1&2"), "setdata"));
            Assert.Equal(Tuple.Create("200", "Gate 1&2"), HttpHelper.GetGiExtAppInstallId("CAMTITLE"));
        }

        [Fact]
        public void AdamJsonPost_KeepsAndReadsBackTheAppData()
        {
            // the extension-app data post and read of HttpPrepareDataHelper, as the pages call them
            var sent = HttpHelper.HttpPost("adam.cgi", HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByStr("eyJhIjoxfQ==", "app1"));
            Assert.Equal("200", sent[0]);
            var read = HttpPrepareDataHelper.GetApplicationData("app1");
            Assert.Equal("200", read.Item1);
            Assert.Contains("\"data\":\"eyJhIjoxfQ==\"", read.Item2);
        }

        [Fact]
        public void AreaCloses_PostTheStopFormsOfTheirSessions()
        {
            // as the motion and scene-change area pages end the vmd_report sessions PageSwitch opened
            // (the pages hand the view model's VmdGiUID / SCDGiUID; the view model is WPF)
            m_camera.Reports.Clear();
            Assert.Equal("200", HttpHelper.CloseMotionDetectionArea("vmd1"));
            Assert.Equal("200", HttpHelper.CloseSCDArea("scd1"));
            Assert.Equal(new[] { "uid=vmd1&connect=stop", "uid=scd1&connect=stop&kind=1" },
                m_camera.Reports.Select(f => string.Join("&", f.Select(p => p.Key + "=" + p.Value))));
        }

        [Fact]
        public void ErrorAnswers_GiveTheirStatusAndChangeNothing()
        {
            // FRONTOPTION is "Not support" on this camera: the set is refused as a whole.
            Assert.Equal("400", HttpHelper.SendCgiCommand(Pairs("CAMTITLE", "Other", "FRONTOPTION", "1"), "setdata"));
            Assert.Equal("Not support", HttpHelper.GetGiExtAppInstallId("FRONTOPTION").Item2);
            Assert.NotEqual("Other", HttpHelper.GetGiExtAppInstallId("CAMTITLE").Item2);
            // an adam.cgi post without methodName: the status and the body as is
            Assert.Equal(Tuple.Create("400", "{\"result\":\"ng\"}"), HttpHelper.PostDataForJson("adam.cgi", Pairs("installId", "app1"), "result"));
            Assert.Equal("404", HttpHelper.HttpGet("no_such.cgi", null));
        }
    }
}
