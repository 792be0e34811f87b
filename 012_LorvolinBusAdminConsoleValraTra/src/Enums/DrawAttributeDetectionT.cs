/*
 * Holds two sets of integer codes in one enum. The CommonType_ codes are grouped by tens: 11 to 16
 * are AI VMD detections, 21 to 27 attribute recognition, 31 to 33 mask states, 41 to 43
 * congestion, and 51 is the moving object count. The IntelligentViewCommand_ display modes are 0
 * to 5.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 描画に使用する属性検知
    /// </summary>
    public enum DrawAttributeDetectionT
    {
        CommonType_AiVMD_AttributeDetection = 11, // 仕分け数検知:11
        CommonType_AiVMD_IntruderDetection = 12, // 対象検知:12
        CommonType_AiVMD_StagnationDetection = 13, // 滞留検知:13
        CommonType_AiVMD_DirectionDetection = 14, // 方向検知:14
        CommonType_AiVMD_LineCrossDetection = 15, // 境界線通過検知:15
        CommonType_AiVMD_DetectionTrajectory = 16, // 検知軌跡:16
        /// <summary>
        /// The attribute codes come in pairs: an odd code means "do not recognize" and the even
        /// code after it means "recognize" (21/22 person, 23/24 vehicle, 25/26 face).
        /// </summary>
        CommonType_PersonAttributeNotRec = 21, // 人物属性認識しない:21
        CommonType_PersonAttribute = 22, // 人物属性:22
        CommonType_VehicleAttributesNotRec = 23, // 車両属性認識しない:23
        CommonType_VehicleAttributes = 24, // 車両属性:24
        CommonType_FaceAttributesNotRec = 25, // 顔属性認識しない:25
        CommonType_FaceAttributes = 26, // 顔属性:26
        CommonType_Trajectory = 27, // トラジェクトリー検知",     primary_key:27
        CommonType_Mask_NotWearing = 31,  //マスク未着用
        CommonType_Mask_Wearing = 32,  //マスク着用
        CommonType_Mask_Unknown = 33,  //不明
        CommonType_Congestion_In_Area = 41, // ロイターマーク17選択時混雑指標初期値
        CommonType_Congestion_Alarm_In_Area = 42, // ロイターマーク18選択時混雑指標初期値
        CommonType_Congestion_Outside_Area = 43, // ロイターマーク19選択時混雑指標初期値
        CommonType_MovingObjectCount = 51, // 移動物体カウントアイコン選択時初期値

        /// <summary>
        /// These values, 0 to 5, lie below the lowest CommonType_ code, 11, so an integer matches
        /// at most one member of this enum.
        /// </summary>
        IntelligentViewCommand_NotShow = 0, //非表示 0   
        IntelligentViewCommand_Show = 1,  //表示 1  
        IntelligentViewCommand_Show_NoCharacter = 2,  //表示:文字種別なし 2 
        IntelligentViewCommand_Show_White_NoCharacter = 3,  //表示:枠色=白、文字種別なし3 
        IntelligentViewCommand_Show_White_ShowCharacter_Normal = 4,  //表示:枠色=白、文字種別あり/通常 4
        IntelligentViewCommand_Show_White_ShowCharacter_Under = 5,  //表示:枠色=白、文字種別あり/下寄せ 5
    }
}
