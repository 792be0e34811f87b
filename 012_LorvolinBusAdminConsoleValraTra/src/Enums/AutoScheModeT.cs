/*
 * Defines the automatic schedule mode choices as an enum with 128 members: off, manual, and
 * numbered modes 1 through 126. Each member carries an Enum attribute that repeats the member
 * itself and pairs it with a string, a number, CameraTypeT.All_Camera and
 * CgiReqT.Auto_Schedule_Mode. The attribute type comes from the Common namespace imported here.
 * Every member uses the same camera type and the same request kind, so only the string and the
 * number tell members apart in their metadata.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// No member has an explicit value, so C# numbers them by declaration order: off is 0, manual
    /// is 1, and AutoScheMode_n is n + 1, so AutoScheMode_126 is 127. Inserting or reordering a
    /// member shifts the integer value of every later member, which changes what any stored or cast
    /// integer means. Appending at the end keeps existing values. The first attribute argument must
    /// name the member it decorates, or that member's metadata ends up describing another member.
    /// </summary>
    public enum AutoScheModeT
    {

        /// <summary>
        /// As the first member, off has the value 0, so default(AutoScheModeT) and any field of
        /// this type that is never assigned read as off. Its string matches its member name.
        /// </summary>
        [Enum(AutoScheModeT.off, "off", 80222, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        off,

        /// <summary>
        /// Besides off, this is the only member whose string is a word and not a number. Its third
        /// argument, 61476, sits one below the value given to AutoScheMode_1.
        /// </summary>
        [Enum(AutoScheModeT.manual, "manual", 61476, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        manual,

        /// <summary>
        /// The string is "1", but the enum's integer value is 2, because off and manual take 0 and
        /// 1. So parsing this string as an int and casting it to AutoScheModeT gives manual, not
        /// AutoScheMode_1. Code that moves between the string and the member has to go through the
        /// attribute or through the member name.
        /// </summary>
        [Enum(AutoScheModeT.AutoScheMode_1, "1", 61477, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_1,

        /// <summary>
        /// The third argument jumps from 61477 to 61493 here, so these numbers can't be worked out
        /// from the mode number. Each one has to be written out.
        /// </summary>
        [Enum(AutoScheModeT.AutoScheMode_2, "2", 61493, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_2,

        /// <summary>
        /// From this mode through AutoScheMode_19, the third argument runs without gaps from 61563
        /// to 61579, so it equals 61560 + n. For example, mode 3 gives 61563 and mode 19 gives
        /// 61579.
        /// </summary>
        [Enum(AutoScheModeT.AutoScheMode_3, "3", 61563, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_3,

        [Enum(AutoScheModeT.AutoScheMode_4, "4", 61564, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_4,

        /// <summary>
        /// Attribute arguments must be compile-time constants, so each string is written as a
        /// literal like "5" and can't be built from the member's number. A new member therefore
        /// needs its own literal, kept consistent by hand with its name.
        /// </summary>
        [Enum(AutoScheModeT.AutoScheMode_5, "5", 61565, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_5,

        [Enum(AutoScheModeT.AutoScheMode_6, "6", 61566, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_6,

        [Enum(AutoScheModeT.AutoScheMode_7, "7", 61567, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_7,

        [Enum(AutoScheModeT.AutoScheMode_8, "8", 61568, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_8,

        [Enum(AutoScheModeT.AutoScheMode_9, "9", 61569, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_9,

        [Enum(AutoScheModeT.AutoScheMode_10, "10", 61570, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_10,

        [Enum(AutoScheModeT.AutoScheMode_11, "11", 61571, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_11,

        [Enum(AutoScheModeT.AutoScheMode_12, "12", 61572, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_12,

        [Enum(AutoScheModeT.AutoScheMode_13, "13", 61573, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_13,

        [Enum(AutoScheModeT.AutoScheMode_14, "14", 61574, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_14,

        [Enum(AutoScheModeT.AutoScheMode_15, "15", 61575, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_15,

        [Enum(AutoScheModeT.AutoScheMode_16, "16", 61576, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_16,

        [Enum(AutoScheModeT.AutoScheMode_17, "17", 61577, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_17,

        [Enum(AutoScheModeT.AutoScheMode_18, "18", 61578, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_18,

        [Enum(AutoScheModeT.AutoScheMode_19, "19", 61579, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_19,

        /// <summary>
        /// A new run begins here. From mode 20 through mode 70, the third argument goes from 63949
        /// to 63999, which is 63929 + n. For example, mode 20 gives 63949 and mode 70 gives 63999.
        /// The formula of the previous run doesn't carry over.
        /// </summary>
        [Enum(AutoScheModeT.AutoScheMode_20, "20", 63949, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_20,

        [Enum(AutoScheModeT.AutoScheMode_21, "21", 63950, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_21,

        [Enum(AutoScheModeT.AutoScheMode_22, "22", 63951, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_22,

        [Enum(AutoScheModeT.AutoScheMode_23, "23", 63952, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_23,

        [Enum(AutoScheModeT.AutoScheMode_24, "24", 63953, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_24,

        [Enum(AutoScheModeT.AutoScheMode_25, "25", 63954, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_25,

        [Enum(AutoScheModeT.AutoScheMode_26, "26", 63955, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_26,

        [Enum(AutoScheModeT.AutoScheMode_27, "27", 63956, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_27,

        [Enum(AutoScheModeT.AutoScheMode_28, "28", 63957, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_28,

        [Enum(AutoScheModeT.AutoScheMode_29, "29", 63958, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_29,

        [Enum(AutoScheModeT.AutoScheMode_30, "30", 63959, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_30,

        [Enum(AutoScheModeT.AutoScheMode_31, "31", 63960, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_31,

        [Enum(AutoScheModeT.AutoScheMode_32, "32", 63961, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_32,

        [Enum(AutoScheModeT.AutoScheMode_33, "33", 63962, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_33,

        [Enum(AutoScheModeT.AutoScheMode_34, "34", 63963, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_34,

        [Enum(AutoScheModeT.AutoScheMode_35, "35", 63964, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_35,

        [Enum(AutoScheModeT.AutoScheMode_36, "36", 63965, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_36,

        [Enum(AutoScheModeT.AutoScheMode_37, "37", 63966, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_37,

        [Enum(AutoScheModeT.AutoScheMode_38, "38", 63967, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_38,

        [Enum(AutoScheModeT.AutoScheMode_39, "39", 63968, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_39,

        [Enum(AutoScheModeT.AutoScheMode_40, "40", 63969, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_40,

        [Enum(AutoScheModeT.AutoScheMode_41, "41", 63970, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_41,

        [Enum(AutoScheModeT.AutoScheMode_42, "42", 63971, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_42,

        [Enum(AutoScheModeT.AutoScheMode_43, "43", 63972, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_43,

        [Enum(AutoScheModeT.AutoScheMode_44, "44", 63973, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_44,

        [Enum(AutoScheModeT.AutoScheMode_45, "45", 63974, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_45,

        [Enum(AutoScheModeT.AutoScheMode_46, "46", 63975, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_46,

        [Enum(AutoScheModeT.AutoScheMode_47, "47", 63976, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_47,

        [Enum(AutoScheModeT.AutoScheMode_48, "48", 63977, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_48,

        [Enum(AutoScheModeT.AutoScheMode_49, "49", 63978, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_49,

        /// <summary>
        /// The offset between string and value holds all the way through, so this member's string
        /// is "50" while its value is 51. Enum.Parse on the numeric string "50" treats it as an
        /// integer value and gives AutoScheMode_49, while Enum.Parse on "off" or "manual" matches
        /// by name.
        /// </summary>
        [Enum(AutoScheModeT.AutoScheMode_50, "50", 63979, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_50,

        [Enum(AutoScheModeT.AutoScheMode_51, "51", 63980, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_51,

        [Enum(AutoScheModeT.AutoScheMode_52, "52", 63981, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_52,

        [Enum(AutoScheModeT.AutoScheMode_53, "53", 63982, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_53,

        [Enum(AutoScheModeT.AutoScheMode_54, "54", 63983, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_54,

        [Enum(AutoScheModeT.AutoScheMode_55, "55", 63984, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_55,

        [Enum(AutoScheModeT.AutoScheMode_56, "56", 63985, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_56,

        [Enum(AutoScheModeT.AutoScheMode_57, "57", 63986, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_57,

        [Enum(AutoScheModeT.AutoScheMode_58, "58", 63987, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_58,

        [Enum(AutoScheModeT.AutoScheMode_59, "59", 63988, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_59,

        [Enum(AutoScheModeT.AutoScheMode_60, "60", 63989, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_60,

        [Enum(AutoScheModeT.AutoScheMode_61, "61", 63990, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_61,

        [Enum(AutoScheModeT.AutoScheMode_62, "62", 63991, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_62,

        [Enum(AutoScheModeT.AutoScheMode_63, "63", 63992, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_63,

        [Enum(AutoScheModeT.AutoScheMode_64, "64", 63993, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_64,

        [Enum(AutoScheModeT.AutoScheMode_65, "65", 63994, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_65,

        [Enum(AutoScheModeT.AutoScheMode_66, "66", 63995, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_66,

        [Enum(AutoScheModeT.AutoScheMode_67, "67", 63996, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_67,

        [Enum(AutoScheModeT.AutoScheMode_68, "68", 63997, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_68,

        [Enum(AutoScheModeT.AutoScheMode_69, "69", 63998, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_69,

        [Enum(AutoScheModeT.AutoScheMode_70, "70", 63999, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_70,

        /// <summary>
        /// The last run starts here. From mode 71 through mode 126, the third argument goes from
        /// 64011 to 64066, which is 63940 + n. Mode 70 ended at 63999, so the values 64000 through
        /// 64010 belong to no member.
        /// </summary>
        [Enum(AutoScheModeT.AutoScheMode_71, "71", 64011, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_71,

        [Enum(AutoScheModeT.AutoScheMode_72, "72", 64012, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_72,

        [Enum(AutoScheModeT.AutoScheMode_73, "73", 64013, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_73,

        [Enum(AutoScheModeT.AutoScheMode_74, "74", 64014, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_74,

        [Enum(AutoScheModeT.AutoScheMode_75, "75", 64015, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_75,

        [Enum(AutoScheModeT.AutoScheMode_76, "76", 64016, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_76,

        [Enum(AutoScheModeT.AutoScheMode_77, "77", 64017, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_77,

        [Enum(AutoScheModeT.AutoScheMode_78, "78", 64018, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_78,

        [Enum(AutoScheModeT.AutoScheMode_79, "79", 64019, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_79,

        [Enum(AutoScheModeT.AutoScheMode_80, "80", 64020, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_80,

        [Enum(AutoScheModeT.AutoScheMode_81, "81", 64021, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_81,

        [Enum(AutoScheModeT.AutoScheMode_82, "82", 64022, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_82,

        [Enum(AutoScheModeT.AutoScheMode_83, "83", 64023, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_83,

        [Enum(AutoScheModeT.AutoScheMode_84, "84", 64024, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_84,

        [Enum(AutoScheModeT.AutoScheMode_85, "85", 64025, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_85,

        [Enum(AutoScheModeT.AutoScheMode_86, "86", 64026, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_86,

        [Enum(AutoScheModeT.AutoScheMode_87, "87", 64027, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_87,

        [Enum(AutoScheModeT.AutoScheMode_88, "88", 64028, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_88,

        [Enum(AutoScheModeT.AutoScheMode_89, "89", 64029, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_89,

        [Enum(AutoScheModeT.AutoScheMode_90, "90", 64030, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_90,

        [Enum(AutoScheModeT.AutoScheMode_91, "91", 64031, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_91,

        [Enum(AutoScheModeT.AutoScheMode_92, "92", 64032, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_92,

        [Enum(AutoScheModeT.AutoScheMode_93, "93", 64033, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_93,

        [Enum(AutoScheModeT.AutoScheMode_94, "94", 64034, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_94,

        [Enum(AutoScheModeT.AutoScheMode_95, "95", 64035, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_95,

        [Enum(AutoScheModeT.AutoScheMode_96, "96", 64036, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_96,

        [Enum(AutoScheModeT.AutoScheMode_97, "97", 64037, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_97,

        [Enum(AutoScheModeT.AutoScheMode_98, "98", 64038, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_98,

        [Enum(AutoScheModeT.AutoScheMode_99, "99", 64039, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_99,

        /// <summary>
        /// The string grows to three characters from here on. Compared as text, "100" sorts before
        /// "11" and "2", so any ordering by the string differs from the declaration order and from
        /// the integer values.
        /// </summary>
        [Enum(AutoScheModeT.AutoScheMode_100, "100", 64040, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_100,

        [Enum(AutoScheModeT.AutoScheMode_101, "101", 64041, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_101,

        [Enum(AutoScheModeT.AutoScheMode_102, "102", 64042, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_102,

        [Enum(AutoScheModeT.AutoScheMode_103, "103", 64043, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_103,

        [Enum(AutoScheModeT.AutoScheMode_104, "104", 64044, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_104,

        [Enum(AutoScheModeT.AutoScheMode_105, "105", 64045, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_105,

        [Enum(AutoScheModeT.AutoScheMode_106, "106", 64046, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_106,

        [Enum(AutoScheModeT.AutoScheMode_107, "107", 64047, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_107,

        [Enum(AutoScheModeT.AutoScheMode_108, "108", 64048, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_108,

        [Enum(AutoScheModeT.AutoScheMode_109, "109", 64049, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_109,

        [Enum(AutoScheModeT.AutoScheMode_110, "110", 64050, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_110,

        [Enum(AutoScheModeT.AutoScheMode_111, "111", 64051, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_111,

        [Enum(AutoScheModeT.AutoScheMode_112, "112", 64052, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_112,

        [Enum(AutoScheModeT.AutoScheMode_113, "113", 64053, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_113,

        [Enum(AutoScheModeT.AutoScheMode_114, "114", 64054, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_114,

        [Enum(AutoScheModeT.AutoScheMode_115, "115", 64055, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_115,

        [Enum(AutoScheModeT.AutoScheMode_116, "116", 64056, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_116,

        [Enum(AutoScheModeT.AutoScheMode_117, "117", 64057, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_117,

        [Enum(AutoScheModeT.AutoScheMode_118, "118", 64058, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_118,

        [Enum(AutoScheModeT.AutoScheMode_119, "119", 64059, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_119,

        [Enum(AutoScheModeT.AutoScheMode_120, "120", 64060, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_120,

        [Enum(AutoScheModeT.AutoScheMode_121, "121", 64061, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_121,

        [Enum(AutoScheModeT.AutoScheMode_122, "122", 64062, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_122,

        [Enum(AutoScheModeT.AutoScheMode_123, "123", 64063, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_123,

        [Enum(AutoScheModeT.AutoScheMode_124, "124", 64064, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_124,

        [Enum(AutoScheModeT.AutoScheMode_125, "125", 64065, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_125,

        /// <summary>
        /// This is the last member, with integer value 127. A member appended after it gets 128. It
        /// also needs its own string and third argument, because nothing guarantees that the 63940
        /// + n pattern of this run continues.
        /// </summary>
        [Enum(AutoScheModeT.AutoScheMode_126, "126", 64066, CameraTypeT.All_Camera, CgiReqT.Auto_Schedule_Mode)]
        AutoScheMode_126,

    }
}
