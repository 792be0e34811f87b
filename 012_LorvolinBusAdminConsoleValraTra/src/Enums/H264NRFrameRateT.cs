/*
 * Lists seventeen frame-rate choices from 1 to 60. Each carries its rate as a string code, a
 * number, all camera types, and the four CgiReqT entries H264NRFRAMERATE to H264NRFRAMERATE_4.
 * Members appear in ascending order of rate, and their numbers climb by one from 61824 to 61840 in
 * the same order.
 */
using System;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Underlying integers count positions, not rates: H264NRFrameRate_1 is 0 and
    /// H264NRFrameRate_30 is 14, so the rate has to be read from the code string.
    /// </summary>
    public enum H264NRFrameRateT
    {
        [Enum(H264NRFrameRateT.H264NRFrameRate_1, "1", 61824, CameraTypeT.All_Camera, CgiReqT.H264NRFRAMERATE, CgiReqT.H264NRFRAMERATE_2, CgiReqT.H264NRFRAMERATE_3, CgiReqT.H264NRFRAMERATE_4)]
        H264NRFrameRate_1,
        [Enum(H264NRFrameRateT.H264NRFrameRate_3, "3", 61825, CameraTypeT.All_Camera, CgiReqT.H264NRFRAMERATE, CgiReqT.H264NRFRAMERATE_2, CgiReqT.H264NRFRAMERATE_3, CgiReqT.H264NRFRAMERATE_4)]
        H264NRFrameRate_3,
        /// <summary>
        /// Member names spell the decimal point as "point" because identifiers cannot contain a
        /// dot, while the code string keeps the dot, so 3point1 carries "3.1".
        /// </summary>
        [Enum(H264NRFrameRateT.H264NRFrameRate_3point1, "3.1", 61826, CameraTypeT.All_Camera, CgiReqT.H264NRFRAMERATE, CgiReqT.H264NRFRAMERATE_2, CgiReqT.H264NRFRAMERATE_3, CgiReqT.H264NRFRAMERATE_4)]
        H264NRFrameRate_3point1,
        [Enum(H264NRFrameRateT.H264NRFrameRate_4point2, "4.2", 61827, CameraTypeT.All_Camera, CgiReqT.H264NRFRAMERATE, CgiReqT.H264NRFRAMERATE_2, CgiReqT.H264NRFRAMERATE_3, CgiReqT.H264NRFRAMERATE_4)]
        H264NRFrameRate_4point2,
        [Enum(H264NRFrameRateT.H264NRFrameRate_5, "5", 61828, CameraTypeT.All_Camera, CgiReqT.H264NRFRAMERATE, CgiReqT.H264NRFRAMERATE_2, CgiReqT.H264NRFRAMERATE_3, CgiReqT.H264NRFRAMERATE_4)]
        H264NRFrameRate_5,
        /// <summary>
        /// The code string holds 6.25 with both decimals, exactly as written here.
        /// </summary>
        [Enum(H264NRFrameRateT.H264NRFrameRate_6point25, "6.25", 61829, CameraTypeT.All_Camera, CgiReqT.H264NRFRAMERATE, CgiReqT.H264NRFRAMERATE_2, CgiReqT.H264NRFRAMERATE_3, CgiReqT.H264NRFRAMERATE_4)]
        H264NRFrameRate_6point25,
        [Enum(H264NRFrameRateT.H264NRFrameRate_7point5, "7.5", 61830, CameraTypeT.All_Camera, CgiReqT.H264NRFRAMERATE, CgiReqT.H264NRFRAMERATE_2, CgiReqT.H264NRFRAMERATE_3, CgiReqT.H264NRFRAMERATE_4)]
        H264NRFrameRate_7point5,
        /// <summary>
        /// 8.3 sits between 7.5 and 10, which keeps the list sorted by rate.
        /// </summary>
        [Enum(H264NRFrameRateT.H264NRFrameRate_8point3, "8.3", 61831, CameraTypeT.All_Camera, CgiReqT.H264NRFRAMERATE, CgiReqT.H264NRFRAMERATE_2, CgiReqT.H264NRFRAMERATE_3, CgiReqT.H264NRFRAMERATE_4)]
        H264NRFrameRate_8point3,
        [Enum(H264NRFrameRateT.H264NRFrameRate_10, "10", 61832, CameraTypeT.All_Camera, CgiReqT.H264NRFRAMERATE, CgiReqT.H264NRFRAMERATE_2, CgiReqT.H264NRFRAMERATE_3, CgiReqT.H264NRFRAMERATE_4)]
        H264NRFrameRate_10,
        [Enum(H264NRFrameRateT.H264NRFrameRate_12, "12", 61833, CameraTypeT.All_Camera, CgiReqT.H264NRFRAMERATE, CgiReqT.H264NRFRAMERATE_2, CgiReqT.H264NRFRAMERATE_3, CgiReqT.H264NRFRAMERATE_4)]
        H264NRFrameRate_12,
        /// <summary>
        /// 12.5 follows 12, so ordering by underlying integer still runs from the slowest rate to
        /// the fastest.
        /// </summary>
        [Enum(H264NRFrameRateT.H264NRFrameRate_12point5, "12.5", 61834, CameraTypeT.All_Camera, CgiReqT.H264NRFRAMERATE, CgiReqT.H264NRFRAMERATE_2, CgiReqT.H264NRFRAMERATE_3, CgiReqT.H264NRFRAMERATE_4)]
        H264NRFrameRate_12point5,
        [Enum(H264NRFrameRateT.H264NRFrameRate_15, "15", 61835, CameraTypeT.All_Camera, CgiReqT.H264NRFRAMERATE, CgiReqT.H264NRFRAMERATE_2, CgiReqT.H264NRFRAMERATE_3, CgiReqT.H264NRFRAMERATE_4)]
        H264NRFrameRate_15,
        [Enum(H264NRFrameRateT.H264NRFrameRate_20, "20", 61836, CameraTypeT.All_Camera, CgiReqT.H264NRFRAMERATE, CgiReqT.H264NRFRAMERATE_2, CgiReqT.H264NRFRAMERATE_3, CgiReqT.H264NRFRAMERATE_4)]
        H264NRFrameRate_20,
        [Enum(H264NRFrameRateT.H264NRFrameRate_25, "25", 61837, CameraTypeT.All_Camera, CgiReqT.H264NRFRAMERATE, CgiReqT.H264NRFRAMERATE_2, CgiReqT.H264NRFRAMERATE_3, CgiReqT.H264NRFRAMERATE_4)]
        H264NRFrameRate_25,
        /// <summary>
        /// 30 is at position 14, with code "30" and number 61838.
        /// </summary>
        [Enum(H264NRFrameRateT.H264NRFrameRate_30, "30", 61838, CameraTypeT.All_Camera, CgiReqT.H264NRFRAMERATE, CgiReqT.H264NRFRAMERATE_2, CgiReqT.H264NRFRAMERATE_3, CgiReqT.H264NRFRAMERATE_4)]
        H264NRFrameRate_30,
        [Enum(H264NRFrameRateT.H264NRFrameRate_50, "50", 61839, CameraTypeT.All_Camera, CgiReqT.H264NRFRAMERATE, CgiReqT.H264NRFRAMERATE_2, CgiReqT.H264NRFRAMERATE_3, CgiReqT.H264NRFRAMERATE_4)]
        H264NRFrameRate_50,
        /// <summary>
        /// This is the last member and has no trailing comma, so a member appended after it needs a
        /// comma added here and takes position 17.
        /// </summary>
        [Enum(H264NRFrameRateT.H264NRFrameRate_60, "60", 61840, CameraTypeT.All_Camera, CgiReqT.H264NRFRAMERATE, CgiReqT.H264NRFRAMERATE_2, CgiReqT.H264NRFRAMERATE_3, CgiReqT.H264NRFRAMERATE_4)]
        H264NRFrameRate_60

    }
}
