/*
 * Names a fixed set of int codes, each name ending in its own value; there are no attributes, so
 * the number itself is all a member holds.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum AppDataTypeT
    {
        AppDataType_0 = 0,
        AppDataType_1 = 1,
        AppDataType_2 = 2,
        AppDataType_3 = 3,
        AppDataType_4 = 4,
        AppDataType_5 = 5,
        AppDataType_6 = 6,
        AppDataType_7 = 7,
        AppDataType_8 = 8,
        AppDataType_9 = 9,
        /// <summary>
        /// After 9, the values jump to 100 and then to sparse codes from 258 to 289; casting an
        /// unlisted int in that range yields a value of this type with no name.
        /// </summary>
        AppDataType_100 = 100,
        AppDataType_258 = 258,
        AppDataType_259 = 259,
        AppDataType_262 = 262,
        AppDataType_263 = 263,
        AppDataType_271 = 271,
        AppDataType_273 = 273,
        AppDataType_274 = 274,
        AppDataType_276 = 276,
        AppDataType_277 = 277,
        AppDataType_284 = 284,
        AppDataType_285 = 285,
        AppDataType_286 = 286,
        AppDataType_287 = 287,
        AppDataType_289 = 289,
    }
}
