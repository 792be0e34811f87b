/*
 * Converts between strings and byte arrays using UTF-8 or a caller-given encoding, and turns
 * objects into BinaryFormatter byte arrays and back. When deserializing,
 * TORVEZASerializationBinder checks each type name read from the stream, so only the four listed
 * types and a list of MenuUsedOneData can be rebuilt. Any other type stops the whole call with a
 * SerializationException. The generic overload only casts the non-generic result.
 */
using System.IO;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Runtime.Serialization;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// Serializeヘルパークラス
    /// </summary>
    public static class SerializeHelper
    {
        /// <summary>
        /// 文字列への変換
        /// </summary>
        /// <param name="data">変換元</param>
        /// <returns>変換先</returns>
        public static string ConvertToString(byte[] data)
        {
            // Decodes the whole array as UTF-8. A null array throws at data.Length, and an empty
            // array gives an empty string.
            return Encoding.UTF8.GetString(data, 0, data.Length);
        }

        /// <summary>
        /// 文字列への変換
        /// </summary>
        /// <param name="data">変換元</param>
        /// <param name="encoding">エンコーディング</param>
        /// <returns>変換結果</returns>
        public static string ConvertToString(byte[] data, Encoding encoding)
        {
            return encoding.GetString(data, 0, data.Length);
        }

        /// <summary>
        /// バイト列への変換
        /// </summary>
        /// <param name="str">文字列</param>
        /// <returns>バイト列</returns>
        public static byte[] ConvertToByte(string str)
        {
            // A character can take more than one byte, so "A" gives one byte and "é" gives two.
            // ConvertToString gives back the same text only when it uses the same encoding.
            return Encoding.UTF8.GetBytes(str);
        }

        /// <summary>
        /// バイト列への変換
        /// </summary>
        /// <param name="str">文字列</param>
        /// <param name="encoding">エンコーディング</param>
        /// <returns>バイト列</returns>
        public static byte[] ConvertToByte(string str, Encoding encoding)
        {
            return encoding.GetBytes(str);
        }

        /// <summary>
        /// オブジェクトデータ(SharedMemoryData)をシリアライズしbyte列を返します。
        /// </summary>
        /// <param name="obj">SharedMemoryData</param>
        /// <returns>シリアライズされたbyte列</returns>
        public static byte[] SerializeToBinary(object obj)
        {
            MemoryStream ms = new MemoryStream();
            BinaryFormatter bf = new BinaryFormatter();
            bf.Serialize(ms, obj);
            // ToArray copies only the bytes that were written, not the buffer's spare capacity, so
            // the result length is the serialized size.
            byte[] result = ms.ToArray();
            ms.Close();
            return result;
        }

        /// <summary>
        /// byte列からオブジェクトデータ(SharedMemoryData)へデシリアライズし返します。
        /// </summary>
        /// <param name="data">シリアライズされたbyte列</param>
        /// <returns>オブジェクトデータ(SharedMemoryData)</returns>
        public static object DeserializeWithBinary(byte[] data)
        {
            MemoryStream ms = new MemoryStream();
            ms.Write(data, 0, data.Length);
            // Writing leaves the position at the end of the data, so it has to go back to 0 before
            // Deserialize can read anything.
            ms.Position = 0;
            // The binder is set before Deserialize so that each type name in the stream goes
            // through BindToType.
            BinaryFormatter bf = new BinaryFormatter
            {
                Binder = new TORVEZASerializationBinder()
            };
            object result = bf.Deserialize(ms);
            ms.Close();

            return result;
        }

        /// <summary>
        /// byte列からオブジェクトデータへデシリアライズし返します。
        /// </summary>
        /// <typeparam name="T">デシリアライズするデータタイプ</typeparam>
        /// <param name="data">シリアライズされたbyte列</param>
        /// <returns>オブジェクトデータ</returns>
        public static T DeserializeWithBinary<T>(byte[] data)
        {
            // The cast throws InvalidCastException if the stream held an allowed type other than
            // T.
            return (T)(DeserializeWithBinary(data));
        }
    }

    /// <summary>
    /// SerializationBinderのオーバーライドクラス
    /// </summary>
    class TORVEZASerializationBinder : SerializationBinder
    {
        /// <summary>
        /// デシリアライズを許可する型(起動用構造体クラスとその保持データ)
        /// </summary>
        private static readonly System.Type[] AllowedTypes = { typeof(IProConfigurationToolStartUpClass), typeof(BestShotMatchingStartUpClass), typeof(OptionDataClass), typeof(MenuUsedOneData) };

        /// <summary>
        /// バインド用のアセンブリとタイプの名前を、デシリアライズするオブジェクトの Type に制御します。
        /// 許可する型以外は SerializationException とします。
        /// </summary>
        /// <param name="assemblyName">型のアセンブリ名</param>
        /// <param name="typeName">型の名前</param>
        /// <returns>オブジェクトの型</returns>
        public override System.Type BindToType(string assemblyName, string typeName)
        {
            // A generic list's type name contains its element type's name, so a match on both
            // substrings maps the name to List<MenuUsedOneData> without looking at assemblyName.
            if (typeName.Contains("List") && typeName.Contains("MenuUsedOneData"))
            {
                return typeof(List<MenuUsedOneData>);
            }
            else
            {
                // assemblyName is not used here. An unqualified name is found only in this
                // assembly or the core library, and a name that is not found gives null. Null is
                // not in AllowedTypes, so that case also throws.
                System.Type type = System.Type.GetType(typeName);
                if (System.Array.IndexOf(AllowedTypes, type) < 0)
                {
                    throw new SerializationException(typeName);
                }
                return type;
            }
        }

    }
}
