/*
 * Lists the allowed values of a vehicle percentage setting for the AI 360-degree camera type. Each
 * member pairs an ordinal, counted up from zero, with the text of its percentage. Every attribute
 * names the same Detect request followed by the same Set request, so only the ordinal and the text
 * tell the members apart.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
	/// <summary>
	/// Ordinals run from 0 to 14 while texts run from 58 to 86, so a member's integer value is not
	/// its percentage. For example, LinePercentAivmdVehicleInt_80 casts to 9. The range also
	/// differs from the human enum: ordinal 2 is "63" here but "58" there, so the two enums cannot
	/// share an ordinal-to-text mapping.
	/// </summary>
	public enum LinePercentAivmdVehicleIntT
	{
		/// <summary>
		/// Every member passes 0 as the third attribute argument.
		/// </summary>
		[Common.Enum(LinePercentAivmdVehicleIntT.LinePercentAivmdVehicleInt_58, "58", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_vehicle, CgiReqT.Set_line_percent_aivmd_vehicle)]
		LinePercentAivmdVehicleInt_58 = 0,
		[Common.Enum(LinePercentAivmdVehicleIntT.LinePercentAivmdVehicleInt_61, "61", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_vehicle, CgiReqT.Set_line_percent_aivmd_vehicle)]
		LinePercentAivmdVehicleInt_61 = 1,
		[Common.Enum(LinePercentAivmdVehicleIntT.LinePercentAivmdVehicleInt_63, "63", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_vehicle, CgiReqT.Set_line_percent_aivmd_vehicle)]
		LinePercentAivmdVehicleInt_63 = 2,
		[Common.Enum(LinePercentAivmdVehicleIntT.LinePercentAivmdVehicleInt_65, "65", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_vehicle, CgiReqT.Set_line_percent_aivmd_vehicle)]
		LinePercentAivmdVehicleInt_65 = 3,
		/// <summary>
		/// The texts jump from 65 to 72 at this member, so values from 66 to 71 have no entry. From
		/// 77 through 84 the texts rise by one with each ordinal.
		/// </summary>
		[Common.Enum(LinePercentAivmdVehicleIntT.LinePercentAivmdVehicleInt_72, "72", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_vehicle, CgiReqT.Set_line_percent_aivmd_vehicle)]
		LinePercentAivmdVehicleInt_72 = 4,
		[Common.Enum(LinePercentAivmdVehicleIntT.LinePercentAivmdVehicleInt_74, "74", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_vehicle, CgiReqT.Set_line_percent_aivmd_vehicle)]
		LinePercentAivmdVehicleInt_74 = 5,
		[Common.Enum(LinePercentAivmdVehicleIntT.LinePercentAivmdVehicleInt_77, "77", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_vehicle, CgiReqT.Set_line_percent_aivmd_vehicle)]
		LinePercentAivmdVehicleInt_77 = 6,
		[Common.Enum(LinePercentAivmdVehicleIntT.LinePercentAivmdVehicleInt_78, "78", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_vehicle, CgiReqT.Set_line_percent_aivmd_vehicle)]
		LinePercentAivmdVehicleInt_78 = 7,
		[Common.Enum(LinePercentAivmdVehicleIntT.LinePercentAivmdVehicleInt_79, "79", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_vehicle, CgiReqT.Set_line_percent_aivmd_vehicle)]
		LinePercentAivmdVehicleInt_79 = 8,
		[Common.Enum(LinePercentAivmdVehicleIntT.LinePercentAivmdVehicleInt_80, "80", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_vehicle, CgiReqT.Set_line_percent_aivmd_vehicle)]
		LinePercentAivmdVehicleInt_80 = 9,
		[Common.Enum(LinePercentAivmdVehicleIntT.LinePercentAivmdVehicleInt_81, "81", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_vehicle, CgiReqT.Set_line_percent_aivmd_vehicle)]
		LinePercentAivmdVehicleInt_81 = 10,
		[Common.Enum(LinePercentAivmdVehicleIntT.LinePercentAivmdVehicleInt_82, "82", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_vehicle, CgiReqT.Set_line_percent_aivmd_vehicle)]
		LinePercentAivmdVehicleInt_82 = 11,
		[Common.Enum(LinePercentAivmdVehicleIntT.LinePercentAivmdVehicleInt_83, "83", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_vehicle, CgiReqT.Set_line_percent_aivmd_vehicle)]
		LinePercentAivmdVehicleInt_83 = 12,
		[Common.Enum(LinePercentAivmdVehicleIntT.LinePercentAivmdVehicleInt_84, "84", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_vehicle, CgiReqT.Set_line_percent_aivmd_vehicle)]
		LinePercentAivmdVehicleInt_84 = 13,
		/// <summary>
		/// This is the last and highest member. It is two above the previous text, so there is no
		/// "85" entry, and nothing above 86 or below 58 exists.
		/// </summary>
		[Common.Enum(LinePercentAivmdVehicleIntT.LinePercentAivmdVehicleInt_86, "86", 0, CameraTypeT.AI_360Degree_Camera,
		CgiReqT.Detect_line_percent_aivmd_vehicle, CgiReqT.Set_line_percent_aivmd_vehicle)]
		LinePercentAivmdVehicleInt_86 = 14,
	}
}
