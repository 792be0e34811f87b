using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Xunit;

namespace ValraTra.Tests
{
    // The AI-VMD 360° page keeps its values in ExpandViewModelData and, when it sends them, splits the
    // changed requests by detection direction (tab 0 / tab 1) and leaves the figure requests out.
    public class AiVmd360TreeTests
    {
        [Fact]
        public void Tree_SplitsDirectionsAndHoldsValues()
        {
            CgiParmData[] area3 = ExpandViewModelData.GetAiVMDTree360Degree(1, DrawAreaT.AreaId3);
            Assert.Equal(new[] { CgiReqT.adam_cgi_Det_fig3_human_360Degree, CgiReqT.adam_cgi_Det_fig3_car_360Degree, CgiReqT.adam_cgi_Det_fig3_360Degree,
                CgiReqT.adam_cgi_Det_fig3_mode_360Degree, CgiReqT.adam_cgi_Det_fig3_line_360Degree }, System.Array.ConvertAll(area3, d => d.CgiReq));

            Assert.True(ExpandViewModelData.IsDirection1Cgi(nameof(CgiReqT.Det_fig3_mode_360Degree)));
            Assert.False(ExpandViewModelData.IsDirection2Cgi(nameof(CgiReqT.Det_fig3_mode_360Degree)));
            Assert.True(ExpandViewModelData.IsDirection2Cgi(nameof(CgiReqT.adam_cgi_Det_fig3_mode_360Degree)));
            Assert.True(ExpandViewModelData.IsLineCgi(CgiReqT.Det_fig8_360Degree));
            Assert.False(ExpandViewModelData.IsLineCgi(CgiReqT.Det_fig8_line_360Degree));

            ExpandViewModelData.SetAiVMDTree360Degree(CgiReqT.adam_cgi_Det_fig3_mode_360Degree, "2");
            Assert.Equal("2", area3[3].Value);
            Assert.Equal("2", ExpandViewModelData.GetAiVMDTree360Degree(CgiReqT.adam_cgi_Det_fig3_mode_360Degree));
            Assert.Equal(80, ExpandViewModelData.GetCgiList().Count);
        }
    }
}
