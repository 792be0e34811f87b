/*
 * Holds face matching settings and packs them into one fixed-size byte block written to the start
 * of a memory-mapped file. The constructor sizes the block from the image limit (imageMaxSize
 * units of 1 MB) plus the marshaled size of each scalar field. SaveDataToSharedMemory lays out the
 * fields in that same order and reserves the full image and feature slots whatever the actual data
 * length. getTotalSize and the write sequence must change together, because adding or reordering a
 * field in only one of them shifts every later offset. MacAddress is not part of the block.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    /// <summary>
    /// 顔照合設定データ
    /// </summary>
    public class FaceMatchingSettingData
    {
        /// <summary>
        /// One megabyte; the image slot is imageMaxSize times this.
        /// </summary>
        private const int MAX_SELECTED_IMAGE_LENGTH_UNIT = 1048576; // MAX 1024 * 1024 = 1048576 bytes = 1 MB
        /// <summary>
        /// Fixed size of the feature slot in the block.
        /// </summary>
        private const int MAX_FEATURE_DATA_LENGTH = 1024; // MAX 1024 bytes
        private string m_macAddress = "";     // 本体MAC
        private bool m_isDataSaved = false;        // データ保存有無
        private double m_scoreThreshold;  // スコア閾値
        /// <summary>
        /// Byte size of the reserved image slot, set once in the constructor.
        /// </summary>
        private int m_maxSelectedImageLength = 0;  // 最大選択イメージの長さ
        private int m_selectedImageLength = 0; // 選択イメージの長さ
        private byte[] m_selectedImageData = null; // 選択イメージデータ
        private int m_featureDataLength = 0; // 特徴データの長さ
        private byte[] m_featureData = null; // 特徴データ
        private float m_l2Norm = 0.0f;
        private bool m_maskJudgment = false;
        private int m_addModel;
        /// <summary>
        /// Buffer size used when saving; setting TotalSize after construction changes the size of
        /// the block written.
        /// </summary>
        private int m_totalSize = 0; // データ合計サイズ

        /// <summary>
        /// 本体MAC
        /// </summary>
        public string MacAddress
        {
            get { return m_macAddress; }
            set { m_macAddress = value; }
        }

        /// <summary>
        /// データ保存有無
        /// </summary>
        public bool IsDataSaved
        {
            get { return m_isDataSaved; }
            set { m_isDataSaved = value; }
        }

        /// <summary>
        /// スコア閾値
        /// </summary>
        public double ScoreThreshold
        {
            get { return m_scoreThreshold; }
            set { m_scoreThreshold = value; }
        }

        /// <summary>
        /// 選択イメージの長さ
        /// </summary>
        public int SelectedImageLength
        {
            get { return m_selectedImageLength; }
            set { m_selectedImageLength = value; }
        }

        /// <summary>
        /// 選択イメージデータ
        /// </summary>
        public string SelectedImageData
        {
            get
            {
                // Decodes with Encoding.Default, the same encoding the setter uses.
                if (m_selectedImageData != null)
                {
                    return System.Text.Encoding.Default.GetString(m_selectedImageData);
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                if (value != null)
                {
                    // The stored length is the encoded byte count, not the character count, and
                    // the setter keeps it in step with the data.
                    m_selectedImageData = System.Text.Encoding.Default.GetBytes(value);
                    m_selectedImageLength = m_selectedImageData.Length;
                }
                else
                {
                    m_selectedImageData = null;
                    m_selectedImageLength = 0;
                }
            }
        }

        /// <summary>
        /// 特徴データの長さ
        /// </summary>
        public int FeatureDataLength
        {
            get { return m_featureDataLength; }
            set { m_featureDataLength = value; }
        }

        /// <summary>
        /// 特徴データ
        /// </summary>
        public byte[] Feature
        {
            get { return m_featureData; }
            set
            {
                // Keeps FeatureDataLength equal to the array length; null gives 0.
                m_featureData = value;
                if (m_featureData != null)
                {
                    m_featureDataLength = m_featureData.Length;
                }
                else
                {
                    m_featureDataLength = 0;
                }
            }
        }

        public float L2Norm
        {
            get { return m_l2Norm; }
            set { m_l2Norm = value; }
        }

        public bool MaskJudgment
        {
            get { return m_maskJudgment; }
            set { m_maskJudgment = value; }
        }

        public int AddModel
        {
            get { return m_addModel; }
            set { m_addModel = value; }
        }

        /// <summary>
        /// データ合計サイズ
        /// </summary>
        public int TotalSize
        {
            get { return m_totalSize; }
            set { m_totalSize = value; }
        }

        /// <summary>
        /// 顔照合設定データクラスのコンストラクタ
        /// </summary>
        /// <param name="imageMaxSize"></param>
        public FaceMatchingSettingData(int imageMaxSize)
        {
            // With imageMaxSize 1 the image slot is 1048576 bytes.
            this.m_maxSelectedImageLength = imageMaxSize * MAX_SELECTED_IMAGE_LENGTH_UNIT;
            // Computed once here; every term is a fixed size, so later property changes do not
            // alter it.
            this.m_totalSize = getTotalSize();
        }

        /// <summary>
        /// 顔照合設定データ合計サイズを取得
        /// </summary>
        /// <returns></returns>
        private int getTotalSize()
        {
            int totalSize = 0;

            // Marshal.SizeOf gives the marshaled size of each value's type: bool 4, double 8, int
            // 4, float 4. For imageMaxSize 1 the total is 4+8+4+1048576+4+1024+4+4+4 = 1049632.
            totalSize += Marshal.SizeOf(IsDataSaved);
            totalSize += Marshal.SizeOf(ScoreThreshold);
            totalSize += Marshal.SizeOf(SelectedImageLength);
            totalSize += m_maxSelectedImageLength;
            totalSize += Marshal.SizeOf(FeatureDataLength);
            totalSize += MAX_FEATURE_DATA_LENGTH;
            totalSize += Marshal.SizeOf(L2Norm);
            totalSize += Marshal.SizeOf(MaskJudgment);
            totalSize += Marshal.SizeOf(AddModel);

            return totalSize;
        }

        /// <summary>
        /// データをメモリー・マップド・ファイルに書き込む
        /// </summary>
        /// <param name="mmf"></param>
        public void SaveDataToSharedMemory(MemoryMappedFile mmf)
        {
            try
            {
                // A null file returns without writing anything.
                if (mmf == null)
                {
                    return;
                }

                // The new array is zero-filled, so unused slot bytes are written as zeros over any
                // older contents of the view.
                byte[] totalbuffer = new byte[this.m_totalSize];
                int offset = 0;
                // BitConverter gives 1 byte for a bool, but the offset below advances by its
                // marshaled size of 4; the other 3 bytes stay zero.
                byte[] isDataSavedBuffer = BitConverter.GetBytes(this.IsDataSaved);
                System.Buffer.BlockCopy(isDataSavedBuffer, 0, totalbuffer, offset, isDataSavedBuffer.Length);
                offset += Marshal.SizeOf(this.IsDataSaved);

                byte[] scoreThresholdBuffer = BitConverter.GetBytes(this.ScoreThreshold);
                System.Buffer.BlockCopy(scoreThresholdBuffer, 0, totalbuffer, offset, scoreThresholdBuffer.Length);
                offset += Marshal.SizeOf(this.ScoreThreshold);

                byte[] SelectedImageLengthBuffer = BitConverter.GetBytes(this.SelectedImageLength);
                System.Buffer.BlockCopy(SelectedImageLengthBuffer, 0, totalbuffer, offset, SelectedImageLengthBuffer.Length);
                offset += Marshal.SizeOf(this.SelectedImageLength);

                // The image bytes go at the start of the slot only when a length is set. With a 1
                // MB slot, the image starts at offset 16.
                if (this.SelectedImageLength > 0)
                {
                    System.Buffer.BlockCopy(m_selectedImageData, 0, totalbuffer, offset, this.m_selectedImageData.Length);
                }

                // Skips the whole reserved slot, so later fields keep fixed offsets. With a 1 MB
                // slot, FeatureDataLength lands at 1048592.
                offset += this.m_maxSelectedImageLength;

                byte[] FeatureDataLengthBuffer = BitConverter.GetBytes(this.FeatureDataLength);
                System.Buffer.BlockCopy(FeatureDataLengthBuffer, 0, totalbuffer, offset, FeatureDataLengthBuffer.Length);
                offset += Marshal.SizeOf(this.FeatureDataLength);

                if (this.FeatureDataLength > 0)
                {
                    // Feature bytes go at the start of the 1024-byte slot, which begins 4 bytes
                    // after its length field.
                    System.Buffer.BlockCopy(m_featureData, 0, totalbuffer, offset, this.m_featureData.Length);
                }

                // With a 1 MB image slot, L2Norm is at 1049620, MaskJudgment at 1049624, AddModel
                // at 1049628, and the block ends at 1049632, matching TotalSize.
                offset += MAX_FEATURE_DATA_LENGTH;

                byte[] L2NormBuffer = BitConverter.GetBytes(this.L2Norm);
                System.Buffer.BlockCopy(L2NormBuffer, 0, totalbuffer, offset, L2NormBuffer.Length);
                offset += Marshal.SizeOf(this.L2Norm);

                byte[] MaskJudgmentBuffer = BitConverter.GetBytes(this.MaskJudgment);
                System.Buffer.BlockCopy(MaskJudgmentBuffer, 0, totalbuffer, offset, MaskJudgmentBuffer.Length);
                offset += Marshal.SizeOf(this.MaskJudgment);

                byte[] AddModelBuffer = BitConverter.GetBytes(this.AddModel);
                System.Buffer.BlockCopy(AddModelBuffer, 0, totalbuffer, offset, AddModelBuffer.Length);
                offset += Marshal.SizeOf(this.AddModel);

                // CreateViewStream with no arguments views the file from offset 0, so the block
                // overwrites the start of the file.
                MemoryMappedViewStream viewStream = mmf.CreateViewStream();
                BinaryWriter bw = new BinaryWriter(viewStream);
                bw.Write(totalbuffer);
                bw.Close();
                viewStream.Close();
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed, so the caller gets no sign that the write
                // failed.
                LogHelper.WriteLog(ex, "");
            }
        }
    }
}
