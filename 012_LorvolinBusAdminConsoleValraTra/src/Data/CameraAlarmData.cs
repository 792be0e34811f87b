/*
 * Holds the latest alarm state of a camera. Three terminal strings and several single flags cover
 * the whole camera. Motion, scene-change, intruder, loitering, direction and cross-line detection
 * are kept per channel in dictionaries keyed by CameraChannelNoT, and a per-channel alarm-object
 * string sits beside them. A shared Instance exists, but the constructor is public, so separate
 * copies can also be created. GetAlarmObject turns a raw alarm-object value into a display string.
 */
using System;
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.AcWpfControl;

/***
 * 摄像机报警数据
 * */

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    public class CameraAlarmData
    {
        private string terminal1;
        private string terminal2;
        private string terminal3;
        /// <summary>
        /// Per-channel flag map. A channel missing from the map has no recorded state.
        /// </summary>
        private Dictionary<CameraChannelNoT, bool> motiondetectDic;
        /// <summary>
        /// The audio, command, object and SD-recording values below are single flags for the whole
        /// camera, not per channel.
        /// </summary>
        private bool audiodetect;
        private string audioClassification;
        private bool command;
        private Dictionary<CameraChannelNoT, bool> scenechangeDic;
        private Dictionary<CameraChannelNoT, bool> intruderDic;
        private Dictionary<CameraChannelNoT, bool> loiteringDic;
        private Dictionary<CameraChannelNoT, bool> directionDic;
        private bool objectValue;
        private Dictionary<CameraChannelNoT, bool> crosslineDic;
        private bool sdrec;

        /// <summary>
        /// Per-channel alarm-object text, paired with GetAlarmObject for normalising raw values.
        /// </summary>
        private Dictionary<CameraChannelNoT, string> alarmObjectDic;

        /// <summary>
        /// Shared instance, created once when the class is first used.
        /// </summary>
        public static CameraAlarmData Instance { get { return instance; } }

        private static readonly CameraAlarmData instance = new CameraAlarmData();
        /// <summary>
        /// Calls InitCameraAlarmData, so every dictionary is non-null after construction.
        /// </summary>
        public CameraAlarmData()
        {
            InitCameraAlarmData();
        }

        /// <summary>
        /// Replaces each dictionary with a new empty one. The terminal strings and boolean flags
        /// keep their values. Code still holding an old dictionary reference will not see later
        /// updates.
        /// </summary>
        public void InitCameraAlarmData()
        {
            MotiondetectDic = new Dictionary<CameraChannelNoT, bool>();
            ScenechangeDic = new Dictionary<CameraChannelNoT, bool>();
            IntruderDic = new Dictionary<CameraChannelNoT, bool>();
            LoiteringDic = new Dictionary<CameraChannelNoT, bool>();
            DirectionDic = new Dictionary<CameraChannelNoT, bool>();
            CrosslineDic = new Dictionary<CameraChannelNoT, bool>();
            AlarmObjectDic = new Dictionary<CameraChannelNoT, string>();
        }

        public string Terminal1
        {
            get
            {
                return terminal1;
            }

            set
            {
                terminal1 = value;
            }
        }

        public string Terminal2
        {
            get
            {
                return terminal2;
            }

            set
            {
                terminal2 = value;
            }
        }

        public string Terminal3
        {
            get
            {
                return terminal3;
            }

            set
            {
                terminal3 = value;
            }
        }

        /// <summary>
        /// The setter swaps the whole map, so a null assigned here leaves later lookups without a
        /// dictionary.
        /// </summary>
        public Dictionary<CameraChannelNoT, bool> MotiondetectDic
        {
            get
            {
                return motiondetectDic;
            }

            set
            {
                motiondetectDic = value;
            }
        }

        public bool Audiodetect
        {
            get
            {
                return audiodetect;
            }

            set
            {
                audiodetect = value;
            }
        }

        public string AudioClassification
        {
            get
            {
                return audioClassification;
            }

            set
            {
                audioClassification = value;
            }
        }

        public bool Command
        {
            get
            {
                return command;
            }

            set
            {
                command = value;
            }
        }

        public Dictionary<CameraChannelNoT, bool> ScenechangeDic
        {
            get
            {
                return scenechangeDic;
            }

            set
            {
                scenechangeDic = value;
            }
        }

        public Dictionary<CameraChannelNoT, bool> IntruderDic
        {
            get
            {
                return intruderDic;
            }

            set
            {
                intruderDic = value;
            }
        }

        public Dictionary<CameraChannelNoT, bool> LoiteringDic
        {
            get
            {
                return loiteringDic;
            }

            set
            {
                loiteringDic = value;
            }
        }

        public Dictionary<CameraChannelNoT, bool> DirectionDic
        {
            get
            {
                return directionDic;
            }

            set
            {
                directionDic = value;
            }
        }

        public bool ObjectValue
        {
            get
            {
                return objectValue;
            }

            set
            {
                objectValue = value;
            }
        }

        public Dictionary<CameraChannelNoT, bool> CrosslineDic
        {
            get
            {
                return crosslineDic;
            }

            set
            {
                crosslineDic = value;
            }
        }

        public bool Sdrec
        {
            get
            {
                return sdrec;
            }

            set
            {
                sdrec = value;
            }
        }

        /// <summary>
        /// The setter replaces the map object itself rather than copying entries into it.
        /// </summary>
        public Dictionary<CameraChannelNoT, string> AlarmObjectDic
        {
            get
            {
                return alarmObjectDic;
            }

            set
            {
                alarmObjectDic = value;
            }
        }

        /// <summary>
        /// Returns the value unchanged unless it is null, empty, or "false" or "none" in any letter
        /// case, which give "". For example, "Human" stays "Human", while "FALSE" and "None" both
        /// become "".
        /// </summary>
        public string GetAlarmObject(string val)
        {
            string strValue = "";
            if (!string.IsNullOrEmpty(val) && !val.ToLower().Equals("false") && !val.ToLower().Equals("none"))
            {
                strValue = val;
            }

            return strValue;
        }
    }
}
