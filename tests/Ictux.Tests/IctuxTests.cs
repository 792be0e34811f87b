using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.IctuxCommon;
using Xunit;

namespace Ictux.Tests
{
    // One class: Program keeps its state in statics, so these tests must not run in parallel.
    public class IctuxTests : IDisposable
    {
        private const string Guid1 = "0f8fad5b-d9cb-469f-a165-70867728950e";
        private static readonly AESCryptographyManager Crypto = new AESCryptographyManager(0);
        private static readonly Type Program = typeof(IctuxJson).Assembly.GetType("Lorvolin.Bus.AdminConsole.Ictux.Program");
        private static readonly Type Client = typeof(IctuxJson).Assembly.GetType("Lorvolin.Bus.AdminConsole.Ictux.UserDataClient");

        private readonly string root = Path.Combine(Path.GetTempPath(), "ictux-" + Guid.NewGuid().ToString("N"));
        private readonly string data;
        private readonly string store;

        public IctuxTests()
        {
            data = Path.Combine(root, "data");
            store = Path.Combine(root, "store");
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        private static void WriteEncoded(string path, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, Crypto.Encode(text));
        }

        private static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private string Camera => Path.Combine(data, IctuxConstants.UNIT_DIRECTORY_CAMERA, "192.168.0.10");
        private string InfoFile => Path.Combine(data, IctuxConstants.UNIT_DIRECTORY_TOOL, "sub", "info_1.dat");

        // An info file naming one camera, and that camera's files (large enough for several chunks).
        private void MakeData(string guid)
        {
            WriteEncoded(InfoFile, "{\"guid\":\"" + guid + "\",\"unit_list\":[\"c-192.168.0.10\"]}");
            string getinfo = string.Join("\n", Enumerable.Range(0, 100).Select(i => "k" + i + "=" + Guid.NewGuid().ToString("N")));
            WriteEncoded(Path.Combine(Camera, IctuxConstants.FILE_NAME_GETINFO), getinfo);
            WriteEncoded(Path.Combine(Camera, IctuxConstants.FILE_NAME_SETDATA), "sTitle,cam\r\nsPassword,secret\r\n");
            WriteEncoded(Path.Combine(Camera, IctuxConstants.FILE_NAME_STATUS),
                "gsHardWareMain=\"0\"; // x\ngsHardWareCamera=\"1\";\ngstmpOpeStatus=\"5\";\n" +
                "gstDoubleSdCardStatus[0].sName=\"card0\"; //a\ngstDoubleSdCardStatus[0].sSerial=\"s0\";\n" +
                "gstDoubleSdCardStatus[0].sRecTime=\"/Taking\";\ngstDoubleSdCardStatus[0].sOverWrite=\"/Overwrite\";\n" +
                "gstDoubleSdCardStatus[1].sName=\"card1\"; //a\ngstDoubleSdCardStatus[1].sSerial=\"s1\";\n" +
                "gstDoubleSdCardStatus[1].sRecTime=\"/Over_Writing\";\ngstDoubleSdCardStatus[1].sOverWrite=\"/Stop\";\n");
            WriteEncoded(Path.Combine(Camera, IctuxConstants.FILE_NAME_EXTINFO + "_abc.dat"),
                "<IctuxExtInfo><preferenceVersion><major>2</major><minor>3</minor></preferenceVersion>" +
                "<preference><prefName>alpha</prefName><value>1</value></preference>" +
                "<preference><prefName>Beta</prefName><value>2</value></preference>" +
                "<preference><prefName>gamma</prefName><value>3</value></preference></IctuxExtInfo>");
        }

        private void Upload(string url)
        {
            Program.GetMethod("start").Invoke(null, new object[] { data, url });
        }

        // AcCommon's own decryption (private: 011 only encrypts), to read back what the stand-in stored.
        private static byte[] Decrypt(byte[] cipherText)
        {
            string key = string.Empty;
            AESCryptographyManager.CreateData(ref key, 0);
            MethodInfo decrypt = typeof(AESCryptographyManager).GetMethod("Decrypt", BindingFlags.NonPublic | BindingFlags.Static);
            return (byte[])decrypt.Invoke(null, new object[] { key, cipherText });
        }

