using System;
using System.Collections.Generic;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Runtime.Serialization;
using System.Web;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Xunit;

namespace AcWpfControl.Tests
{
    /// <summary>Data a program hands to the child program it starts.</summary>
    public class StartUpDataTests
    {
        [Fact]
        public void StartUpClass_survives_the_command_line_encoding_of_parent_and_child()
        {
            var info = new BestShotMatchingStartUpClass
            {
                IpAddress = "127.0.0.1",
                HttpPort = 8080,
                UserName = "admin",
                CameraChannelNo = (int)CameraChannelNoT.Channel2,
                BestshotAplSource = 2,
                SharedMemoryKey = "BestShot_1",
                OptionDataClass = new OptionDataClass { Language = 0, FontSizeType = 2 },
            };
            info.OptionDataClass.MenuUsedList.Add(new MenuUsedOneData((int)ModelInfomation.FirmUpdate, true));

            // As the parent (012) builds the argument and the child (005/004) reads it.
            string arg = HttpUtility.UrlEncode(Convert.ToBase64String(SerializeHelper.SerializeToBinary(info)));
            var back = SerializeHelper.DeserializeWithBinary<BestShotMatchingStartUpClass>(Convert.FromBase64String(HttpUtility.UrlDecode(arg)));

            Assert.Equal("127.0.0.1", back.IpAddress);
            Assert.Equal(8080, back.HttpPort);
            Assert.Equal("admin", back.UserName);
            Assert.Equal(CameraChannelNoT.CH2, (CameraChannelNoT)back.CameraChannelNo);
            Assert.Equal(2, back.BestshotAplSource);
            Assert.Equal("BestShot_1", back.SharedMemoryKey);
            Assert.Equal(0, back.OptionDataClass.Language);
            Assert.Equal(2, back.OptionDataClass.FontSizeType);
            var menu = Assert.Single(back.OptionDataClass.MenuUsedList);
            Assert.Equal((int)ModelInfomation.FirmUpdate, menu.MenuID);
            Assert.True(menu.IsUsed);
        }

        [Fact]
        public void StartUp_deserializer_refuses_a_type_that_is_not_start_up_data()
        {
            byte[] data = SerializeHelper.SerializeToBinary(new FileInfo("startup.txt"));

            Assert.Throws<SerializationException>(() => SerializeHelper.DeserializeWithBinary(data));
        }

        [Fact]
        public void CameraMemoryData_shares_the_channel_process_ids_through_a_memory_mapped_file()
        {
            var written = new CameraMemoryData { IsSpecialImageMode = true };
            written.ChannelIdDic.Add(CameraChannelNoT.CameraChannel1, 4242);
            written.ChannelIdDic.Add(CameraChannelNoT.Channel4, 77);
            // 4-byte flag slot + 4 channels of 4 bytes.
            Assert.Equal(20, written.TotalSize);

            // Named, as the programs use it (Mono cannot map an unnamed one).
            using (MemoryMappedFile mmf = MemoryMappedFile.CreateNew("AcWpfControlTests_" + Guid.NewGuid().ToString("N"), written.TotalSize))
            {
                written.SaveData(mmf);
                var read = new CameraMemoryData();
                read.ChannelIdDic.Add(CameraChannelNoT.Channel3, 1);
                read.ReadData(mmf);

                Assert.True(read.IsSpecialImageMode);
                Assert.Equal(4242, read.ChannelIdDic[CameraChannelNoT.Channel1]);
                Assert.Equal(77, read.ChannelIdDic[CameraChannelNoT.ChannelNo4]);
                // Channels without a process (2, and 3, which was only in the reader) are absent.
                Assert.Equal(2, read.ChannelIdDic.Count);
            }
        }
    }
}
