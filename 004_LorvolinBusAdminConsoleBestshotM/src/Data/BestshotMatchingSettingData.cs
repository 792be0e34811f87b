/*
 * Holds the registration settings of the best-shot screen and copies them to or from a named
 * memory-mapped file as one fixed-layout byte record. The record has nine fields at fixed offsets;
 * the image bytes and the feature bytes each fill a reserved slot, sized from the constructor
 * argument and at 1024 bytes respectively, with their actual length stored just before the slot.
 * The constructor fixes the total size once, and getTotalSize, SaveDataToSharedMemory and
 * ReadDataFromSharedMemory must walk the fields in the same order with the same widths, or data
 * saved by one reads back shifted in the other.
 */
using Lorvolin.Bus.AdminConsole.BestshotMatching.Common;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Enums;
using System;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Runtime.InteropServices;
using System.Text;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Data
{
    /// <summary>
    /// BestshotMatching画面で保存するデータ
    /// </summary>
    public class BestshotMatchingSettingData
    {
        //最大画像サイズ単位
        private const int MAX_SELECTED_IMAGE_LENGTH_UNIT = 1048576; //1MB
        /// <summary>
        /// Width of the reserved feature slot; a feature array longer than this spills into the
        /// L2Norm slot and beyond.
        /// </summary>
        private const int MAX_FEATURE_DATA_LENGTH = 1024;

        //保存される顔画像を追加する
        private bool m_isDataSaved;
        //保存される顔画像を追加する
        public bool IsDataSaved
        {
            get { return m_isDataSaved; }
            set { m_isDataSaved = value; }
        }

        //Scoreしきい値
        private double m_scoreThreshold;
        // Scoreしきい値
        public double ScoreThreshold
        {
            get { return m_scoreThreshold; }
            set { m_scoreThreshold = value; }
        }

        //画像サイズ
        //base64-encoded画像データサイズ
        private int m_maxSelectedImageLength;
        //画像サイズ
        private int m_selectedImageLength;
        //画像サイズ
        public int SelectedImageLength
        {
            get { return m_selectedImageLength; }
            set { m_selectedImageLength = value; }
        }

        //登録顔画像
        //base64-encoded画像列
        private byte[] m_selectedImageData;
        public string SelectedImageData
        {
            get
            {
                if (m_selectedImageData != null)
                {
                    return Encoding.Default.GetString(m_selectedImageData);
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
                    // The length is the byte count produced by Encoding.Default, which is what
                    // Save writes, not the string's character count.
                    m_selectedImageData = Encoding.Default.GetBytes(value);
                    m_selectedImageLength = m_selectedImageData.Length;
                }
                else
                {
                    m_selectedImageData = null;
                    m_selectedImageLength = 0;
                }
            }
        }

        //顔特徴量サイズ
        private int m_featureDataLength;
        //顔特徴量サイズ
        public int FeatureDataLength
        {
            get { return m_featureDataLength; }
            set { m_featureDataLength = value; }
        }

        //顔特徴量列
        private byte[] m_featureData;
        //顔特徴量列
        public byte[] Feature
        {
            get { return m_featureData; }
            set
            {
                // Setting Feature keeps FeatureDataLength in step with the array, with null giving
                // 0; setting FeatureDataLength alone does not change the array.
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

        //特徴量ベクトルL2ノルム(1.0f固定)
        private float m_l2Norm;
        //特徴量ベクトルL2ノルム(1.0f固定)
        public float L2Norm
        {
            get { return m_l2Norm; }
            set { m_l2Norm = value; }
        }

        //詳細マスク判定
        private bool m_maskJudgment;
        //詳細マスク判定
        public bool MaskJudgment
        {
            get { return m_maskJudgment; }
            set { m_maskJudgment = value; }
        }

        //モデル追加かどうか
        private int m_addModel;
        //モデル追加かどうか
        public int AddModel
        {
            get { return m_addModel; }
            set { m_addModel = value; }
        }

        //共有メモリのサイズ
        private int m_totalSize;


        //===============
        //コンストラクタ
        //===============
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="imageMaxSize">登録顔画像データ最大サイズ[Mb]</param>
        public BestshotMatchingSettingData(int imageMaxSize)
        {
            // The reserved image slot in bytes: imageMaxSize 1 gives 1048576. The product is an
            // int, so imageMaxSize must be below 2048 to fit.
            m_maxSelectedImageLength = imageMaxSize * MAX_SELECTED_IMAGE_LENGTH_UNIT;
            // Must run after m_maxSelectedImageLength is set, because the image slot is part of
            // the total; with imageMaxSize 1 the total is 1049632 bytes.
            m_totalSize = getTotalSize();
        }

        //===============
        //パブリック メソッド
        //===============
        /// <summary>
        /// 共有メモリにデータを保存する
        /// </summary>
        /// <param name="shareName">共有メモリ名</param>
        public void SaveDataToSharedMemory(string shareName)
        {
            //顔認証登録モードのバッファ
            byte[] registrationModeData = new byte[m_totalSize];
            int pos = 0;

            //(1)IsDataSaved
            byte[] boolBytes = BitConverter.GetBytes(IsDataSaved);
            // BitConverter gives one byte for a bool, but Marshal.SizeOf reports 4, so the bool
            // occupies a 4-byte slot whose last three bytes stay zero.
            Buffer.BlockCopy(boolBytes, 0, registrationModeData, pos, boolBytes.Length);
            pos += Marshal.SizeOf(IsDataSaved);

            //(2)ScoreThreshold
            byte[] doubleBytes = BitConverter.GetBytes(ScoreThreshold);
            Buffer.BlockCopy(doubleBytes, 0, registrationModeData, pos, doubleBytes.Length);
            pos += Marshal.SizeOf(ScoreThreshold);

            //(3)SelectedImageLength
            byte[] imageLengthBytes = BitConverter.GetBytes(SelectedImageLength);
            Buffer.BlockCopy(imageLengthBytes, 0, registrationModeData, pos, imageLengthBytes.Length);
            pos += Marshal.SizeOf(SelectedImageLength);

            //(4)登録顔画像のbase64-encoded画像列
            //画像が選択された場合
            if (SelectedImageLength > 0)
            {
                // The image is written only when the stored length is positive;
                // SelectedImageLength and the array are kept in step by the SelectedImageData
                // setter, but setting the length directly does not change the array.
                Buffer.BlockCopy(m_selectedImageData, 0, registrationModeData, pos, m_selectedImageData.Length);
            }
            // The position always advances by the full slot whatever the image length, so
            // FeatureDataLength sits at a fixed offset (16 + slot size).
            pos += m_maxSelectedImageLength;

            //(5)FeatureDataLength
            byte[] featureDataLengthBytes = BitConverter.GetBytes(FeatureDataLength);
            Buffer.BlockCopy(featureDataLengthBytes, 0, registrationModeData, pos, featureDataLengthBytes.Length);
            pos += Marshal.SizeOf(FeatureDataLength);

            //(6)検出された登録顔画像のbase64-encoded特徴量列
            //検出された場合
            if (FeatureDataLength > 0)
            {
                Buffer.BlockCopy(m_featureData, 0, registrationModeData, pos, m_featureData.Length);
            }
            // As with the image, the whole reserved feature slot is skipped so that L2Norm,
            // MaskJudgment and AddModel stay at fixed offsets.
            pos += MAX_FEATURE_DATA_LENGTH;

            //(7)L2Norm
            byte[] floatBytes = BitConverter.GetBytes(L2Norm);
            Buffer.BlockCopy(floatBytes, 0, registrationModeData, pos, floatBytes.Length);
            pos += Marshal.SizeOf(L2Norm);

            //(8)MaskJudgment
            byte[] maskJudgmentBytes = BitConverter.GetBytes(MaskJudgment);
            Buffer.BlockCopy(maskJudgmentBytes, 0, registrationModeData, pos, maskJudgmentBytes.Length);
            pos += Marshal.SizeOf(MaskJudgment);

            //(9)AddModel
            byte[] addModelBytes = BitConverter.GetBytes(AddModel);
            Buffer.BlockCopy(addModelBytes, 0, registrationModeData, pos, addModelBytes.Length);
            pos += Marshal.SizeOf(AddModel);

            // OpenExisting requires a mapping with this name to exist already and throws
            // otherwise; the view starts at offset 0, so the record overwrites the start of the
            // mapping.
            MemoryMappedViewStream memoryMappedStream = MemoryMappedFile.OpenExisting(shareName).CreateViewStream();
            BinaryWriter binaryWriter = new BinaryWriter(memoryMappedStream);
            binaryWriter.Write(registrationModeData);
            binaryWriter.Close();
            memoryMappedStream.Close();
        }

        //=================
        //プライベート メソッド
        //=================
        /// <summary>
        /// 共有メモリのサイズを計算
        /// </summary>
        /// <returns>共有メモリのサイズ</returns>
        private int getTotalSize()
        {
            // Marshal.SizeOf here depends only on each property's type, so the result is fixed: 4
            // (bool) + 8 (double) + 4 (int) + image slot + 4 + 1024 + 4 (float) + 4 (bool) + 4
            // (int).
            int totalSize = 0;

            totalSize += Marshal.SizeOf(IsDataSaved); //保存される顔画像を追加する
            totalSize += Marshal.SizeOf(ScoreThreshold); //Scoreしきい値
            totalSize += Marshal.SizeOf(SelectedImageLength); //画像サイズ
            totalSize += m_maxSelectedImageLength; //base64-encoded画像データサイズ
            totalSize += Marshal.SizeOf(FeatureDataLength); //顔特徴量サイズ
            totalSize += MAX_FEATURE_DATA_LENGTH; //base64-encoded特徴量サイズ
            totalSize += Marshal.SizeOf(L2Norm); //特徴量ベクトルL2ノルム(1.0f固定)
            totalSize += Marshal.SizeOf(MaskJudgment); //詳細マスク判定
            totalSize += Marshal.SizeOf(AddModel); //モデル追加かどうか

            return totalSize;
        }

        /// <summary>
        /// 共有メモリにデータを取得する
        /// </summary>
        /// <param name="shareName">共有メモリ名</param>
        public void ReadDataFromSharedMemory(string shareName)
        {
            //顔認証登録モードのバッファ
            byte[] registrationModeData = new byte[m_totalSize];
            int pos = 0;

            // The whole record is read into one buffer first, then each field is cut from it at
            // the same offsets Save uses.
            MemoryMappedViewStream memoryMappedStream = MemoryMappedFile.OpenExisting(shareName).CreateViewStream();
            BinaryReader binaryReader = new BinaryReader(memoryMappedStream);
            binaryReader.Read(registrationModeData, 0, m_totalSize);

            //(1)IsDataSaved
            byte[] isDataSavedBytes = new byte[Marshal.SizeOf(IsDataSaved)];
            Buffer.BlockCopy(registrationModeData, pos, isDataSavedBytes, 0, isDataSavedBytes.Length);
            // Only the first byte of the 4-byte bool slot is examined, matching the single byte
            // Save writes there.
            IsDataSaved = BitConverter.ToBoolean(isDataSavedBytes, 0);
            pos += Marshal.SizeOf(IsDataSaved);

            //(2)ScoreThreshold
            byte[] scoreThresholdBytes = new byte[Marshal.SizeOf(ScoreThreshold)];
            Buffer.BlockCopy(registrationModeData, pos, scoreThresholdBytes, 0, scoreThresholdBytes.Length);
            ScoreThreshold = BitConverter.ToDouble(scoreThresholdBytes, 0);
            pos += Marshal.SizeOf(ScoreThreshold);

            //(3)SelectedImageLength
            byte[] imageLengthBytes = new byte[Marshal.SizeOf(SelectedImageLength)];
            Buffer.BlockCopy(registrationModeData, pos, imageLengthBytes, 0, imageLengthBytes.Length);
            SelectedImageLength = BitConverter.ToInt32(imageLengthBytes, 0);
            pos += Marshal.SizeOf(SelectedImageLength);

            //(4)登録顔画像のbase64-encoded画像列
            // 画像が選択された場合
            if (SelectedImageLength > 0)
            {
                // When the stored length is 0, m_selectedImageData is not replaced and keeps
                // whatever array it held before this call.
                m_selectedImageData = new byte[SelectedImageLength];
                Buffer.BlockCopy(registrationModeData, pos, m_selectedImageData, 0, m_selectedImageData.Length);
            }
            pos += m_maxSelectedImageLength;

            //(5)FeatureDataLength
            byte[] featureDataLengthBytes = new byte[Marshal.SizeOf(FeatureDataLength)];
            Buffer.BlockCopy(registrationModeData, pos, featureDataLengthBytes, 0, featureDataLengthBytes.Length);
            FeatureDataLength = BitConverter.ToInt32(featureDataLengthBytes, 0);
            pos += Marshal.SizeOf(FeatureDataLength);

            //(6)検出された登録顔画像のbase64-encoded特徴量列
            if (FeatureDataLength > 0)
            {
                // Assigning Feature also sets FeatureDataLength to the new array's length; the
                // bytes are then copied into that same array.
                Feature = new byte[FeatureDataLength];
                Buffer.BlockCopy(registrationModeData, pos, Feature, 0, Feature.Length);
            }
            pos += MAX_FEATURE_DATA_LENGTH;

            //(7)L2Norm
            byte[] l2NormBytes = new byte[Marshal.SizeOf(L2Norm)];
            Buffer.BlockCopy(registrationModeData, pos, l2NormBytes, 0, l2NormBytes.Length);
            L2Norm = BitConverter.ToSingle(l2NormBytes, 0);
            pos += Marshal.SizeOf(L2Norm);

            //(8)MaskJudgment
            byte[] maskJudgmentBytes = new byte[Marshal.SizeOf(MaskJudgment)];
            Buffer.BlockCopy(registrationModeData, pos, maskJudgmentBytes, 0, maskJudgmentBytes.Length);
            MaskJudgment = BitConverter.ToBoolean(maskJudgmentBytes, 0);
            pos += Marshal.SizeOf(MaskJudgment);

            //(9)AddModel
            byte[] addModelBytes = new byte[Marshal.SizeOf(AddModel)];
            Buffer.BlockCopy(registrationModeData, pos, addModelBytes, 0, addModelBytes.Length);
            // The position is not advanced after the last field because nothing follows AddModel
            // in the record.
            AddModel = BitConverter.ToInt32(addModelBytes, 0);

            binaryReader.Close();
            memoryMappedStream.Close();
        }

    }
}
