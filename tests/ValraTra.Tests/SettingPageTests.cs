using System;
using System.Collections.Generic;
using System.Linq;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using Stubs.Camera;
using Xunit;

namespace ValraTra.Tests
{
    /// <summary>
    /// A settings page reads its values and sends the changed ones with Set, against the camera stand-in.
    /// The page is MQTTPageViewModel: the members these calls reach touch no WPF type. BasicPageViewModel
    /// can't run under Mono: its InitCameraInfo calls PageSwitch (a Window field) and its IsCanSubmitToCamera
    /// reads EnlargeThumbnailViewModel.EnlargeWindow, so neither compiles without PresentationFramework.
    /// </summary>
    [Collection("camera")]
    public class SettingPageTests
    {
        readonly CameraStub m_camera;
        readonly List<Tuple<string, bool>> m_shown = new List<Tuple<string, bool>>();
        readonly MQTTPageViewModel m_page;

        public SettingPageTests(StartedCamera camera)
        {
            m_camera = camera.Stub;
            m_page = new MQTTPageViewModel(null, (text, ok) => m_shown.Add(Tuple.Create(text, ok)));
        }

        [Fact]
        public void Opening_ReadsThePagesValues_AndShowsThem()
        {
            m_camera.Settings["MQTT_TERMINAL2_TOPIC"] = "Cam/Yard";
            m_page.LoadedEventCommand.Execute(null);
            Assert.Equal("Cam/Yard", CgiReqT.MQTT_Terminal2_Topic.GetStrValue());
            Assert.True(m_page.IsAllModify);
            Assert.Empty(m_shown);
            m_camera.Settings["MQTT_TERMINAL2_TOPIC"] = "Cam/Gate";
            Assert.Equal(new object[] { false, string.Empty, "200" }, m_page.InitCameraInfo());
            Assert.Equal("Cam/Gate", CgiReqT.MQTT_Terminal2_Topic.GetStrValue());
        }

        [Fact]
        public void Opening_WhenTheCameraRefusesTheRead_ShowsWhy()
        {
            m_camera.Password = "changed";
            try
            {
                m_page.LoadedEventCommand.Execute(null);
            }
            finally { m_camera.Password = "pw"; }
            Assert.Equal(Tuple.Create(CommonFunc.GetErrorMsg<HttpStatusCodeT>("401"), false), Assert.Single(m_shown));
            Assert.False(m_page.IsAllModify);
        }

        /// <summary>
        /// MQTTPageViewModel.GetShowPageCgiList reads m_CgiReqCheckList: the page's requests, both for
        /// the read and for the read after the Set.
        /// </summary>
        [Fact]
        public void Set_OnAPageThatReadsItsCheckList_ReportsSuccess_AndReadsTheNewValue()
        {
            m_page.LoadedEventCommand.Execute(null);
            CgiParamModel topic = CgiReqT.MQTT_Terminal1_Topic.GetCgiParamModel();
            topic.SetValue = "Cam/Door";
            try
            {
                m_page.OnSettingPageButtonClick.Execute(null);
            }
            finally { topic.SetValue = null; }
            Assert.Equal("Cam/Door", m_camera.Settings["MQTT_TERMINAL1_TOPIC"]);
            Assert.Equal(Tuple.Create(CommonFunc.GetErrorMsg<HttpStatusCodeT>("200"), true), m_shown[0]);
            Assert.Equal("Cam/Door", CgiReqT.MQTT_Terminal1_Topic.GetStrValue());
            Assert.True(m_page.IsAllModify);
            Assert.False(m_page.IsSetButtonClick);
        }

        [Fact]
        public void Set_OfAValueTheCameraRefuses_ShowsTheFailure()
        {
            // MQTT_AT is "Not support" on this camera: the set is refused with 400
            m_page.LoadedEventCommand.Execute(null);
            CgiParamModel at = CgiReqT.MQTT_AT.GetCgiParamModel();
            at.SetValue = "1";
            try
            {
                m_page.OnSettingPageButtonClick.Execute(null);
            }
            finally { at.SetValue = null; }
            Assert.Equal("Not support", m_camera.Settings["MQTT_AT"]);
            Assert.Equal(Tuple.Create(CommonFunc.GetErrorMsg<HttpStatusCodeT>("400"), false), Assert.Single(m_shown));
        }

        /// <summary>
        /// With digital and extra zoom on, DZOOM travels in the normal batch; the decision, once made,
        /// still lets a later DZOOM into its batch.
        /// </summary>
        [Fact]
        public void DigitalZoom_AfterItsDecision_StillGoesIntoTheBatch()
        {
            var page = new CameraFunctionPageViewModel(null, null);
            page.ElZoomSelectedItemPTZ = page.DigitalZoomSelectedItemPTZ = new KeyValuePair<int, string>((int)DZoomT.on, "on");
            CgiParamModel dzoom = CgiReqT.DZOOM.GetCgiParamModel();
            dzoom.SetValue = "changed";
            var first = new Dictionary<string, string>();
            var second = new Dictionary<string, string>();
            try
            {
                page.AddChangedDic(dzoom, first);
                page.AddChangedDic(dzoom, second);
            }
            finally { dzoom.SetValue = null; }
            Assert.Equal("changed", Assert.Single(first).Value);
            Assert.Equal(first, second);
        }

        /// <summary>
        /// The stream page's Set asks IsPsApiBlackByImgMode50or60FpsH264MaxSize. Values left as they were
        /// have no SetValue and take the fallback: here image mode 4 (2m_30fps), not 50 or 60 fps.
        /// </summary>
        [Fact]
        public void StreamBlackoutCheck_OfUnchangedValues_TakesTheFallback()
        {
            const string key = "video_server.image.h264.resolution_each_mode.2m_30fps";
            m_camera.Capabilities[key] = "1920x1080,1280x720";
            CameraCapabilityInfo.Instance.SetCameraCapabilityInfo();
            List<CgiParamModel> unchanged = new[] { CgiReqT.IMG_MODE, CgiReqT.ENCODE_TYPE, CgiReqT.H264SIZE }
                .Select(r => new CgiParamModel(r, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", r.ToString(), r.ToString())).ToList();
            try
            {
                Assert.False(new StreamJPEGPageViewModel(null, null).IsPsApiBlackByImgMode50or60FpsH264MaxSize(unchanged));
            }
            finally
            {
                m_camera.Capabilities.Remove(key);
                CameraCapabilityInfo.Instance.SetCameraCapabilityInfo();
            }
        }
    }
}
