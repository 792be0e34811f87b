/*
 * Lists the allowed values of a line-count percentage setting for the AI 360-degree camera type.
 * Each member pairs an ordinal with the text of its percentage. Every attribute names one Detect
 * request and then one Set request. Member for member, the ordinals and texts match
 * LinePercentAivmdHumanIntT exactly, so ordinal 0 is "50" and ordinal 15 is "78" in both.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
	/// <summary>
	/// Casting a member to int gives its position, not its percentage. LinePercentLinecntInt_70
	/// casts to 11, while its text reads "70".
	/// </summary>
	public enum LinePercentLinecntIntT
	{
		/// <summary>
		/// Every member passes 0 as the third attribute argument.
		/// </summary>
		[Common.Enum(LinePercentLinecntIntT.LinePercentLinecntInt_50, "50", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_linecnt, CgiReqT.Set_line_percent_linecnt)]
		LinePercentLinecntInt_50 = 0,
		[Common.Enum(LinePercentLinecntIntT.LinePercentLinecntInt_55, "55", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_linecnt, CgiReqT.Set_line_percent_linecnt)]
		LinePercentLinecntInt_55 = 1,
		[Common.Enum(LinePercentLinecntIntT.LinePercentLinecntInt_58, "58", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_linecnt, CgiReqT.Set_line_percent_linecnt)]
		LinePercentLinecntInt_58 = 2,
		[Common.Enum(LinePercentLinecntIntT.LinePercentLinecntInt_60, "60", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_linecnt, CgiReqT.Set_line_percent_linecnt)]
		LinePercentLinecntInt_60 = 3,
		[Common.Enum(LinePercentLinecntIntT.LinePercentLinecntInt_61, "61", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_linecnt, CgiReqT.Set_line_percent_linecnt)]
		LinePercentLinecntInt_61 = 4,
		[Common.Enum(LinePercentLinecntIntT.LinePercentLinecntInt_63, "63", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_linecnt, CgiReqT.Set_line_percent_linecnt)]
		LinePercentLinecntInt_63 = 5,
		[Common.Enum(LinePercentLinecntIntT.LinePercentLinecntInt_64, "64", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_linecnt, CgiReqT.Set_line_percent_linecnt)]
		LinePercentLinecntInt_64 = 6,
		[Common.Enum(LinePercentLinecntIntT.LinePercentLinecntInt_65, "65", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_linecnt, CgiReqT.Set_line_percent_linecnt)]
		LinePercentLinecntInt_65 = 7,
		[Common.Enum(LinePercentLinecntIntT.LinePercentLinecntInt_66, "66", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_linecnt, CgiReqT.Set_line_percent_linecnt)]
		LinePercentLinecntInt_66 = 8,
		[Common.Enum(LinePercentLinecntIntT.LinePercentLinecntInt_68, "68", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_linecnt, CgiReqT.Set_line_percent_linecnt)]
		LinePercentLinecntInt_68 = 9,
		[Common.Enum(LinePercentLinecntIntT.LinePercentLinecntInt_69, "69", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_linecnt, CgiReqT.Set_line_percent_linecnt)]
		LinePercentLinecntInt_69 = 10,
		[Common.Enum(LinePercentLinecntIntT.LinePercentLinecntInt_70, "70", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_linecnt, CgiReqT.Set_line_percent_linecnt)]
		LinePercentLinecntInt_70 = 11,
		[Common.Enum(LinePercentLinecntIntT.LinePercentLinecntInt_71, "71", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_linecnt, CgiReqT.Set_line_percent_linecnt)]
		LinePercentLinecntInt_71 = 12,
		/// <summary>
		/// The texts skip from 71 to 74 here, so 72 and 73 have no member. The earlier steps are
		/// one or two apart.
		/// </summary>
		[Common.Enum(LinePercentLinecntIntT.LinePercentLinecntInt_74, "74", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_linecnt, CgiReqT.Set_line_percent_linecnt)]
		LinePercentLinecntInt_74 = 13,
		[Common.Enum(LinePercentLinecntIntT.LinePercentLinecntInt_75, "75", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_linecnt, CgiReqT.Set_line_percent_linecnt)]
		LinePercentLinecntInt_75 = 14,
		/// <summary>
		/// This is the last and highest member. Values above 78 or below 50 have no member.
		/// </summary>
		[Common.Enum(LinePercentLinecntIntT.LinePercentLinecntInt_78, "78", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_linecnt, CgiReqT.Set_line_percent_linecnt)]
		LinePercentLinecntInt_78 = 15,
	}
}
