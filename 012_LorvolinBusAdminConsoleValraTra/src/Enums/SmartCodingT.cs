/*
 * Lists the choices tied to the SMARTCODING request and its _2 to _4 forms: two attributed groups
 * followed by a tail of bare members. SmartCoding_0 applies to All_Camera. The plain 1, 2, 4 and 5
 * members share one mask of 11 camera types. The _AI members reuse the tokens "1", "2", "4" and
 * "5" under a second mask of 4 types, with their own message ids. Values follow declaration order,
 * so the digit in a name is not its value: SmartCoding_4 is 3 and SmartCoding_5_AI is 8.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum SmartCodingT
    {
        /// <summary>
        /// Value 0 and token "0". Its message id, ID_60503, is also used by the "0" members of
        /// SmartFaceCodingT, SmartViqsFaceT and StatusDataT.
        /// </summary>
        [Enum(SmartCodingT.SmartCoding_0, "0", ConstMessages.ID_60503, CameraTypeT.All_Camera, CgiReqT.SMARTCODING, CgiReqT.SMARTCODING_2, CgiReqT.SMARTCODING_3, CgiReqT.SMARTCODING_4)]
        SmartCoding_0,

        /// <summary>
        /// No member carries the token "3". Next_Compact_Camera appears both in this mask and in
        /// the _AI mask, so for that camera type two members match each of the tokens "1", "2", "4"
        /// and "5".
        /// </summary>
        [Enum(SmartCodingT.SmartCoding_1, "1", ConstMessages.ID_61900, CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.SMARTCODING, CgiReqT.SMARTCODING_2, CgiReqT.SMARTCODING_3, CgiReqT.SMARTCODING_4)]
        SmartCoding_1,

        [Enum(SmartCodingT.SmartCoding_2, "2", ConstMessages.ID_61901, CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.SMARTCODING, CgiReqT.SMARTCODING_2, CgiReqT.SMARTCODING_3, CgiReqT.SMARTCODING_4)]
        SmartCoding_2,

        [Enum(SmartCodingT.SmartCoding_4, "4", ConstMessages.ID_61902, CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.SMARTCODING, CgiReqT.SMARTCODING_2, CgiReqT.SMARTCODING_3, CgiReqT.SMARTCODING_4)]
        SmartCoding_4,

        [Enum(SmartCodingT.SmartCoding_5, "5", ConstMessages.ID_61903, CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.SMARTCODING, CgiReqT.SMARTCODING_2, CgiReqT.SMARTCODING_3, CgiReqT.SMARTCODING_4)]
        SmartCoding_5,

        [Enum(SmartCodingT.SmartCoding_1_AI, "1", ConstMessages.ID_61948, CameraTypeT.AI_X_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.Next_Compact_Camera, CgiReqT.SMARTCODING, CgiReqT.SMARTCODING_2, CgiReqT.SMARTCODING_3, CgiReqT.SMARTCODING_4)]
        SmartCoding_1_AI,

        [Enum(SmartCodingT.SmartCoding_2_AI, "2", ConstMessages.ID_61949, CameraTypeT.AI_X_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.Next_Compact_Camera, CgiReqT.SMARTCODING, CgiReqT.SMARTCODING_2, CgiReqT.SMARTCODING_3, CgiReqT.SMARTCODING_4)]
        SmartCoding_2_AI,

        [Enum(SmartCodingT.SmartCoding_4_AI, "4", ConstMessages.ID_61950, CameraTypeT.AI_X_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.Next_Compact_Camera, CgiReqT.SMARTCODING, CgiReqT.SMARTCODING_2, CgiReqT.SMARTCODING_3, CgiReqT.SMARTCODING_4)]
        SmartCoding_4_AI,

        [Enum(SmartCodingT.SmartCoding_5_AI, "5", ConstMessages.ID_61951, CameraTypeT.AI_X_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.Next_Compact_Camera, CgiReqT.SMARTCODING, CgiReqT.SMARTCODING_2, CgiReqT.SMARTCODING_3, CgiReqT.SMARTCODING_4)]
        SmartCoding_5_AI,
        /// <summary>
        /// Names the code uses that the list above lacked (appended: no value above moves).
        /// </summary>
        SmartCodingRegular,
        /// <summary>
        /// From SmartCodingRegular on, members have no Enum attribute, so they carry no token,
        /// message id, camera mask or CgiReqT entry. They take the values 9 to 19.
        /// </summary>
        SmartCodingBasic,
        SmartCodingUse3D,
        SmartCodingUseScene,
        SmartCodingGeneric,
        SmartCodingAdhibition3d,
        SmartCodingBasicMobile,
        SmartCodingSwitchingMobile,
        SmartCodingAsync3dMobile,
        /// <summary>
        /// Value 18, even though it follows the _AI naming. Unlike SmartCoding_1_AI it has no
        /// attribute, so nothing links it to a token or camera type.
        /// </summary>
        SmartCoding_3_AI,
        SmartCoding_7_AI,
    }
}
