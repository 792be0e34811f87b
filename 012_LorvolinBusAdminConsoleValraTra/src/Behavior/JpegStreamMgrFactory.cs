/*
 * Picks and constructs the JPEG stream manager that matches the current camera, returned through
 * the IJpegStreamMgr interface. The camera type read from the static CameraParamDatas selects the
 * outer case. Most cases then narrow the choice by resolution, series or a model check taken from
 * the same source, so the result reflects those parameters at the moment of the call. Each
 * matching branch creates a new manager, and a combination with no branch yields null.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    /// <summary>
    /// JPEGストリーム管理クラスを生成するためのFactoryクラス
    /// </summary>
    public class JpegStreamMgrFactory
    {
        /// <summary>
        /// JPEGストリーム管理クラスを生成
        /// </summary>
        public static IJpegStreamMgr CreateJpegStreamMgr()
        {
            // Starts as null and the switch has no default, so an unlisted camera type, or a
            // listed type whose resolution has no branch, returns null.
            IJpegStreamMgr mgr = null;

            CameraTypeT cameraType = CameraParamDatas.GetCameraType();

            switch (cameraType)
            {
                case CameraTypeT.Next_S_Camera:                     // Next Sシリーズウルトラ／スーパーワイド
                    mgr = new JpegStreamMgr_Next_S();
                    break;

                case CameraTypeT.AI_X_Camera:                       // AI Xシリーズ
                    // Only FHD, 4K_9M_12M and 5M are handled; an AI X camera reporting
                    // Resolution4M, for example, matches none and mgr stays null.
                    switch (CameraParamDatas.GetResolution())
                    {
                        case CameraModel7_ResolutionT.ResolutionFHD:
                            mgr = new JpegStreamMgr_AI_X_FullHD();      // AI Xシリーズ フルHD
                            break;

                        case CameraModel7_ResolutionT.Resolution4K_9M_12M:
                            mgr = new JpegStreamMgr_AI_X_4K();          // AI Xシリーズ 4K前提の処理
                            break;

                        case CameraModel7_ResolutionT.Resolution5M:
                            mgr = new JpegStreamMgr_AI_X_5M();          // AI Xシリーズ 5M前提の処理
                            break;
                    }
                    break;

                case CameraTypeT.Next_Multi_Camera:                 // Nextシリーズ複数画角モード対応機種
                    // Only Resolution4M gets the dedicated 4M manager; every other resolution
                    // falls through to the general Next_Multi manager.
                    if (CameraParamDatas.GetResolution() == CameraModel7_ResolutionT.Resolution4M)
                    {
                        mgr = new JpegStreamMgr_Next_Multi_4M();
                    }
                    else
                    {
                        mgr = new JpegStreamMgr_Next_Multi();
                    }
                    break;

                case CameraTypeT.TwoEyes_Multi_Camera:              // 双眼複数画角モード対応機種
                    // Same 4M-or-anything-else split as the Next Multi case, but using the
                    // two-eyes managers.
                    if (CameraParamDatas.GetResolution() == CameraModel7_ResolutionT.Resolution4M)
                    {
                        mgr = new JpegStreamMgr_TwoEyes_Multi_4M();
                    }
                    else
                    {
                        mgr = new JpegStreamMgr_TwoEyes_Multi();
                    }
                    break;

                case CameraTypeT.High_S_Camera:                     // W High Sシリーズ
                    // High S handles 5M, 6M and 4K_9M_12M only; FHD or 4M here leaves mgr null.
                    switch (CameraParamDatas.GetResolution())
                    {
                        case CameraModel7_ResolutionT.Resolution5M:
                            mgr = new JpegStreamMgr_High_S_5M();
                            break;

                        case CameraModel7_ResolutionT.Resolution6M:
                            mgr = new JpegStreamMgr_High_S_6M();
                            break;

                        case CameraModel7_ResolutionT.Resolution4K_9M_12M:
                            mgr = new JpegStreamMgr_High_S_4K();
                            break;
                    }
                    break;

                case CameraTypeT.Next_PTZ_Camera:                   // Next PTZカメラ
                    // Resolution is read once into a local because up to three comparisons follow,
                    // whereas other cases call GetResolution inline.
                    CameraModel7_ResolutionT resolution = CameraParamDatas.GetResolution();
                    // The series U/B check comes first and wins regardless of resolution, so a
                    // series U camera at 5M gets the SeriesUOrSeriesB manager rather than the 5M
                    // one.
                    if (CameraParamDatas.IsNextPTZCameraSeriesUOrSeriesB())
                    {
                        mgr = new JpegStreamMgr_Next_PTZ_SeriesUOrSeriesB();
                    }
                    else if (resolution == CameraModel7_ResolutionT.Resolution5M)
                    {
                        mgr = new JpegStreamMgr_Next_PTZ_5M();
                    }
                    else if (resolution == CameraModel7_ResolutionT.Resolution6M)
                    {
                        mgr = new JpegStreamMgr_Next_PTZ_6M();
                    }
                    else if (resolution == CameraModel7_ResolutionT.Resolution4K_9M_12M)
                    {
                        mgr = new JpegStreamMgr_Next_PTZ_4K();
                    }
                    else
                    {
                        // Reached for any resolution other than 5M, 6M and 4K_9M_12M (e.g. FHD or
                        // 4M) on a camera that is not series U or B, making SeriesS the catch-all
                        // for this type.
                        mgr = new JpegStreamMgr_Next_PTZ_SeriesS();
                    }
                    break;

                case CameraTypeT.CalvoVel_Camera:                   // CalvoVelカメラ
                    // Any calvoVel that is not the L model gets the AI manager.
                    if (CameraParamDatas.IsCalvoVelLCamera())
                    {
                        mgr = new JpegStreamMgr_CalvoVel_L();
                    }
                    else
                    {
                        mgr = new JpegStreamMgr_CalvoVel_AI();
                    }
                    break;

                case CameraTypeT.Middle_Low_U_Camera:
                    // Resolution4M picks the 4M manager; any other value, not only HD or FHD, gets
                    // the HD_FHD manager.
                    if (CameraParamDatas.GetResolution() == CameraModel7_ResolutionT.Resolution4M)
                    {
                        mgr = new JpegStreamMgr_Middle_Low_U_4M();
                    }
                    else
                    {
                        mgr = new JpegStreamMgr_Middle_Low_U_HD_FHD();
                    }
                    break;

                case CameraTypeT.AI_360Degree_Camera:               // AI 360度カメラ(4Kと5M)

                    // Only 4K_9M_12M maps to the 9M manager; any other resolution, not just 5M,
                    // gets the 5M manager.
                    if (CameraParamDatas.GetResolution() == CameraModel7_ResolutionT.Resolution4K_9M_12M)
                    {
                        mgr = new JpegStreamMgr_360Degree_9M();
                    }
                    else
                    {
                        mgr = new JpegStreamMgr_360Degree_5M();
                    }
                    break;

                case CameraTypeT.MultiPTZ_Multi_Camera:             // MultiPTZカメラ(MULTIモード)
                    // This case and the two that follow read neither resolution nor series; the
                    // camera type alone picks the manager.
                    mgr = new JpegStreamMgr_MultiPTZ_Multi();
                    break;

                case CameraTypeT.MultiPTZ_PTZ_Camera:               // MultiPTZカメラ(PTZモード)
                    mgr = new JpegStreamMgr_MultiPTZ_PTZ();
                    break;

                case CameraTypeT.Next_PT_Camera:                    // Next PT
                    mgr = new JpegStreamMgr_Next_PT();
                    break;

                case CameraTypeT.Next_Compact_Camera:               // Next Compact
                    // Two independent checks give four managers: resolution 4M or not, then series
                    // S or not. For example FHD with series U gives Next_Compact_FHD_U, and any
                    // series other than S is treated like U.
                    if (CameraParamDatas.GetResolution() == CameraModel7_ResolutionT.Resolution4M)
                    {
                        if (CameraParamDatas.GetSeries() == CameraModel4_SeriesT.S)
                        {
                            mgr = new JpegStreamMgr_Next_Compact_4M_S();
                        }
                        else
                        {
                            mgr = new JpegStreamMgr_Next_Compact_4M_U();
                        }
                    }
                    else
                    {
                        if (CameraParamDatas.GetSeries() == CameraModel4_SeriesT.S)
                        {
                            mgr = new JpegStreamMgr_Next_Compact_FHD_S();
                        }
                        else
                        {
                            mgr = new JpegStreamMgr_Next_Compact_FHD_U();
                        }
                    }

                    break;

                case CameraTypeT.Next_X_Camera:                         // Next Xシリーズスーパー標準／ナロー
                    // Four resolutions map one-to-one to managers; a resolution not listed, such
                    // as Resolution4M, leaves mgr null.
                    switch (CameraParamDatas.GetResolution())
                    {
                        case CameraModel7_ResolutionT.ResolutionFHD:
                            mgr = new JpegStreamMgr_Next_X_FHD();
                            break;

                        case CameraModel7_ResolutionT.Resolution5M:
                            mgr = new JpegStreamMgr_Next_X_5M();
                            break;

                        case CameraModel7_ResolutionT.Resolution6M:
                            mgr = new JpegStreamMgr_Next_X_6M();
                            break;

                        case CameraModel7_ResolutionT.Resolution4K_9M_12M:
                            mgr = new JpegStreamMgr_Next_X_4K();
                            break;
                    }
                    break;
            }

            // Returns the newly built manager, or null when no branch matched; nothing is cached,
            // so each call constructs another instance.
            return mgr;
        }
    }
}
