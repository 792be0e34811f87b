/*
 * Defines a two-way choice sent through the Live_volume_mode request. Both members use the same
 * camera-type mask, a bitwise OR of thirteen CameraTypeT values, so the choice applies only to
 * those types. The third argument is 62670 for pc and 62671 for camera.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
	public enum LiveVolModeT
	{
		/// <summary>
		/// Changing which camera types support this setting means editing the mask on both members,
		/// since each repeats it in full.
		/// </summary>
		[Common.Enum(LiveVolModeT.pc, "pc", 62670, (CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera),
		CgiReqT.Live_volume_mode)]
		pc = 0,
		[Common.Enum(LiveVolModeT.camera, "camera", 62671, (CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera),
		CgiReqT.Live_volume_mode)]
		camera = 1
	}
}
