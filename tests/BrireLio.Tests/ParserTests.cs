using System.IO;
using System.Linq;
using BrireLio.MonitoringInfo;
using Xunit;

namespace BrireLio.Tests
{
    /// <summary>The rules and branches the analysis rests on, through the recorder classes.</summary>
    public class ParserTests
    {
        private static string Tree(string newLine = "\n")
        {
            string root = Ui.TempDir("parse");
            return SampleBundle.WriteTree(Path.Combine(root, SampleBundle.RecorderFolder), newLine);
        }

        private static string Folder(string smartFile)
        {
            return Path.GetDirectoryName(smartFile);
        }

        [Fact]
        public void SmartBlocksAndTrendSections()
        {
            string smartFile = Tree();
            NV300 rec = new NV300();
            Assert.Equal(0, rec.AnalyzeSmartInfo(smartFile));
            // One 512-byte block per disk in group order; raw = b8 * 65536 + b9 * 256 + b6.
            Assert.Equal(12000u, rec.Hdds[0, 0].SmartValues.First(v => v.ID == 0x09).Raw);
            Assert.Equal(500u, rec.Hdds[0, 1].SmartValues.First(v => v.ID == 0x09).Raw);
            // Trend rows are hex; a blank line closes a section; the second header carries raw read errors.
            Assert.Equal(new long[] { 12000, 12024 }, rec.Hdds[0, 0].SmartTextValues.Select(v => v.HourMeter));
            Assert.True(rec.Hdds[0, 1].SmartTextValues.Single().ContainRawReadError);

            // A partial block rejects the file; a name without "smartdata.bin" is not read.
            string partial = Path.Combine(Folder(smartFile), "x_smartdata.bin");
            File.WriteAllBytes(partial, new byte[513]);
            Assert.Equal(-1, new NV300().AnalyzeSmartInfo(partial));
            string renamed = Path.Combine(Folder(smartFile), "smartdata-1.bin");
            File.Copy(smartFile, renamed);
            Assert.Equal(-1, new NV300().AnalyzeSmartInfo(renamed));
        }

        [Fact]
        public void SmartTextSectionsCloseAtANewHeaderOrTheEnd()
        {
            // No blank line: the second header follows the first section, and the file ends after the second.
            string file = Path.Combine(Ui.TempDir("smarttext"), "smartinf.txt");
            File.WriteAllText(file, "<1-1 Date,Hours,Temp,Reallocate>\n1.26/01/01 10:00:00,2EE0,26,3\n<1-2 Date,Hours,Temp,Reallocate>\n1.26/01/01 10:00:00,1F4,20,0");
            Assert.Equal(new long[] { 12000, 500 }, new SmartTextInfo().Analyze(file).Select(s => s.Single().HourMeter));
        }

        [Fact]
        public void KeywordLineWithoutTimeKeepsTheOtherEntries()
        {
            string folder = Folder(Tree());
            string etc = Path.Combine(folder, "..", "..", "FtpLogs", "mntPatch", "etc_files");
            // Line 1 (the first worker's first line) names the error but has no time, so it adds no entry.
            string log = "PRINT DUMP INFORMATION < 2026/01/01 10:00:00 >\n<CAM1> H264 SEQ-NO ERR\n10:00:01.000000 x <CAM2> stream H264 SEQ-NO ERR seq[5]\n";
            File.WriteAllText(Path.Combine(etc, "cv_dump.log"), log);
            File.WriteAllText(Path.Combine(etc, "dyingmsg.log"), log);
            Assert.Equal(LogDetail.NetworkError, new CvdumpLogInfo().Analyze(folder).Single().Detail);
            Assert.Equal(LogDetail.NetworkError, new DyingmsgLogInfo().Analyze(folder).Single().Detail);
        }

        [Theory]
        [InlineData("\n")]
        [InlineData("\r\n")]
        public void ConfigTextReadsTheSameWithEitherLineEnd(string newLine)
        {
            NV300 rec = new NV300();
            rec.AnalyzeHddConfigInfo(Folder(Tree(newLine)));
            Assert.Equal(new[] { "3.10", "1.20", "00-80-45-00-00-01", "RAID5", "SN0001" },
                new[] { rec.UnitConfig.MainSoft, rec.UnitConfig.SubSoft, rec.UnitConfig.Mac0, rec.UnitConfig.RaidMode, rec.UnitConfig.SerialNo });
            Assert.Equal("ST2000VX000", rec.Hdds[0, 0].HddConfig.Model);
            Assert.Equal("Z1E00002", rec.Hdds[0, 1].HddConfig.Serial);
            Assert.Equal("SYSTEM", rec.Hdds[0, 0].HddConfig.Partition);
        }

        [Fact]
        public void HtmlLogsTakeWholeRecordsInUtc()
        {
            string folder = Folder(Tree());
            var errors = new ErrorLogInfo().Analyze(folder);
            // The third, cut-off record is dropped; times are moved from GMT+09:00 to UTC.
            Assert.Equal(new[] { "HDD1 error", "Camera 3 no answer" }, errors.Select(l => l.Value));
            Assert.Equal("2026/01/02 01:00:00", errors[0].Date);
            var network = new NetworkLogInfo().Analyze(folder);
            Assert.Equal("2", network.Single().Value);
            Assert.Empty(new ErrorLogInfo().Analyze(Path.Combine(folder, "none")));
        }

        [Fact]
        public void LicenceFlagsEachInTheirOwnField()
        {
            string folder = Folder(Tree());
            NV300 rec = new NV300();
            rec.AnalyzeLicenseInfo(folder);
            Assert.Equal(LicenseStatus.SETUP_OFF, rec.Licenses.UltimateLicense);
            Assert.Equal(LicenseStatus.SETUP_ON, rec.Licenses.FaceMatch);
            Assert.Equal("MPR0001", rec.Licenses.MPR_ID);

            File.Delete(Path.Combine(folder, "license.dat"));
            NV300 none = new NV300();
            none.AnalyzeLicenseInfo(folder);
            Assert.Equal(LicenseStatus.SETUP_OFF, none.Licenses.FaceMatch);
        }

        [Fact]
        public void RaidCodesStartAfterTheRingEndMarker()
        {
            var codes = new RaidDownInfo().Analyze(Folder(Tree()));
            // The block is a ring: reading starts at the last FFFF marker and wraps round.
            Assert.Equal(new[] { "FFFF", "0004", "3001", "0003" }, codes.Take(4).Select(c => c.Code));
            Assert.Equal(RaidDownGroupCode.Error, codes[2].Group);
            Assert.Equal(RaidDownGroupCode.Status, codes[1].Group);
        }

        [Fact]
        public void NtsOpensOnlyWithAMatchingHash()
        {
            string root = Ui.TempDir("nts");
            string good = SampleBundle.WriteNts(Path.Combine(root, "good"));
            string bad = SampleBundle.WriteNts(Path.Combine(root, "bad"), badHash: true);
            string output = Path.Combine(root, "out");
            Ui.Run(() =>
            {
                MainForm form = new MainForm();
                form.OutputTargetFolder = Path.Combine(output, "good");
                Assert.True(form.LogsNtsFileDecryption(good));
                form.OutputTargetFolder = Path.Combine(output, "bad");
                Assert.False(form.LogsNtsFileDecryption(bad));
                form.Dispose();
            });
            Assert.NotEmpty(Directory.GetFiles(Path.Combine(output, "good", SampleBundle.RecorderFolder), "*", SearchOption.AllDirectories));
            Assert.False(File.Exists(Path.Combine(output, "bad", SampleBundle.RecorderFolder + ".zip")));
        }
    }
}
