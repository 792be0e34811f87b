using System;
using System.Web;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Xunit;

namespace Lorvolin.Bus.AdminConsole.IProAdvancedSettings.Tests
{
    public class StartUpArgumentTests
    {
        [Fact]
        public void HostArgument_DecodesToTheSameCamera()
        {
            var info = new IProConfigurationToolStartUpClass
            {
                IpAddress = "127.0.0.1",
                HttpPort = 8080,
                MacAddress = "00-80-45-00-00-01",
                UserName = "admin",
                Password = "p+ss/w=rd",
                FontName = "Meiryo UI",
                FontSize = 14,
                OptionDataClass = new OptionDataClass { Language = 1, ThemeColor = 1, CertificateValid = true, OutputDirPath = "out" },
            };

            string arg = HostExample.BuildStartUpArgument(info);

            // the expression of App.Application_Startup
            var decoded = SerializeHelper.DeserializeWithBinary<IProConfigurationToolStartUpClass>(Convert.FromBase64String(HttpUtility.UrlDecode(arg)));

            Assert.Equal("127.0.0.1", decoded.IpAddress);
            Assert.Equal(8080, decoded.HttpPort);
            Assert.Equal("00-80-45-00-00-01", decoded.MacAddress);
            Assert.Equal("p+ss/w=rd", decoded.Password);
            Assert.Equal(14f, decoded.FontSize);
            Assert.Equal(1, decoded.OptionDataClass.Language);
            Assert.Equal(1, decoded.OptionDataClass.ThemeColor);
            Assert.True(decoded.OptionDataClass.CertificateValid);
            Assert.Equal("out", decoded.OptionDataClass.OutputDirPath);
        }
    }
}
