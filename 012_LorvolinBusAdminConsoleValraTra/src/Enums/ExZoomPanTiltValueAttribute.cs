using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    ///     Extend Data for Pan Tilt
    /// </summary>
    public class ExZoomPanTiltValueAttribute : System.Attribute
    {
        /// <summary>
        /// Allowed direction values for pan and tilt; zero means no movement on that axis.
        /// </summary>
        public const int ParamValue_Plus1 = 1;
        public const int ParamValue_Minus1 = -1;
        public const int ParamValue_Zero = 0;

        /// <summary>
        /// Pan and tilt are direction signs, one of ParamValue_Plus1, ParamValue_Minus1 or
        /// ParamValue_Zero, not distances.
        /// </summary>
        public ExZoomPanTiltValueAttribute(bool isLoop, int pan, int tilt)
        {
            IsLoop = isLoop;
            PanValue = pan;
            TiltValue = tilt;
        }

        /// <summary>
        /// The form the enum writes with named arguments (IsCenter:, panValue:, tiltValue:).
        /// </summary>
        public ExZoomPanTiltValueAttribute(int panValue, int tiltValue, bool IsCenter) : this(IsCenter, panValue, tiltValue) { }

        /// <summary>
        ///     PanValue: -1/1
        /// </summary>
        public int PanValue { get; set; }

        /// <summary>
        ///     TiltValue -1/1
        /// </summary>
        public int TiltValue { get; set; }


        public bool IsLoop { get; set; }
    }
}
