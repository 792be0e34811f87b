/*
 * Lists the allowed values of a human percentage setting for the AI 360-degree camera type. Each
 * member pairs an ordinal, counted up from zero, with the text of the percentage it stands for.
 * Every attribute names the same two requests, a Detect request first and a Set request second, so
 * the members differ only in ordinal and text.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
	/// <summary>
	/// The ordinal runs from 0 to 15 while the text runs from 50 to 78, so casting a member to int
	/// never gives its percentage. For example, LinePercentAivmdHumanInt_60 casts to 3, and only
	/// its attribute text reads "60".
	/// </summary>
	public enum LinePercentAivmdHumanIntT
	{
		/// <summary>
		/// Every member here passes 0 as the third attribute argument. The off/on enums and
		/// LiveIntT pass a distinct number for each member instead.
		/// </summary>
		[Common.Enum(LinePercentAivmdHumanIntT.LinePercentAivmdHumanInt_50, "50", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_human, CgiReqT.Set_line_percent_aivmd_human)]
		LinePercentAivmdHumanInt_50 = 0,
		[Common.Enum(LinePercentAivmdHumanIntT.LinePercentAivmdHumanInt_55, "55", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_human, CgiReqT.Set_line_percent_aivmd_human)]
		LinePercentAivmdHumanInt_55 = 1,
		[Common.Enum(LinePercentAivmdHumanIntT.LinePercentAivmdHumanInt_58, "58", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_human, CgiReqT.Set_line_percent_aivmd_human)]
		LinePercentAivmdHumanInt_58 = 2,
		[Common.Enum(LinePercentAivmdHumanIntT.LinePercentAivmdHumanInt_60, "60", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_human, CgiReqT.Set_line_percent_aivmd_human)]
		LinePercentAivmdHumanInt_60 = 3,
		[Common.Enum(LinePercentAivmdHumanIntT.LinePercentAivmdHumanInt_61, "61", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_human, CgiReqT.Set_line_percent_aivmd_human)]
		LinePercentAivmdHumanInt_61 = 4,
		[Common.Enum(LinePercentAivmdHumanIntT.LinePercentAivmdHumanInt_63, "63", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_human, CgiReqT.Set_line_percent_aivmd_human)]
		LinePercentAivmdHumanInt_63 = 5,
		[Common.Enum(LinePercentAivmdHumanIntT.LinePercentAivmdHumanInt_64, "64", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_human, CgiReqT.Set_line_percent_aivmd_human)]
		LinePercentAivmdHumanInt_64 = 6,
		/// <summary>
		/// Steps between neighbouring texts are uneven. 64, 65 and 66 are one apart, while 71 to 74
		/// skips three, so a value such as 72 has no member.
		/// </summary>
		[Common.Enum(LinePercentAivmdHumanIntT.LinePercentAivmdHumanInt_65, "65", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_human, CgiReqT.Set_line_percent_aivmd_human)]
		LinePercentAivmdHumanInt_65 = 7,
		[Common.Enum(LinePercentAivmdHumanIntT.LinePercentAivmdHumanInt_66, "66", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_human, CgiReqT.Set_line_percent_aivmd_human)]
		LinePercentAivmdHumanInt_66 = 8,
		[Common.Enum(LinePercentAivmdHumanIntT.LinePercentAivmdHumanInt_68, "68", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_human, CgiReqT.Set_line_percent_aivmd_human)]
		LinePercentAivmdHumanInt_68 = 9,
		[Common.Enum(LinePercentAivmdHumanIntT.LinePercentAivmdHumanInt_69, "69", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_human, CgiReqT.Set_line_percent_aivmd_human)]
		LinePercentAivmdHumanInt_69 = 10,
		[Common.Enum(LinePercentAivmdHumanIntT.LinePercentAivmdHumanInt_70, "70", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_human, CgiReqT.Set_line_percent_aivmd_human)]
		LinePercentAivmdHumanInt_70 = 11,
		[Common.Enum(LinePercentAivmdHumanIntT.LinePercentAivmdHumanInt_71, "71", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_human, CgiReqT.Set_line_percent_aivmd_human)]
		LinePercentAivmdHumanInt_71 = 12,
		[Common.Enum(LinePercentAivmdHumanIntT.LinePercentAivmdHumanInt_74, "74", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_human, CgiReqT.Set_line_percent_aivmd_human)]
		LinePercentAivmdHumanInt_74 = 13,
		[Common.Enum(LinePercentAivmdHumanIntT.LinePercentAivmdHumanInt_75, "75", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_human, CgiReqT.Set_line_percent_aivmd_human)]
		LinePercentAivmdHumanInt_75 = 14,
		/// <summary>
		/// This is the last and highest member. A percentage above 78 or below 50 has no member in
		/// this enum.
		/// </summary>
		[Common.Enum(LinePercentAivmdHumanIntT.LinePercentAivmdHumanInt_78, "78", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_human, CgiReqT.Set_line_percent_aivmd_human)]
		LinePercentAivmdHumanInt_78 = 15,
	}
}
