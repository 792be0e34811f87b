using System;
using System.IO.MemoryMappedFiles;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Data;
using Xunit;

namespace BestShotMatching.Tests
{
    /// <summary>
    /// The registrant that BestShotMatching keeps in the mapping its parent page creates.
    /// </summary>
    public class SettingDataTests
    {
        [Fact]
        public void RegistrantSurvivesSharedMemoryRoundTrip()
        {
            string key = "004test_" + Guid.NewGuid().ToString("N");
            var writer = new BestshotMatchingSettingData(1)
            {
                IsDataSaved = true,
                ScoreThreshold = 62.5,
                SelectedImageData = "/9j/4AAQSkZJRg==",
                Feature = new byte[] { 1, 2, 3, 250 },
                L2Norm = 0.75f,
                AddModel = 3,
            };
            using (MemoryMappedFile.CreateNew(key, 1048576 + 1056))
            {
                writer.SaveDataToSharedMemory(key);
                var reader = new BestshotMatchingSettingData(1);
                reader.ReadDataFromSharedMemory(key);

                Assert.True(reader.IsDataSaved);
                Assert.Equal(62.5, reader.ScoreThreshold);
                Assert.Equal("/9j/4AAQSkZJRg==", reader.SelectedImageData);
                Assert.Equal(new byte[] { 1, 2, 3, 250 }, reader.Feature);
                Assert.Equal(0.75f, reader.L2Norm);
                Assert.False(reader.MaskJudgment);
                Assert.Equal(3, reader.AddModel);
            }
        }
    }
}
