/*
 * Lists 75 time-zone choices with integer values 0 through 74 and no gaps. Each choice carries an
 * Enum attribute holding the member itself, a string, a number, CameraTypeT.All_Camera and
 * CgiReqT.Timezone. The number rises in step with the value: it is 61123 plus the value, giving
 * 61123 through 61197. The string matches the digits in the member name, not the integer value.
 * Two members, 75 and 76, sit out of numeric order, and no member has "52". Code that needs the
 * string must therefore read it from the attribute, not format the integer.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// TimeZone
    /// </summary>
    public enum TimeZoneT
    {
        /// <summary>
        /// For the first fifteen members, TimeZone_1 through TimeZone_15, the string is the integer
        /// value plus one. Here value 0 has "1" and 61123; TimeZone_15 = 14 has "15" and 61137.
        /// Since TimeZone_1 is value 0, default(TimeZoneT) is TimeZone_1.
        /// </summary>
        [Enum(TimeZoneT.TimeZone_1, "1", 61123, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_1 = 0, 
        [Enum(TimeZoneT.TimeZone_2, "2", 61124, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_2  = 1, 
        [Enum(TimeZoneT.TimeZone_3, "3", 61125, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_3  = 2, 
        [Enum(TimeZoneT.TimeZone_4, "4", 61126, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_4  = 3, 
        [Enum(TimeZoneT.TimeZone_5, "5", 61127, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_5  = 4, 
        [Enum(TimeZoneT.TimeZone_6, "6", 61128, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_6  = 5, 
        [Enum(TimeZoneT.TimeZone_7, "7", 61129, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_7  = 6, 
        [Enum(TimeZoneT.TimeZone_8, "8", 61130, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_8  = 7, 
        [Enum(TimeZoneT.TimeZone_9, "9", 61131, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_9  = 8, 
        [Enum(TimeZoneT.TimeZone_10, "10", 61132, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_10 = 9, 
        [Enum(TimeZoneT.TimeZone_11, "11", 61133, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_11 = 10, 
        [Enum(TimeZoneT.TimeZone_12, "12", 61134, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_12 = 11, 
        [Enum(TimeZoneT.TimeZone_13, "13", 61135, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_13 = 12, 
        [Enum(TimeZoneT.TimeZone_14, "14", 61136, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_14 = 13, 
        [Enum(TimeZoneT.TimeZone_15, "15", 61137, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_15 = 14, 
        /// <summary>
        /// TimeZone_75 sits between TimeZone_15 and TimeZone_16, with value 15 and number 61138
        /// (61123 + 15) but string "75". Every value is written out explicitly, so moving lines
        /// does not renumber the members around it.
        /// </summary>
        [Enum(TimeZoneT.TimeZone_75, "75", 61138, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_75 = 15, 
        /// <summary>
        /// From TimeZone_16 up to TimeZone_48, the string equals the integer value. TimeZone_16 =
        /// 16 has "16" and 61139; TimeZone_48 = 48 has "48" and 61171.
        /// </summary>
        [Enum(TimeZoneT.TimeZone_16, "16", 61139, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_16 = 16, 
        [Enum(TimeZoneT.TimeZone_17, "17", 61140, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_17 = 17, 
        [Enum(TimeZoneT.TimeZone_18, "18", 61141, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_18 = 18, 
        [Enum(TimeZoneT.TimeZone_19, "19", 61142, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_19 = 19, 
        [Enum(TimeZoneT.TimeZone_20, "20", 61143, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_20 = 20, 
        [Enum(TimeZoneT.TimeZone_21, "21", 61144, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_21 = 21, 
        [Enum(TimeZoneT.TimeZone_22, "22", 61145, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_22 = 22, 
        [Enum(TimeZoneT.TimeZone_23, "23", 61146, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_23 = 23, 
        [Enum(TimeZoneT.TimeZone_24, "24", 61147, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_24 = 24, 
        [Enum(TimeZoneT.TimeZone_25, "25", 61148, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_25 = 25,
        [Enum(TimeZoneT.TimeZone_26, "26", 61149, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_26 = 26, 
        [Enum(TimeZoneT.TimeZone_27, "27", 61150, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_27 = 27, 
        [Enum(TimeZoneT.TimeZone_28, "28", 61151, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_28 = 28, 
        [Enum(TimeZoneT.TimeZone_29, "29", 61152, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_29 = 29, 
        [Enum(TimeZoneT.TimeZone_30, "30", 61153, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_30 = 30, 
        [Enum(TimeZoneT.TimeZone_31, "31", 61154, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_31 = 31, 
        [Enum(TimeZoneT.TimeZone_32, "32", 61155, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_32 = 32, 
        [Enum(TimeZoneT.TimeZone_33, "33", 61156, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_33 = 33, 
        [Enum(TimeZoneT.TimeZone_34, "34", 61157, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_34 = 34, 
        [Enum(TimeZoneT.TimeZone_35, "35", 61158, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_35 = 35,
        [Enum(TimeZoneT.TimeZone_36, "36", 61159, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_36 = 36, 
        [Enum(TimeZoneT.TimeZone_37, "37", 61160, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_37 = 37, 
        [Enum(TimeZoneT.TimeZone_38, "38", 61161, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_38 = 38, 
        [Enum(TimeZoneT.TimeZone_39, "39", 61162, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_39 = 39, 
        [Enum(TimeZoneT.TimeZone_40, "40", 61163, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_40 = 40, 
        [Enum(TimeZoneT.TimeZone_41, "41", 61164, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_41 = 41, 
        [Enum(TimeZoneT.TimeZone_42, "42", 61165, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_42 = 42, 
        [Enum(TimeZoneT.TimeZone_43, "43", 61166, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_43 = 43,
        [Enum(TimeZoneT.TimeZone_44, "44", 61167, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_44 = 44, 
        [Enum(TimeZoneT.TimeZone_45, "45", 61168, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_45 = 45, 
        [Enum(TimeZoneT.TimeZone_46, "46", 61169, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_46 = 46, 
        [Enum(TimeZoneT.TimeZone_47, "47", 61170, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_47 = 47, 
        [Enum(TimeZoneT.TimeZone_48, "48", 61171, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_48 = 48, 
        /// <summary>
        /// TimeZone_76 takes value 49 and number 61172 (61123 + 49), sitting between TimeZone_48
        /// and TimeZone_49. From here on, the string and the value differ again.
        /// </summary>
        [Enum(TimeZoneT.TimeZone_76, "76", 61172, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_76 = 49, 
        /// <summary>
        /// TimeZone_49 through TimeZone_51 each have a value one higher than their string.
        /// TimeZone_49 = 50 has "49" and 61173, up to TimeZone_51 = 52 with "51" and 61175.
        /// </summary>
        [Enum(TimeZoneT.TimeZone_49, "49", 61173, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_49 = 50, 
        [Enum(TimeZoneT.TimeZone_50, "50", 61174, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_50 = 51, 
        [Enum(TimeZoneT.TimeZone_51, "51", 61175, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_51 = 52,
        /// <summary>
        /// No member has "52". TimeZone_53 follows TimeZone_51 with value 53 and number 61176, and
        /// from here to the end the string and value match again.
        /// </summary>
        [Enum(TimeZoneT.TimeZone_53, "53", 61176, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_53 = 53, 
        [Enum(TimeZoneT.TimeZone_54, "54", 61177, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_54 = 54, 
        [Enum(TimeZoneT.TimeZone_55, "55", 61178, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_55 = 55, 
        [Enum(TimeZoneT.TimeZone_56, "56", 61179, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_56 = 56, 
        [Enum(TimeZoneT.TimeZone_57, "57", 61180, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_57 = 57, 
        [Enum(TimeZoneT.TimeZone_58, "58", 61181, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_58 = 58, 
        [Enum(TimeZoneT.TimeZone_59, "59", 61182, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_59 = 59, 
        [Enum(TimeZoneT.TimeZone_60, "60", 61183, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_60 = 60,
        [Enum(TimeZoneT.TimeZone_61, "61", 61184, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_61 = 61, 
        [Enum(TimeZoneT.TimeZone_62, "62", 61185, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_62 = 62, 
        [Enum(TimeZoneT.TimeZone_63, "63", 61186, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_63 = 63, 
        [Enum(TimeZoneT.TimeZone_64, "64", 61187, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_64 = 64, 
        [Enum(TimeZoneT.TimeZone_65, "65", 61188, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_65 = 65, 
        [Enum(TimeZoneT.TimeZone_66, "66", 61189, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_66 = 66, 
        [Enum(TimeZoneT.TimeZone_67, "67", 61190, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_67 = 67,
        [Enum(TimeZoneT.TimeZone_68, "68", 61191, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_68 = 68, 
        [Enum(TimeZoneT.TimeZone_69, "69", 61192, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_69 = 69, 
        [Enum(TimeZoneT.TimeZone_70, "70", 61193, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_70 = 70, 
        [Enum(TimeZoneT.TimeZone_71, "71", 61194, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_71 = 71, 
        [Enum(TimeZoneT.TimeZone_72, "72", 61195, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_72 = 72, 
        [Enum(TimeZoneT.TimeZone_73, "73", 61196, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_73 = 73, 
        /// <summary>
        /// TimeZone_74 = 74 is the last and highest value, with string "74" and number 61197, which
        /// is 61123 + 74. The highest string in the list is "76", on TimeZone_76 at value 49.
        /// </summary>
        [Enum(TimeZoneT.TimeZone_74, "74", 61197, CameraTypeT.All_Camera, CgiReqT.Timezone)]
        TimeZone_74 = 74,
    }

}
