using System;
using System.IO;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Xml;
using Xunit;

namespace Lorvolin.Bus.AdminConsole.IProAdvancedSettings.Tests
{
    /// <summary>
    /// ValraTra.xml as App.GetSettingData reads it
    /// </summary>
    public class XmlHelperTests : IDisposable
    {
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "h10_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(m_Dir))
            {
                Directory.Delete(m_Dir, true);
            }
        }

        [Fact]
        public void FirstStart_WritesDefaults_NextStartReadsTheFile()
        {
            Directory.CreateDirectory(m_Dir);

            var first = XmlHelper.ReadOrWriteXml<ValraTraData>(m_Dir, "ValraTra.xml", out bool firstRead) as ValraTraData;
            Assert.False(firstRead);
            Assert.True(File.Exists(Path.Combine(m_Dir, "ValraTra.xml")));
            Assert.Equal(5, first.ShowTime);
            Assert.Equal("001", first.XMLFormatVersion);

            first.ShowTime = 7;
            Assert.True(XmlHelper.WriteXml(m_Dir, "ValraTra.xml", first));

            var second = XmlHelper.ReadOrWriteXml<ValraTraData>(m_Dir, "ValraTra.xml", out bool secondRead) as ValraTraData;
            Assert.True(secondRead);
            Assert.Equal(7, second.GetShowTime());
            Assert.Equal(5000, second.GetZoomFocusProgressWinTime());
        }

        [Fact]
        public void BrokenFile_GivesNull_AndIsKept()
        {
            Directory.CreateDirectory(m_Dir);
            string path = Path.Combine(m_Dir, "ValraTra.xml");
            File.WriteAllText(path, "<ValraTraData><ShowTime>");

            object data = XmlHelper.ReadOrWriteXml<ValraTraData>(m_Dir, "ValraTra.xml", out bool isRead);

            Assert.Null(data);
            Assert.False(isRead);
            Assert.Equal("<ValraTraData><ShowTime>", File.ReadAllText(path));
        }

        [Fact]
        public void DeletedFile_IsWrittenAgainWithDefaults()
        {
            var data = (ValraTraData)XmlHelper.ReadOrWriteXml<ValraTraData>(m_Dir, "ValraTra.xml", out _);
            data.ShowTime = 9;
            XmlHelper.WriteXml(m_Dir, "ValraTra.xml", data);

            XmlHelper.DeleteXml(m_Dir, "ValraTra.xml");
            var again = (ValraTraData)XmlHelper.ReadOrWriteXml<ValraTraData>(m_Dir, "ValraTra.xml", out bool isRead);

            Assert.False(isRead);
            Assert.Equal(5, again.ShowTime);
        }
    }
}
