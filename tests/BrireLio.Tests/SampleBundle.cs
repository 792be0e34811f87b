using System;
using System.IO;
using System.Text;

namespace BrireLio.Tests
{
    /// <summary>
    /// Writes a small NV300 log tree as downloaded from a recorder, and packs it as the program's
    /// "LogFiles" password zip, with the program's password literal.
    /// </summary>
    internal static class SampleBundle
    {
        public const string RecorderFolder = "WJ-NV300_127.0.0.1_v3.10";
        public const string ZipPassword = "<ZIP_PASSWORD>";

        /// <summary>Writes the tree below root; returns the path of smartdata.bin.</summary>
        public static string WriteTree(string root, string newLine = "\n")
        {
            string setup = Dir(root, "FtpLogs", "mntSetup");
            string http = Dir(root, "HttpLogs");
            string etc = Dir(root, "FtpLogs", "mntPatch", "etc_files");
            string telnet = Dir(root, "TelnetLogs");

            // 20 disks (2 + 9 + 9); disk 1 and 2 of the main unit hold values.
            byte[] smart = new byte[20 * 512];
            SetSmart(smart, 0, 0, 0x09, 12000);
            SetSmart(smart, 0, 1, 0xC2, 38);
            SetSmart(smart, 0, 2, 0x05, 3);
            SetSmart(smart, 1, 0, 0x09, 500);
            string smartFile = Path.Combine(setup, "smartdata.bin");
            File.WriteAllBytes(smartFile, smart);

            File.WriteAllText(Path.Combine(setup, "smartinf.txt"),
                "<1-1 Date,Hours,Temp,Reallocate>\n1.26/01/01 10:00:00,2EE0,26,3\n2.26/01/02 10:00:00,2EF8,27,4\n\n" +
                "<1-2 Date,Hours,Temp,Reallocate,Raw Read Error>\n1.26/01/01 10:00:00,1F4,20,0,1\n\n");
            File.WriteAllText(Path.Combine(setup, "config.txt"), string.Join(newLine,
                "MAIN SOFT : V3.10 ", "SUB SOFT : V3.10(1.20)", "MAC  : 00-80-45-00-00-01 ", "MODE : RAID5 ",
                "MAIN-1", " Model ST2000VX000 ", " Serial Z1E00001 ", " Version   :CV13 ", " Disk Size :2000 ", " |    SYSTEM              |",
                "MAIN-2", " Model ST2000VX000 ", " Serial Z1E00002 ", " Version   :CV13 ", " Disk Size :2000 ", ""));
            File.WriteAllText(Path.Combine(setup, "alarmcount.csv"), "1,2026/01/01,5\n2,2026/01/02,7\n");
            byte[] raid = new byte[512];
            for (int i = 0; i < 256; i++) { raid[i * 2] = 0xFF; raid[i * 2 + 1] = 0xFF; }
            byte[] codes = { 0x00, 0x04, 0x30, 0x01, 0x00, 0x03 };
            Array.Copy(codes, raid, codes.Length);
            File.WriteAllBytes(Path.Combine(setup, "raiddowninf.bin"), raid);
            File.WriteAllBytes(Path.Combine(setup, "license.dat"), License(ultimate: 0, faceMatch: 1, mprId: "MPR0001"));

            File.WriteAllText(Path.Combine(http, "version.html"), "var SERIAL = \"SN0001\";\n");
            File.WriteAllText(Path.Combine(http, "as_errorlog.html"),
                "var ERROR_LOG=\"1\",\"2026/01/02 10:00:00\",\"0\",\"HDD1 error\",\"GMT+09:00\",\n\"2\",\"2026/01/02 11:00:00\",\"0\",\"Camera 3 no answer\",\"GMT+09:00\",\"3\",\"2026/01/0");
            File.WriteAllText(Path.Combine(http, "as_netlog.html"),
                "NETWORK_LOG=\"1\",\"2026/01/03 08:00:00\",\"a\",\"b\",\"2\",\"c\",\"GMT+00:00\"");
            File.WriteAllText(Path.Combine(http, "recordedtime.html"), "1,2000GB,500GB,2026/01/01,0,00:00:00,2026/01/10,1,12:00:00\n");
            File.WriteAllText(Path.Combine(etc, "boot.log"), "2026/01/01 09:00:00 POWER_ON\n");
            File.WriteAllText(Path.Combine(telnet, "Command.txt"), "01 - Link is Up - 1000 Full\r\n02 - Link is Down\r\n");
            return smartFile;
        }

        /// <summary>license.dat of an NV300: the fixed fields, every byte bit-inverted.</summary>
        public static byte[] License(byte ultimate, byte faceMatch, string mprId)
        {
            byte[] lic = new byte[1024];
            lic[0] = 0;          // temporary
            lic[1] = ultimate;
            lic[2] = 16;         // valid channels
            lic[3] = faceMatch;
            Encoding.ASCII.GetBytes(mprId).CopyTo(lic, 4);
            for (int i = 0; i < lic.Length; i++) lic[i] = (byte)~lic[i];
            return lic;
        }

        /// <summary>Puts "LogFiles" (password zip of the tree) into dir/RecorderFolder; returns its path.</summary>
        public static string WriteZipBundle(string dir)
        {
            string tree = Path.Combine(Path.GetTempPath(), "brl_tree_" + Guid.NewGuid().ToString("N"));
            WriteTree(tree);
            string holder = Dir(dir, RecorderFolder);
            string file = Path.Combine(holder, "LogFiles");
            using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
            {
                zip.Password = ZipPassword;
                zip.AddDirectory(tree);
                zip.Save(file);
            }
            Directory.Delete(tree, true);
            return file;
        }

        /// <summary>
        /// Puts "LogFiles.nts" (a plain zip of the tree, AES-encrypted with key 3 behind a 2-byte header and its
        /// SHA-256) into dir/RecorderFolder; with badHash the SHA-256 (bytes 2-33) does not match the body.
        /// </summary>
        public static string WriteNts(string dir, bool badHash = false)
        {
            string tree = Path.Combine(Path.GetTempPath(), "brl_tree_" + Guid.NewGuid().ToString("N"));
            WriteTree(tree);
            byte[] zipBytes;
            using (MemoryStream ms = new MemoryStream())
            {
                using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
                {
                    zip.AddDirectory(tree);
                    zip.Save(ms);
                }
                zipBytes = ms.ToArray();
            }
            Directory.Delete(tree, true);
            string key = string.Empty;
            Lorvolin.Bus.AdminConsole.AcCommon.AESCryptographyManager.CreateData(ref key, 3);
            byte[] nts = null;
            new Lorvolin.Bus.AdminConsole.AcCommon.AESCryptographyManager(3).EncryptAES(key, zipBytes, ref nts);
            if (badHash) nts[2] ^= 0xFF;
            string path = Path.Combine(Dir(dir, RecorderFolder), "LogFiles.nts");
            File.WriteAllBytes(path, nts);
            return path;
        }

        private static void SetSmart(byte[] data, int disk, int entry, byte id, int raw)
        {
            int at = disk * 512 + entry * 12;
            data[at + 3] = id;
            data[at + 4] = 100;
            data[at + 7] = 90;
            data[at + 8] = (byte)(raw >> 16);
            data[at + 9] = (byte)(raw >> 8);
            data[at + 6] = (byte)raw;
        }

        private static string Dir(string root, params string[] parts)
        {
            string path = root;
            foreach (string p in parts) path = Path.Combine(path, p);
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
