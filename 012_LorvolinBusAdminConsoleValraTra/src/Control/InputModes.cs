/*
 * Flags naming character classes; Alphanumeric through Any are bitwise unions of the single-bit
 * members 1, 2, 4, 8 and 16.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// 入力禁止文字を指定する
    /// </summary>
    [Flags]
    public enum InputModes
    {
        None = 0,

        Alpha = 1,

        Numeric = 2,

        Alphanumeric = Alpha | Numeric,

        KanaHalf = 4, // 半角

        FullWidthCharacter = 8,

        KanaFullWidth = 16,

        AlphanumericKana = Alphanumeric | KanaFullWidth,

        AlphanumericFullWidthCharacter = Alphanumeric | FullWidthCharacter,

        Any = Alphanumeric | KanaHalf | FullWidthCharacter,

        /// <summary>
        /// 運用ログ検索入力可能文字
        /// </summary>
        LogText = 50,
        /// <summary>
        /// The last three members are plain codes; read as bits, 51 overlaps Alpha, Numeric and
        /// KanaFullWidth.
        /// </summary>
        All = 51,

        /// <summary>
        /// シーンファイル入力可能文字
        /// </summary>
        SceneFileInput = 52
    }
}
