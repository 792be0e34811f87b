using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel;
using Xunit;

namespace ValraTra.Tests
{
    // Camera values and requests that the pages build from the camera's answers and the schedule tables.
    public class CameraValueTests
    {
        [Fact]
        public void AdamFlag_TrueInAnyCase_IsReadAsOne()
        {
            CameraData data = new TrueFalseTo10().MakeCameraDataByJson("area1_state", new AppJsonData { value = "true", defaultValue = "True" });
            Assert.Equal("1", data.Value);
            Assert.Equal("1", data.DefaultValue);
            Assert.Equal("0", new TrueFalseTo10().MakeCameraDataByJson("area1_state", new AppJsonData { value = "false", defaultValue = null }).Value);
        }

        [Fact]
        public void ScheduleSlot_GetsTheRequestsOfItsNumber()
        {
            ScheduleCgiReqPerData slot = ScheduleCgiReqPerData.MakeScheduleCgiReqPerData(2);
            Assert.Equal(CgiReqT.SCHE2_24H, slot.IsSche24HCgiReq);
            Assert.Equal(CgiReqT.SCHE2_START_H, slot.StartHourCgiReq);
            Assert.Equal(CgiReqT.SCHE2_END_M, slot.EndMinuteCgiReq);
            Assert.Equal(CgiReqT.SCHEFUNC2, slot.ActionModeCgiReq);
        }
    }
}
