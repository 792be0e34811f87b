/*
 * Packs a special-image-mode flag and one integer per camera channel into a fixed-length byte
 * block, and moves that block to and from a memory-mapped file. The constructor fixes the block
 * length once. SaveData and ReadData both allocate buffers of that length and walk the same
 * offsets. The layout is a 4-byte slot for the flag, followed by one native-order Int32 per
 * channel from 1 up to ChannelNo4, where 0 means the channel has no entry.
 */
using System;
using System.Collections.Generic;
using System.IO.MemoryMappedFiles;
using System.IO;
using System.Runtime.InteropServices;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    public class CameraMemoryData
    {
        private bool m_isSpecialImageMode;
        /// <summary>
        /// Number of Int32 channel slots; the constructor replaces this initial 1 with ChannelNo4
        /// before the size is computed.
        /// </summary>
        private int m_maxChannelCount = 1;
        /// <summary>
        /// 特殊取得対象の撮像モード有無
        /// </summary>
        public bool IsSpecialImageMode
        {
            get { return m_isSpecialImageMode; }
            set { m_isSpecialImageMode = value; }
        }

        /// <summary>
        /// 動画アドレス保持ディクショナリ
        /// </summary>
        private Dictionary<CameraChannelNoT, int> m_channelId = new Dictionary<CameraChannelNoT, int>();
        /// <summary>
        /// ReadData clears and refills whichever dictionary this property currently holds, so a
        /// dictionary assigned here is modified in place.
        /// </summary>
        public Dictionary<CameraChannelNoT, int> ChannelIdDic
        {
            get { return m_channelId; }
            set { m_channelId = value; }
        }

        /// <summary>
        /// データ全体サイズ
        /// </summary>
        private int m_totalSize = 0;
        /// <summary>
        /// Both SaveData and ReadData use this as their buffer length, so a value smaller than the
        /// layout makes their block copies throw.
        /// </summary>
        public int TotalSize 
        {
            get { return m_totalSize; }
            set { m_totalSize = value; }
        }

        public CameraMemoryData()
        {
            m_maxChannelCount = (int)CameraChannelNoT.ChannelNo4;

            //データ領域のサイズを取得
            m_totalSize = getTotalSize();
        }

        /// <summary>
        /// メモリマップドファイルに保存しているデータのサイズを取得する関数
        /// </summary>
        /// <returns>int totalSize</returns>
        private int getTotalSize()
        {
            int totalSize = 0;

            // Marshal.SizeOf on a boolean gives its 4-byte unmanaged size, so the flag gets a
            // 4-byte slot; with N channels the total is 4 + 4N bytes.
            totalSize += Marshal.SizeOf(IsSpecialImageMode);
            totalSize += Marshal.SizeOf(System.Int32.MinValue) * m_maxChannelCount;
            
            return totalSize;
        }

        /// <summary>
        /// メモリマッとファイルへのバイナリデータの書き込み
        /// </summary>
        /// <param name="mmf"></param>
        public void SaveData(MemoryMappedFile mmf)
        {
            if (null == mmf)
            {
                return;
            }

            byte[] bytes = new byte[m_totalSize];
            int addCount = 0;

            //isSpecIamgeMode
            byte[] tmpBytes = System.BitConverter.GetBytes(IsSpecialImageMode);
            // BitConverter yields a single byte for the flag, so only the first byte of its slot
            // is written and the other three stay zero; the offset still advances by the full
            // 4-byte slot.
            System.Buffer.BlockCopy(tmpBytes, 0, bytes, addCount, tmpBytes.Length);
            addCount += Marshal.SizeOf(IsSpecialImageMode);

            //チャンネル情報
            for (int i = 1; i <= (int)CameraChannelNoT.ChannelNo4; i++)
            {
                CameraChannelNoT channelNo = (CameraChannelNoT)i;
                int value = 0;
                // A channel missing from the dictionary is written as 0, which ReadData treats as
                // absent.
                if (m_channelId.ContainsKey(channelNo))
                {
                    value = m_channelId[channelNo];
                }

                byte[] tmp = System.BitConverter.GetBytes(value);

                System.Buffer.BlockCopy(tmp, 0, bytes, addCount, tmp.Length);
                addCount += Marshal.SizeOf(value);
            }

            //外部メモリにデータを格納
            MemoryMappedViewStream stream = mmf.CreateViewStream();
            BinaryWriter writer = new BinaryWriter(stream);

            writer.Write(bytes);

            writer.Close();
            stream.Close();
        }

        /// <summary>
        /// メモリマッとファイルからのバイナリデータの読み込み
        /// </summary>
        /// <param name="mmf"></param>
        public void ReadData(MemoryMappedFile mmf)
        {
            byte[] bytes = new byte[m_totalSize];
            int addCount = 0;

            //外部メモリのデータを格納
            MemoryMappedViewStream stream = mmf.CreateViewStream();
            BinaryReader reader = new BinaryReader(stream);

            reader.Read(bytes, 0, m_totalSize);

            //isSpecIamgeMode
            byte[] tmpBytes = new byte[Marshal.SizeOf(IsSpecialImageMode)];
            System.Buffer.BlockCopy(bytes, addCount, tmpBytes, 0, tmpBytes.Length);
            // ToBoolean looks only at the first byte of the slot, which is the byte SaveData
            // writes.
            IsSpecialImageMode = System.BitConverter.ToBoolean(tmpBytes, 0);
            addCount += Marshal.SizeOf(IsSpecialImageMode);

            //チャンネル情報
            m_channelId.Clear();

            // The dictionary was emptied first, so a channel whose slot is now 0 keeps no stale
            // entry.
            for (int i = 1; i <= (int)CameraChannelNoT.ChannelNo4; i++)
            {
                CameraChannelNoT channelNo = (CameraChannelNoT)i;
                int value = 0;

                byte[] tmp = new byte[Marshal.SizeOf(value)];
                System.Buffer.BlockCopy(bytes, addCount, tmp, 0, tmp.Length);

                value = System.BitConverter.ToInt32(tmp, 0);

                // Only positive ids are kept, so 0 and negative values leave the channel out; for
                // example, slots holding 5 then 0 give a single entry, channel 1 mapped to 5.
                if (value > 0)
                {
                    m_channelId.Add(channelNo, value);
                }

                addCount += Marshal.SizeOf(value);
            }

            reader.Close();
            stream.Close();
        }
    }
}
