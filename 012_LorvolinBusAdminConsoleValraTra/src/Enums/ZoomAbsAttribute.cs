/*
 * Describes an absolute zoom range for an enum member. The constructor maps a ZoomAbsTypeT to a
 * middle value, a maximum value and the list of zoom steps offered from 1 up to that maximum. The
 * tables are static lists held by reference, so every attribute of a given type exposes the same
 * list object, and a change made through one is seen by all. Each list rises from 1 in steps of
 * 0.1 up to its middle value, then in coarser steps to its maximum, ending exactly on AbsMaxValue.
 */
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    ///     Extend Data for Zoom Abs Absolute
    /// </summary>
    public class ZoomAbsAttribute : System.Attribute
    {
        /// <summary>
        /// Each constant's suffix is its zoom factor times 100, so 230 stands for 2.3 and 1040 for
        /// 10.4.
        /// </summary>
        private const double ZOOM_ABS_MIDDLE_VALUE_200 = 2d;
        private const double ZOOM_ABS_MIDDLE_VALUE_230 = 2.3;
        private const double ZOOM_ABS_MIDDLE_VALUE_250 = 2.5;
        private const double ZOOM_ABS_MIDDLE_VALUE_310 = 3.1;
        private const double ZOOM_ABS_MAX_VALUE_600 = 6d;
        private const double ZOOM_ABS_MAX_VALUE_690 = 6.9;
        private const double ZOOM_ABS_MAX_VALUE_750 = 7.5;
        private const double ZOOM_ABS_MAX_VALUE_930 = 9.3;
        private const double ZOOM_ABS_MAX_VALUE_1000 = 10d;
        private const double ZOOM_ABS_MAX_VALUE_1040 = 10.4;
        private const double ZOOM_ABS_MAX_VALUE_1050 = 10.5;
        private const double ZOOM_ABS_MAX_VALUE_1200 = 12d;
        private const double ZOOM_ABS_MAX_VALUE_1240 = 12.4;

        /// <summary>
        /// From 2 upward the steps widen to 0.2: 2, 2.2, 2.4 and so on up to 6.
        /// </summary>
        private static readonly List<double> ZOOM_ABS_MIDDLE_200_MAX_600 = new List<double>
        {
            1, 1.1, 1.2, 1.3,
            1.4, 1.5, 1.6, 1.7, 1.8, 1.9, 2, 2.2, 2.4, 2.6,
            2.8, 3, 3.2, 3.4, 3.6, 3.8, 4, 4.2, 4.4, 4.6,
            4.8, 5, 5.2, 5.4, 5.6, 5.8, 6
        };

        /// <summary>
        /// After 2.3 the steps grow to roughly 0.5 (2.6, 3.1, 3.6, 4.1), which keeps this list
        /// short.
        /// </summary>
        private static readonly List<double> ZOOM_ABS_MIDDLE_230_MAX_690 = new List<double>
        {
            1, 1.1, 1.2, 1.3,
            1.4, 1.5, 1.6, 1.7, 1.8, 1.9, 2, 2.1, 2.2,
            2.3, 2.6, 3.1, 3.6, 4.1, 4.7, 5.2, 5.7,
            6.4, 6.9
        };

        private static readonly List<double> ZOOM_ABS_MIDDLE_250_MAX_750 = new List<double>
        {
            1, 1.1, 1.2, 1.3, 1.4,
            1.5, 1.6, 1.7, 1.8, 1.9, 2, 2.1, 2.2, 2.3, 2.4,
            2.5, 2.7, 3, 3.2, 3.5,
            3.7, 4, 4.2, 4.5, 4.7, 5, 5.2, 5.5,
            5.7, 6, 6.2, 6.5, 6.7,
            7, 7.2, 7.5
        };

        private static readonly List<double> ZOOM_ABS_MIDDLE_250_MAX_1000 = new List<double>
        {
            1, 1.1, 1.2, 1.3,
            1.4, 1.5, 1.6, 1.7, 1.8, 1.9, 2, 2.1, 2.2, 2.3,
            2.4, 2.5, 2.8, 3.2, 3.6, 4, 4.3, 4.7, 5.1, 5.5,
            5.8, 6.2, 6.6, 7, 7.3, 7.7, 8.1, 8.5, 8.8, 9.2,
            9.6, 10
        };

        private static readonly List<double> ZOOM_ABS_MIDDLE_200_MAX_1040 = new List<double>
        {
            1,
            1.1, 1.2, 1.3, 1.4, 1.5,
            1.6, 1.7, 1.8, 1.9, 2, 2.4, 2.8, 3.3, 3.7, 4.1, 4.5, 4.9,
            5.4, 5.8, 6.2, 6.6, 7, 7.5, 7.9, 8.3, 8.7, 9.1, 9.6,
            10, 10.4
        };

        private static readonly List<double> ZOOM_ABS_MIDDLE_250_MAX_1050 = new List<double>
        {
            1, 1.1, 1.2, 1.3, 1.4,
            1.5, 1.6, 1.7, 1.8, 1.9, 2, 2.1, 2.2, 2.3, 2.4, 2.5, 2.7,
            3.2, 3.5, 4, 4.5, 4.7, 5.2, 5.5, 6, 6.5, 6.7, 7.2,
            7.5, 8, 8.5, 8.7, 9.2, 9.5, 10, 10.5
        };

        private static readonly List<double> ZOOM_ABS_MIDDLE_310_MAX_930 = new List<double>
        {
            1,
            1.1,
            1.2, 1.3, 1.4, 1.5, 1.6, 1.7, 1.8, 1.9, 2, 2.1, 2.2, 2.3, 2.4, 2.5, 2.6,
            2.7, 2.8, 2.9, 3, 3.1, 3.4, 3.7, 4, 4.3, 4.7, 5, 5.3, 5.6, 5.9, 6.2,
            6.5, 6.8, 7.1, 7.4,
            7.8, 8.1, 8.4, 8.7, 9, 9.3
        };

        /// <summary>
        /// Above 2 the steps are a uniform 0.5, from 2.5 up to 12.
        /// </summary>
        private static readonly List<double> ZOOM_ABS_MIDDLE_200_MAX_1200 = new List<double>
        {
            1,
            1.1,
            1.2, 1.3, 1.4, 1.5, 1.6, 1.7, 1.8, 1.9, 2, 2.5, 3, 3.5, 4, 4.5, 5, 5.5, 6, 6.5, 7, 7.5, 8, 8.5,
            9, 9.5, 10, 10.5, 11, 11.5,
            12
        };

        private static readonly List<double> ZOOM_ABS_MIDDLE_310_MAX_1240 = new List<double>
        {
            1, 1.1, 1.2, 1.3, 1.4, 1.5, 1.6, 1.7, 1.8, 1.9, 2, 2.1, 2.2, 2.3, 2.4, 2.5, 2.6, 2.7, 2.8, 2.9, 3, 3.1, 3.6, 4, 4.5, 5, 5.4,
            5.9, 6.4, 6.8, 7.3, 7.8, 8.2, 8.7, 9.2, 9.6, 10.1, 10.5, 11, 11.5, 12, 12.4
        };

        public ZoomAbsAttribute(ZoomAbsTypeT zoomAbsType)
        {
            ZoomAbsType = zoomAbsType;
            // Each case sets all three properties together, so AbsValueList always contains
            // AbsMiddleValue and ends on AbsMaxValue.
            switch (zoomAbsType)
            {
                case ZoomAbsTypeT.MidVal200Max600:
                    AbsMiddleValue = ZOOM_ABS_MIDDLE_VALUE_200;
                    AbsMaxValue = ZOOM_ABS_MAX_VALUE_600;
                    AbsValueList = ZOOM_ABS_MIDDLE_200_MAX_600;
                    break;
                case ZoomAbsTypeT.MidVal230Max690:
                    AbsMiddleValue = ZOOM_ABS_MIDDLE_VALUE_230;
                    AbsMaxValue = ZOOM_ABS_MAX_VALUE_690;
                    AbsValueList = ZOOM_ABS_MIDDLE_230_MAX_690;
                    break;
                case ZoomAbsTypeT.MidVal250Max750:
                    AbsMiddleValue = ZOOM_ABS_MIDDLE_VALUE_250;
                    AbsMaxValue = ZOOM_ABS_MAX_VALUE_750;
                    AbsValueList = ZOOM_ABS_MIDDLE_250_MAX_750;
                    break;
                case ZoomAbsTypeT.MidVal250Max1000:
                    AbsMiddleValue = ZOOM_ABS_MIDDLE_VALUE_250;
                    AbsMaxValue = ZOOM_ABS_MAX_VALUE_1000;
                    AbsValueList = ZOOM_ABS_MIDDLE_250_MAX_1000;
                    break;
                case ZoomAbsTypeT.MidVal250Max1050:
                    AbsMiddleValue = ZOOM_ABS_MIDDLE_VALUE_250;
                    AbsMaxValue = ZOOM_ABS_MAX_VALUE_1050;
                    AbsValueList = ZOOM_ABS_MIDDLE_250_MAX_1050;
                    break;
                case ZoomAbsTypeT.MidVal200Max1200:
                    AbsMiddleValue = ZOOM_ABS_MIDDLE_VALUE_200;
                    AbsMaxValue = ZOOM_ABS_MAX_VALUE_1200;
                    AbsValueList = ZOOM_ABS_MIDDLE_200_MAX_1200;
                    break;
                case ZoomAbsTypeT.MidVal200Max1040:
                    AbsMiddleValue = ZOOM_ABS_MIDDLE_VALUE_200;
                    AbsMaxValue = ZOOM_ABS_MAX_VALUE_1040;
                    AbsValueList = ZOOM_ABS_MIDDLE_200_MAX_1040;
                    break;
                case ZoomAbsTypeT.MidVal310Max1240:
                    AbsMiddleValue = ZOOM_ABS_MIDDLE_VALUE_310;
                    AbsMaxValue = ZOOM_ABS_MAX_VALUE_1240;
                    AbsValueList = ZOOM_ABS_MIDDLE_310_MAX_1240;
                    break;
                // Any type not named above, including an integer cast outside the enum, falls back
                // to the 3.1 middle, 9.3 maximum table.
                default:
                    AbsMiddleValue = ZOOM_ABS_MIDDLE_VALUE_310;
                    AbsMaxValue = ZOOM_ABS_MAX_VALUE_930;
                    AbsValueList = ZOOM_ABS_MIDDLE_310_MAX_930;
                    break;
            }
        }

        /// <summary>
        /// Keeps the type exactly as passed in, even when the default branch chose the 3.1/9.3
        /// table for it.
        /// </summary>
        public ZoomAbsTypeT ZoomAbsType { get; private set; }

        public double AbsMiddleValue { get; private set; }

        public double AbsMaxValue { get; private set; }

        public List<double> AbsValueList { get; private set; }

        /// <summary>
        /// Builds the string by passing 250 through the ToInt extension from Common, not from any
        /// of the middle-value constants above.
        /// </summary>
        public static string GetAbsMiddleByMiddleLowU()
        {
            return 250d.ToInt().ToString();
        }

        /// <summary>
        /// Returns 10, the maximum of the 2.5/10 table, and does not depend on any instance.
        /// </summary>
        public static double GetAbsMaxValueWhenLengthMoreThan5()
        {
            return ZOOM_ABS_MAX_VALUE_1000;
        }
    }
}
