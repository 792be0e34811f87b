/*
 * Two members, disable and enable, whose Enum attributes give the tokens "disable" and "enable"
 * for All_Camera and tie each to the same 56 CgiReqT entries. The entries come in three families.
 * ViqsAreaMode1 to 8 and Vmd1Status to Vmd4Status each repeat for the plain, _CH2, _CH3 and _CH4
 * forms. prvgrd_MosStatePolygon1 to 8 has no channel forms. That gives 8 times 4 plus 4 times 4
 * plus 8, or 32 + 16 + 8 = 56.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum StateEnableT
    {
        /// <summary>
        /// Set to 0 explicitly, so enable, declared next, is 1. Each member writes its array out in
        /// full. The two arrays are identical now, so a request added to only one of them would tie
        /// just that member to it.
        /// </summary>
        [Enum(StateEnableT.disable, "disable", ConstMessages.ID_60501, CameraTypeT.All_Camera, new CgiReqT[]
        {
            CgiReqT.ViqsAreaMode1, CgiReqT.ViqsAreaMode2, CgiReqT.ViqsAreaMode3, CgiReqT.ViqsAreaMode4, CgiReqT.ViqsAreaMode5, CgiReqT.ViqsAreaMode6, CgiReqT.ViqsAreaMode7, CgiReqT.ViqsAreaMode8,
            CgiReqT.ViqsAreaMode1_CH2, CgiReqT.ViqsAreaMode2_CH2, CgiReqT.ViqsAreaMode3_CH2, CgiReqT.ViqsAreaMode4_CH2, CgiReqT.ViqsAreaMode5_CH2, CgiReqT.ViqsAreaMode6_CH2, CgiReqT.ViqsAreaMode7_CH2, CgiReqT.ViqsAreaMode8_CH2,
            CgiReqT.ViqsAreaMode1_CH3, CgiReqT.ViqsAreaMode2_CH3, CgiReqT.ViqsAreaMode3_CH3, CgiReqT.ViqsAreaMode4_CH3, CgiReqT.ViqsAreaMode5_CH3, CgiReqT.ViqsAreaMode6_CH3, CgiReqT.ViqsAreaMode7_CH3, CgiReqT.ViqsAreaMode8_CH3,
            CgiReqT.ViqsAreaMode1_CH4, CgiReqT.ViqsAreaMode2_CH4, CgiReqT.ViqsAreaMode3_CH4, CgiReqT.ViqsAreaMode4_CH4, CgiReqT.ViqsAreaMode5_CH4, CgiReqT.ViqsAreaMode6_CH4, CgiReqT.ViqsAreaMode7_CH4, CgiReqT.ViqsAreaMode8_CH4,
            CgiReqT.Vmd1Status, CgiReqT.Vmd2Status, CgiReqT.Vmd3Status, CgiReqT.Vmd4Status,
            CgiReqT.Vmd1Status_CH2, CgiReqT.Vmd2Status_CH2, CgiReqT.Vmd3Status_CH2, CgiReqT.Vmd4Status_CH2,
            CgiReqT.Vmd1Status_CH3, CgiReqT.Vmd2Status_CH3, CgiReqT.Vmd3Status_CH3, CgiReqT.Vmd4Status_CH3,
            CgiReqT.Vmd1Status_CH4, CgiReqT.Vmd2Status_CH4, CgiReqT.Vmd3Status_CH4, CgiReqT.Vmd4Status_CH4,
            CgiReqT.prvgrd_MosStatePolygon1, CgiReqT.prvgrd_MosStatePolygon2, CgiReqT.prvgrd_MosStatePolygon3, CgiReqT.prvgrd_MosStatePolygon4,
            CgiReqT.prvgrd_MosStatePolygon5, CgiReqT.prvgrd_MosStatePolygon6, CgiReqT.prvgrd_MosStatePolygon7, CgiReqT.prvgrd_MosStatePolygon8,
        })]
        disable = 0,
        /// <summary>
        /// Value 1, token "enable" and message ID_60502, the id right after the one disable uses.
        /// Its array repeats the disable array entry for entry and in the same order.
        /// </summary>
        [Enum(StateEnableT.enable, "enable", ConstMessages.ID_60502, CameraTypeT.All_Camera, new CgiReqT[]
        {
            CgiReqT.ViqsAreaMode1, CgiReqT.ViqsAreaMode2, CgiReqT.ViqsAreaMode3, CgiReqT.ViqsAreaMode4, CgiReqT.ViqsAreaMode5, CgiReqT.ViqsAreaMode6, CgiReqT.ViqsAreaMode7, CgiReqT.ViqsAreaMode8,
            CgiReqT.ViqsAreaMode1_CH2, CgiReqT.ViqsAreaMode2_CH2, CgiReqT.ViqsAreaMode3_CH2, CgiReqT.ViqsAreaMode4_CH2, CgiReqT.ViqsAreaMode5_CH2, CgiReqT.ViqsAreaMode6_CH2, CgiReqT.ViqsAreaMode7_CH2, CgiReqT.ViqsAreaMode8_CH2,
            CgiReqT.ViqsAreaMode1_CH3, CgiReqT.ViqsAreaMode2_CH3, CgiReqT.ViqsAreaMode3_CH3, CgiReqT.ViqsAreaMode4_CH3, CgiReqT.ViqsAreaMode5_CH3, CgiReqT.ViqsAreaMode6_CH3, CgiReqT.ViqsAreaMode7_CH3, CgiReqT.ViqsAreaMode8_CH3,
            CgiReqT.ViqsAreaMode1_CH4, CgiReqT.ViqsAreaMode2_CH4, CgiReqT.ViqsAreaMode3_CH4, CgiReqT.ViqsAreaMode4_CH4, CgiReqT.ViqsAreaMode5_CH4, CgiReqT.ViqsAreaMode6_CH4, CgiReqT.ViqsAreaMode7_CH4, CgiReqT.ViqsAreaMode8_CH4,
            CgiReqT.Vmd1Status, CgiReqT.Vmd2Status, CgiReqT.Vmd3Status, CgiReqT.Vmd4Status,
            CgiReqT.Vmd1Status_CH2, CgiReqT.Vmd2Status_CH2, CgiReqT.Vmd3Status_CH2, CgiReqT.Vmd4Status_CH2,
            CgiReqT.Vmd1Status_CH3, CgiReqT.Vmd2Status_CH3, CgiReqT.Vmd3Status_CH3, CgiReqT.Vmd4Status_CH3,
            CgiReqT.Vmd1Status_CH4, CgiReqT.Vmd2Status_CH4, CgiReqT.Vmd3Status_CH4, CgiReqT.Vmd4Status_CH4,
            CgiReqT.prvgrd_MosStatePolygon1, CgiReqT.prvgrd_MosStatePolygon2, CgiReqT.prvgrd_MosStatePolygon3, CgiReqT.prvgrd_MosStatePolygon4,
            CgiReqT.prvgrd_MosStatePolygon5, CgiReqT.prvgrd_MosStatePolygon6, CgiReqT.prvgrd_MosStatePolygon7, CgiReqT.prvgrd_MosStatePolygon8,
        })]
        enable,
    }
}
