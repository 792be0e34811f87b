using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace Lorvolin.Bus.AdminConsole.Ictux
{
    public class Utiles
    {
        public static readonly System.Text.Encoding ENCODING_UTF8 = new System.Text.UTF8Encoding(false);
        public static readonly string CRLF = "\r\n";
        public static readonly string LF = "\n";
        public static readonly string REPLACE_LF = "\\n";
        public static readonly char[] SPLIT_CRLF = new char[] { '\r','\n' };

        public static readonly int FILE_LOAD_SUCCESS = 0;
        public static readonly int FILE_LOAD_NOTFOUND = 1;
        public static readonly int FILE_LOAD_IO = 2;

        private static String eMessage = string.Empty;

        /// <summary>
        /// ファイル一覧を取得
        /// </summary>
        /// <param name="directory"></param>
        /// <param name="keyword"></param>
        /// <param name="filters"></param>
        /// <returns></returns>
        public static List<string> CheckFiles(string directory, string keyword = "*", string[] filters = null)
        {
            var files = new List<string>();
            var dirInfo = new DirectoryInfo(directory);
            if (!dirInfo.Exists)
            {
                return files;
            }

            var allfiles = dirInfo.GetFiles(keyword, SearchOption.AllDirectories);
            foreach (var file in allfiles)
            {
                if (filters == null)
                {
                    files.Add(file.FullName);
                }
                else
                {
                    foreach (var filter in filters)
                    {
                        if (file.FullName.IndexOf(filter) > -1)
                        {
                            files.Add(file.FullName);
                            break;
                        }
                    }
                }
            }
            return files;
        }

        /// <summary>
        /// ファイル一覧に対して削除を行う
        /// </summary>
        /// <param name="directory"></param>
        /// <param name="keyword"></param>
        /// <param name="deleteDays"></param>
        public static void DeleteFiles(string directory, string keyword = "*", int deleteDays = 0)
        {
            var nowTime = DateTime.Now;
            foreach (var filePath in Utiles.CheckFiles(directory, keyword, null))
            {
                FileInfo fileInfo = new FileInfo(filePath);
                var span = nowTime - fileInfo.LastAccessTime;
                try
                {
                    if (deleteDays < 1)
                    {
                        System.IO.File.Delete(filePath);
                    }
                    else
                    {
                        if (span.Days > deleteDays)
                        {
                            System.IO.File.Delete(filePath);
                        }
                    }

                }
                catch (System.IO.IOException ioEx)
                {
                    eMessage  = ioEx.Message;
                }
            }
        }

        /// <summary>
        /// 空フォルダ削除
        /// </summary>
        /// <param name="deleteDirectory"></param>
        public static void DeleteEmptyDirectories(DirectoryInfo deleteDirectory)
        {
            var directories = deleteDirectory.GetDirectories();
            foreach (var directory in directories)
            {
                var subDirectories = directory.GetDirectories();
                foreach (var subDirectory in subDirectories)
                {
                    DeleteEmptyDirectories(subDirectory);
                }
                if (directory.GetDirectories().Length < 1 && directory.GetFiles().Length < 1)
                {
                    directory.Delete();
                }
            }
        }

        /// <summary>
        /// ファイル読込
        /// 0 = 正常
        /// 1 = ファイル無し
        /// 2 = I/O失敗
        /// </summary>
        /// <param name="file"></param>
        /// <param name="byteArray"></param>
        public static int LoadFile(string file, out byte[] byteArray)
        {
            FileStream fs = null;
            byteArray = null;
            try
            {
                if (!System.IO.File.Exists(file))
                {
                    return FILE_LOAD_NOTFOUND;
                }
                fs = new FileStream(file, FileMode.Open, System.IO.FileAccess.Read);
                byteArray = new byte[fs.Length];
                fs.Read(byteArray, 0, byteArray.Length);
                fs.Close();
            }
            catch (System.IO.IOException ioEx)
            {
                eMessage = ioEx.Message;
                if (fs != null)
                {
                    fs.Close();
                }
                return FILE_LOAD_IO;
            }
            return FILE_LOAD_SUCCESS;
        }

        /// <summary>
        /// ファイル読込 リトライ有
        /// 0 = 正常
        /// 1 = ファイル無し
        /// 2 = I/O失敗
        /// </summary>
        /// <param name="file"></param>
        /// <param name="byteArray"></param>
        public static int LoadFile(string file, out byte[] byteArray, int retry = 0, int interval = 500)
        {
            byteArray = null;
            var count = retry;
            if (count < 1)
            {
                count = 1;
            }
            else
            {
                count = count + 1;
            }

            int result = FILE_LOAD_SUCCESS;
            for (var i = 0; i < count; i++)
            {
                result = LoadFile(file, out byteArray);
                if (result == FILE_LOAD_SUCCESS || result == FILE_LOAD_NOTFOUND)
                {
                    break;
                }
                else
                {
                    if (interval > 0)
                    {
                        if (i < (count - 1))
                        {
                            Thread.Sleep(interval);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Save binary data to the file.
        /// </summary>
        /// <param name="path">Save destination.</param>
        /// <param name="data">The target which save.</param>
        /// <param name="append">true:append. false:file recreate.</param>
        /// <returns>Result.</returns>
        public static bool SaveBinary(string path, byte[] data, bool append = false)
        {
            System.IO.FileStream writer = null;
            try
            {
                System.IO.FileInfo file = new System.IO.FileInfo(path);
                if (System.IO.Directory.Exists(file.DirectoryName) == false)
                {
                    System.IO.Directory.CreateDirectory(file.DirectoryName);
                }
                if((System.IO.File.GetAttributes(file.DirectoryName) & System.IO.FileAttributes.ReadOnly)== System.IO.FileAttributes.ReadOnly)
                {
                    return false;
                }

                if (append == true)
                {
                    writer = new System.IO.FileStream(path, System.IO.FileMode.Append);
                }
                else
                {
                    writer = new System.IO.FileStream(path, System.IO.FileMode.Create);
                }

                writer.Write(data, 0, data.Length);
                writer.Close();
                writer = null;
                return true;
            }
            catch
            {
                if (writer != null)
                {
                    writer.Close();
                    writer = null;
                }

                return false;
            }
        }
    }
}
