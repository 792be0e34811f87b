/*
 * Maps a model string to an instance of a per-model Device subclass. The constructor stores the
 * name in upper case. GetInstance tests the name against each ModelKeywd value by substring,
 * creates the first matching subclass once, and returns the cached object cast to Recorder.
 */
using System;
using System.Linq;

namespace BrireLio.MonitoringInfo
{
    /// <summary>
    /// デバイスモデルキーワード管理クラス
    /// </summary>
    public class ModelKeywd
    {
        public const string ND400 = "ND400";
        public const string NV300 = "NV300";
        public const string NV250 = "NV250";
        public const string NV200 = "NV200";
        public const string HD716 = "HD716";
        public const string HD616 = "HD616";
        public const string NX400 = "NX400";
        public const string NX200 = "NX200";
        public const string NX300 = "NX300";
        public const string NX100 = "NX100";
    }
    /// <summary>
    /// デバイス管理クラス
    /// </summary>
    public class Device
    {
        /// <summary>
        /// モデル名
        /// </summary>
        private string ModelName = String.Empty;
        /// <summary>
        /// 装置別に処理を呼び出す為のインスタンス参照変数
        /// </summary>
        protected Device m_DeviceObj = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Device(string model)
        {
            // Upper-casing makes matching case-insensitive, because every keyword is upper case. A
            // null model throws here.
            ModelName = model.ToUpper();
        }

        /// <summary>
        /// モデル名取得
        /// </summary>
        /// <returns></returns>
        public string GetModelName()
        {
            return ModelName;
        }

        /// <summary>
        /// モデル名から装置を判別し、装置別に継承したインスタンスを返す
        /// </summary>
        /// <returns></returns>
        public Recorder GetInstance()
        {
            // The instance is created on the first call and reused afterwards. When no keyword
            // matched, the field stays null and the search runs again on the next call.
            if (m_DeviceObj == null)
            {
                // An exception from a subclass constructor is swallowed and leaves the field null.
                try
                {
                    // Uses Contains rather than equality, so a name such as "XX-ND400-A" also
                    // selects ND400. When a name holds several keywords, the first test in this
                    // chain wins.
                    if (ModelName.Contains(ModelKeywd.ND400))
                    {
                        m_DeviceObj = new ND400();
                    }
                    else if (ModelName.Contains(ModelKeywd.NV300))
                    {
                        m_DeviceObj = new NV300();
                    }
                    else if (ModelName.Contains(ModelKeywd.NV250))
                    {
                        m_DeviceObj = new NV250();
                    }
                    else if (ModelName.Contains(ModelKeywd.NV200))
                    {
                        m_DeviceObj = new NV200();
                    }
                    else if (ModelName.Contains(ModelKeywd.HD716) || ModelName.Contains(ModelKeywd.HD616))
                    {
                        // HD616 has no class of its own and shares the HD716 instance type.
                        m_DeviceObj = new HD716();
                    }
                    else if (ModelName.Contains(ModelKeywd.NX400))
                    {
                        m_DeviceObj = new NX400();
                    }
                    else if (ModelName.Contains(ModelKeywd.NX200))
                    {
                        m_DeviceObj = new NX200();
                    }
                    else if (ModelName.Contains(ModelKeywd.NX300))
                    {
                        m_DeviceObj = new NX300();
                    }
                    else if (ModelName.Contains(ModelKeywd.NX100))
                    {
                        m_DeviceObj = new NX100();
                    }
                    else
                    {
                        m_DeviceObj = null;
                    }
                }
                catch { }
            }

            // The as cast gives null instead of throwing when the object is not a Recorder.
            // Callers therefore get null both for an unknown model and for a non-Recorder
            // instance.
            return m_DeviceObj as Recorder;
        }

    }
}
