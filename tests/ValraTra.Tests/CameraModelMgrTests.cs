using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Xunit;

namespace ValraTra.Tests
{
    // A camera model code is split into its parts; a letter after the serial digits of the standard
    // part counts as a suffix of that model only.
    public class CameraModelMgrTests
    {
        [Fact]
        public void SuffixLetterInTheStandardPart_StaysWithItsOwnModel()
        {
            Assert.Equal(CameraModelEnd_SuffixT.R | CameraModelEnd_SuffixT.B, new CameraModelMgr_Next_S("XX-S11360R-B").Suffix);
            Assert.Equal(CameraModelEnd_SuffixT.B, new CameraModelMgr_Next_S("XX-S11360-B").Suffix);
        }
    }
}
