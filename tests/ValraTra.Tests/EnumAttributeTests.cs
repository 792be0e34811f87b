using System.Linq;
using System.Reflection;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Xunit;

namespace ValraTra.Tests
{
    // The choices a page offers for a CGI value come from the EnumAttribute of each enum member:
    // its display text (the camera value), word id, camera types and the requests it serves.
    public class EnumAttributeTests
    {
        private static TAttr Attr<TAttr>(object member) where TAttr : System.Attribute
        {
            return member.GetType().GetField(member.ToString()).GetCustomAttribute<TAttr>(false);
        }

        [Fact]
        public void PositionalForm_GivesTextWordCameraTypesAndRequests()
        {
            EnumAttribute a = Attr<EnumAttribute>(SdRecNumT.SdRecNum_6);
            Assert.Equal("6", a.Value);
            Assert.Equal(64151, a.LanId);
            Assert.True(a.CameraType.HasFlag(CameraTypeT.Next_PTZ_Camera));
            Assert.False(a.CameraType.HasFlag(CameraTypeT.AI_X_Camera));
            Assert.Contains(CgiReqT.SFTP_AlarmImageNum, a.CgiReqList);
        }

        [Fact]
        public void AllNamedForm_MapsEachNameToItsField()
        {
            EnumAttribute a = Attr<EnumAttribute>(ImagePatternT.Desktop_Corridor);
            Assert.Equal(ImagePatternT.Desktop_Corridor, a.EnumField);
            Assert.Equal("corridor", a.Value);
            Assert.Equal(61984, a.LanId);
            Assert.Equal(CameraTypeT.AI_360Degree_Camera, a.CameraType);
            Assert.Equal(new[] { CgiReqT.ImagePattern }, a.CgiReqList.ToArray());
        }

        [Fact]
        public void DisplayTextForm_MapsTextAndWordId()
        {
            EnumAttribute a = Attr<EnumAttribute>(AlarmPresetT.patrol2);
            Assert.Equal("patrol2", a.Value);
            Assert.Equal(63946, a.LanId);
            Assert.False(a.CameraType.HasFlag(CameraTypeT.Next_PT_Camera));
            Assert.Contains(CgiReqT.Alarm_CMD_Pre, a.CgiReqList);
        }

        [Fact]
        public void PanTiltNamedForm_GivesDirections()
        {
            ExZoomPanTiltValueAttribute a = Attr<ExZoomPanTiltValueAttribute>(ExZoomPanTiltValueT.RightTop);
            Assert.Equal(1, a.PanValue);
            Assert.Equal(-1, a.TiltValue);
            Assert.False(a.IsLoop);
        }

        [Fact]
        public void AppendedRequests_KeepTheNumbersOfTheOldOnes()
        {
            Assert.Equal(1001, (int)CgiReqT.preset);
            Assert.Equal(5313, (int)CgiReqT.AI_OnsiteLearn_Websocket_port);
            Assert.Equal(default(CgiReqT), CgiReqT.NONE);
            Assert.True((int)CgiReqT.Applications1_TimeScheMode > 5313);
        }
    }
}
