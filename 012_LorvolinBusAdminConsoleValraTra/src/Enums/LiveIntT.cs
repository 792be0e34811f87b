/*
 * Lists the allowed values of a setting sent through the single LIVEINT request for every camera
 * type. Each of the 23 members pairs an ordinal from 0 to 22 with an ascending decimal text from
 * "0.08" to "30". The third argument is always 61712 plus the ordinal.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Identifiers cannot contain a dot, so names spell the decimal point as "point" while the
    /// attribute text keeps the dot. LiveInt_0point08 has the text "0.08".
    /// </summary>
    public enum LiveIntT
	{
        /// <summary>
        /// Worked check of the numbering: this first member has ordinal 0 and third argument 61712.
        /// Later, LiveInt_8point3 has ordinal 16 and 61712 + 16 = 61728, as its attribute shows.
        /// </summary>
        [Enum(LiveIntT.LiveInt_0point08, "0.08", 61712,
		CameraTypeT.All_Camera, CgiReqT.LIVEINT)]        
		LiveInt_0point08 = 0,

        [Enum(LiveIntT.LiveInt_0point1, "0.1", 61713,
        CameraTypeT.All_Camera, CgiReqT.LIVEINT)]
		LiveInt_0point1 = 1,

        [Enum(LiveIntT.LiveInt_0point17, "0.17", 61714,
        CameraTypeT.All_Camera, CgiReqT.LIVEINT)]
		LiveInt_0point17 = 2,

        [Enum(LiveIntT.LiveInt_0point2, "0.2", 61715,
        CameraTypeT.All_Camera, CgiReqT.LIVEINT)]
		LiveInt_0point2 = 3,

        [Enum(LiveIntT.LiveInt_0point28, "0.28", 61716,
        CameraTypeT.All_Camera, CgiReqT.LIVEINT)]
		LiveInt_0point28 = 4,

        [Enum(LiveIntT.LiveInt_0point33, "0.33", 61717,
        CameraTypeT.All_Camera, CgiReqT.LIVEINT)]
		LiveInt_0point33 = 5,

        [Enum(LiveIntT.LiveInt_0point42, "0.42", 61718,
        CameraTypeT.All_Camera, CgiReqT.LIVEINT)]
		LiveInt_0point42 = 6,

        [Enum(LiveIntT.LiveInt_0point5, "0.5", 61719,
        CameraTypeT.All_Camera, CgiReqT.LIVEINT)]
		LiveInt_0point5 = 7,

        [Enum(LiveIntT.LiveInt_1, "1", 61720,
        CameraTypeT.All_Camera, CgiReqT.LIVEINT)]
		LiveInt_1 = 8,

        [Enum(LiveIntT.LiveInt_2, "2", 61721,
        CameraTypeT.All_Camera, CgiReqT.LIVEINT)]
		LiveInt_2 = 9,

        /// <summary>
        /// The texts are not evenly spaced. "2" is followed by "2.1" and then "3", so a value
        /// between listed texts has no member.
        /// </summary>
        [Enum(LiveIntT.LiveInt_2point1, "2.1", 61722,
        CameraTypeT.All_Camera, CgiReqT.LIVEINT)]
		LiveInt_2point1 = 10,

        [Enum(LiveIntT.LiveInt_3, "3", 61723,
        CameraTypeT.All_Camera, CgiReqT.LIVEINT)]
		LiveInt_3 = 11,

        [Enum(LiveIntT.LiveInt_3point1, "3.1", 61724,
        CameraTypeT.All_Camera, CgiReqT.LIVEINT)]
		LiveInt_3point1 = 12,

        [Enum(LiveIntT.LiveInt_4point2, "4.2", 61725,
        CameraTypeT.All_Camera, CgiReqT.LIVEINT)]
		LiveInt_4point2 = 13,

        [Enum(LiveIntT.LiveInt_5, "5", 61726,
        CameraTypeT.All_Camera, CgiReqT.LIVEINT)]
		LiveInt_5 = 14,

        [Enum(LiveIntT.LiveInt_6, "6", 61727,
        CameraTypeT.All_Camera, CgiReqT.LIVEINT)]
		LiveInt_6 = 15,

        [Enum(LiveIntT.LiveInt_8point3, "8.3", 61728,
        CameraTypeT.All_Camera, CgiReqT.LIVEINT)]
		LiveInt_8point3 = 16,

        [Enum(LiveIntT.LiveInt_10, "10", 61729,
        CameraTypeT.All_Camera, CgiReqT.LIVEINT)]
		LiveInt_10 = 17,

        [Enum(LiveIntT.LiveInt_12, "12", 61730,
        CameraTypeT.All_Camera, CgiReqT.LIVEINT)]
		LiveInt_12 = 18,

        [Enum(LiveIntT.LiveInt_12point5, "12.5", 61731,
        CameraTypeT.All_Camera, CgiReqT.LIVEINT)]
		LiveInt_12point5 = 19,

        [Enum(LiveIntT.LiveInt_15, "15", 61732,
        CameraTypeT.All_Camera, CgiReqT.LIVEINT)]
		LiveInt_15 = 20,

        [Enum(LiveIntT.LiveInt_25, "25", 61733,
        CameraTypeT.All_Camera, CgiReqT.LIVEINT)]
		LiveInt_25 = 21,

        /// <summary>
        /// This is the last member. Its ordinal 22 and third argument 61734 close both sequences.
        /// </summary>
        [Enum(LiveIntT.LiveInt_30, "30", 61734,
        CameraTypeT.All_Camera, CgiReqT.LIVEINT)]
		LiveInt_30 = 22
    }
}
