/*
 * Defines an off/on choice for all camera types, read and written through one Detect request and
 * one Set request. Its third arguments, 61792 and 61793, are the same two numbers
 * LinePassFurthestDetectEnabledT uses for its off and on.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
	public enum LongStayDetectEnabledT
	{
		[Common.Enum(LongStayDetectEnabledT.off, "off", 61792, CameraTypeT.All_Camera,
		CgiReqT.Detect_p_long_stay_detect_enabled, CgiReqT.Set_p_long_stay_detect_enabled)]
		off = 0,
		[Common.Enum(LongStayDetectEnabledT.on, "on", 61793, CameraTypeT.All_Camera,
		CgiReqT.Detect_p_long_stay_detect_enabled, CgiReqT.Set_p_long_stay_detect_enabled)]
		on = 1
	}
}
