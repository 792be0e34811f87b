/*
 * Lists five selectable text values, "10", "20", "30", "60" and "120", for all camera types. Each
 * attribute names the same three requests: the plain loitering request, its 360-degree variant and
 * the AI_VMDDetail one.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
	public enum LoiteringTimeSetupT
	{
		/// <summary>
		/// The third arguments are 80118 for this member, then 80121 to 80124 for the rest. The
		/// first member's value cannot be derived from the ordinal with the same offset as the
		/// others.
		/// </summary>
		[Common.Enum(LoiteringTimeSetupT.LoiteringTimeSetup_10, "10", 80118, CameraTypeT.All_Camera,
		CgiReqT.loitering_time, CgiReqT.loitering_time_360Degree, CgiReqT.AI_VMDDetail_loitering_time)]
		LoiteringTimeSetup_10 = 0,
		[Common.Enum(LoiteringTimeSetupT.LoiteringTimeSetup_20, "20", 80121, CameraTypeT.All_Camera,
		CgiReqT.loitering_time, CgiReqT.loitering_time_360Degree, CgiReqT.AI_VMDDetail_loitering_time)]
		LoiteringTimeSetup_20 = 1,
		[Common.Enum(LoiteringTimeSetupT.LoiteringTimeSetup_30, "30", 80122, CameraTypeT.All_Camera,
		CgiReqT.loitering_time, CgiReqT.loitering_time_360Degree, CgiReqT.AI_VMDDetail_loitering_time)]
		LoiteringTimeSetup_30 = 2,
		[Common.Enum(LoiteringTimeSetupT.LoiteringTimeSetup_60, "60", 80123, CameraTypeT.All_Camera,
		CgiReqT.loitering_time, CgiReqT.loitering_time_360Degree, CgiReqT.AI_VMDDetail_loitering_time)]
		LoiteringTimeSetup_60 = 3,
		[Common.Enum(LoiteringTimeSetupT.LoiteringTimeSetup_120, "120", 80124, CameraTypeT.All_Camera,
		CgiReqT.loitering_time, CgiReqT.loitering_time_360Degree, CgiReqT.AI_VMDDetail_loitering_time)]
		LoiteringTimeSetup_120 = 4,
	}
}
