using System;
using System.IO;
using System.Xml.Serialization;
using Lorvolin.Bus.AdminConsole.ValraTra.Xml;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    /// <summary>
    /// Reads and writes the tool's XML files (ValraTra.xml, FaceCameraTypeInfo.xml, ImageAdjust.xml,
    /// the debug GetData/GetCapability files) with XmlSerializer.
    /// </summary>
    public static class XmlHelper
    {
        /// <summary>
        /// Reads dir\fileName as T. When the file is absent a new T (set to its defaults by Init) is
        /// written there and returned.
        /// isDeserialize is true only when the object was read from the file; null is returned
        /// when the file can't be read.
        /// </summary>
        public static object ReadOrWriteXml<T>(string dir, string fileName, out bool isDeserialize) where T : new()
        {
            isDeserialize = false;
            string path = Path.Combine(dir, fileName);
            if (File.Exists(path))
            {
                try
                {
                    using (FileStream fs = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        object data = new XmlSerializer(typeof(T)).Deserialize(fs);
                        isDeserialize = data != null;
                        return data;
                    }
                }
                catch (Exception ex)
                {
                    Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog?.Write(ex.ToString());
                    return null;
                }
            }

            T newData = new T();
            (newData as XmlDataBase)?.Init();
            WriteXml(dir, fileName, newData);
            return newData;
        }

        /// <summary>
        /// Writes data to dir\fileName (the folder is created when absent). Returns false on failure.
        /// </summary>
        public static bool WriteXml(string dir, string fileName, object data)
        {
            try
            {
                if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                using (FileStream fs = File.Open(Path.Combine(dir, fileName), FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    var emptyNamespaces = new XmlSerializerNamespaces();
                    emptyNamespaces.Add("", "");
                    new XmlSerializer(data.GetType()).Serialize(fs, data, emptyNamespaces);
                }
                return true;
            }
            catch (Exception ex)
            {
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog?.Write(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Deletes dir\fileName when it exists.
        /// </summary>
        public static void DeleteXml(string dir, string fileName)
        {
            string path = Path.Combine(dir, fileName);
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }
    }
}
