/*
 * Defines a three-way choice for all camera types, tied to two AI_VMDDetail long-stay requests.
 * The third argument runs from 61760 to 61762 in step with the ordinal from 0 to 2.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
	public enum LongStayDetectT_360DegreeT
	{
		[Common.Enum(LongStayDetectT_360DegreeT.off, "off", 61760, CameraTypeT.All_Camera,
		CgiReqT.AI_VMDDetail_number_long_stay_detect_T, CgiReqT.AI_VMDDetail_long_stay_detect_T)]
		off = 0,
		/// <summary>
		/// The display text uses spaces where the member name uses underscores, as in "only set"
		/// versus only_set. The name and the text are not interchangeable as strings.
		/// </summary>
		[Common.Enum(LongStayDetectT_360DegreeT.only_set, "only set", 61761, CameraTypeT.All_Camera,
		CgiReqT.AI_VMDDetail_number_long_stay_detect_T, CgiReqT.AI_VMDDetail_long_stay_detect_T)]
		only_set = 1,
		/// <summary>
		/// This is the last member. "only set and alarm reset" is the longest text, and it follows
		/// the same underscore-for-space rule as only_set.
		/// </summary>
		[Common.Enum(LongStayDetectT_360DegreeT.only_set_and_alarm_reset, "only set and alarm reset", 61762, CameraTypeT.All_Camera,
		CgiReqT.AI_VMDDetail_number_long_stay_detect_T, CgiReqT.AI_VMDDetail_long_stay_detect_T)]
		only_set_and_alarm_reset = 2
	}
}