        [Fact]
        public void Upload_SendsEncryptedZipInChunks_StandInChecksHashAndStoresIt()
        {
            MakeData(Guid1);
            int port = FreePort();
            using (var server = new Stubs.IctuxServer.IctuxServer(port, store))
            {
                server.Start();
                Upload("http://127.0.0.1:" + port + "/upload");
            }

            byte[] payload = File.ReadAllBytes(Path.Combine(store, Guid1 + ".dat"));
            Assert.True(Convert.ToBase64String(payload).Length > 2048); // more than one chunk
            byte[] cipherText = payload.Skip(34).ToArray();
            using (var sha = SHA256.Create())
            {
                Assert.Equal(payload.Skip(2).Take(32), sha.ComputeHash(cipherText)); // EncryptAES header
            }
            string json;
            using (var zip = new ZipArchive(new MemoryStream(Decrypt(cipherText))))
            using (var reader = new StreamReader(zip.GetEntry("iCT.json").Open()))
            {
                json = reader.ReadToEnd();
            }
            IctuxJson sent = IctuxJson.Deserialize(json);
            Assert.Equal(Guid1, sent.guid);
            IctuxJson.UnitData unit = Assert.Single(sent.unit_data);
            Assert.StartsWith("k0=", unit.getinfo);
            Assert.Contains("\\nk99=", unit.getinfo);
            Assert.Null(unit.setdata); // no Exclusion.txt: no setdata is sent
            Assert.Equal("gsHardWareMain=0\\ngsHardWareCamera=1\\ngstmpOpeStatus=5\\nsName=card0,card1\\n" +
                "sSerial=s0,s1\\nsRecTime=/Taking,/Over_Writing\\nsOverWrite=/Overwrite,/Stop\\n", unit.status);
            Assert.Equal("abc", Assert.Single(unit.extData).extName);

            Assert.False(File.Exists(InfoFile));
            Assert.Empty(Directory.GetFiles(Camera, IctuxConstants.FILE_NAME_EXTINFO + "*"));
        }

        [Fact]
        public void DataIntegration_AppliesExclusionAndSelection_SkipsUnknownUnitTypes()
        {
            MakeData(Guid1);
            var exclusion = (List<string>)Program.GetField("ExclusionKeys", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var selection = (List<string>)Program.GetField("SelectionList", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            exclusion.Clear();
            exclusion.Add("sPassword");
            selection.Clear();
            selection.AddRange(new[] { "ALPHA", "beta", "delta" });
            var json = new IctuxJson { guid = Guid1, unit_list = { "C-192.168.0.10", "X-192.168.0.10", "R-192.168.0.10", "nodash" } };
            try
            {
                Program.GetMethod("dataIntegration", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { data, json });
            }
            finally
            {
                exclusion.Clear();
                selection.Clear();
            }

            Assert.Equal(2, json.unit_data.Count); // camera, and an empty recorder entry
            Assert.Null(json.unit_data[1].getinfo);
            IctuxJson.UnitData camera = json.unit_data[0];
            Assert.Equal("sTitle,cam\\n", camera.setdata);
            Assert.Equal("{\"preferenceVersion\":{\"major\":2,\"minor\":3},\"preference\":[" +
                "{\"prefName\":\"alpha\",\"value\":\"1\"},{\"prefName\":\"Beta\",\"value\":\"2\"}]}",
                Assert.Single(camera.extData).extInfoData);
        }

        [Fact]
        public void DataIntegration_SelectionWithOneEntry_ExtractsThatPreference()
        {
            MakeData(Guid1);
            var selection = (List<string>)Program.GetField("SelectionList", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            selection.Clear();
            selection.Add("beta");
            var json = new IctuxJson { guid = Guid1, unit_list = { "C-192.168.0.10" } };
            try
            {
                Program.GetMethod("dataIntegration", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { data, json });
            }
            finally
            {
                selection.Clear();
            }

            Assert.Equal("{\"preferenceVersion\":{\"major\":2,\"minor\":3},\"preference\":[" +
                "{\"prefName\":\"Beta\",\"value\":\"2\"}]}",
                Assert.Single(Assert.Single(json.unit_data).extData).extInfoData);
        }

        [Fact]
        public void RefusedUpload_KeepsInfoAndExtInfoFiles()
        {
            MakeData("not-a-guid"); // the stand-in answers 400
            int port = FreePort();
            using (var server = new Stubs.IctuxServer.IctuxServer(port, store))
            {
                server.Start();
                Upload("http://127.0.0.1:" + port + "/upload");
            }

            Assert.Empty(Directory.GetFiles(store));
            Assert.True(File.Exists(InfoFile));
            Assert.Single(Directory.GetFiles(Camera, IctuxConstants.FILE_NAME_EXTINFO + "*"));
        }

        [Fact]
        public void UnreachableServer_UploadAndHashRequestFailWithoutCrash()
        {
            MakeData(Guid1);
            string url = "http://127.0.0.1:" + FreePort() + "/upload";

            Upload(url);
            Assert.True(File.Exists(InfoFile));

            object hashSent = Client.GetMethod("sendRequestHash").Invoke(null, new object[] { new Uri(url), Guid1, "aGFzaA==" });
            Assert.False((bool)hashSent);
        }
    }
}
