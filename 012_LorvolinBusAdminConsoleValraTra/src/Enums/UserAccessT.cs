using System;
using System.ComponentModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{

    /// <summary>
    /// User access level
    /// </summary>
    [Flags]
    public enum UserAccessT
    {
        /// <summary>
        /// 音声入力 support
        /// </summary>
        [Description("IsAudioInputSupport")]
        NM_CNF_AUTH_PERM_MOVIE_LISTEN = 0x0002,

        /// <summary>
        /// 音声出力 support
        /// </summary>
        [Description("IsAudioOutputSupport")]
        NM_CNF_AUTH_PERM_MOVIE_HEAR = 0x0004,

        /// <summary>
        /// 録画状態表示
        /// </summary>
        NM_CNF_AUTH_PERM_PERIOD = 0x0008,

        /// <summary>
        /// 画像保存
        /// </summary>
        NM_CNF_AUTH_PERM_SNAP = 0x0020,

        /// <summary>
        /// マルチスクリーン表示設定 support
        /// </summary>
        [Description("IsUserMultiScreenSupport")]
        NM_CNF_AUTH_PERM_MULTI_SCREEN = 0x0040,

        /// <summary>
        /// SDカードログ確認 support
        /// </summary>
        [Description("IsSdcardSupport")]
        NM_CNF_AUTH_PERM_SDLOG = 0x0080,

        /// <summary>
        /// SDカード録画再生 support
        /// </summary>
        [Description("IsSdcardSupport")]
        NM_CNF_AUTH_PERM_SDREC = 0x0100,

        /// <summary>
        /// プリセットメモリ操作 support
        /// </summary>
        [Description("IsPresetSupport")]
        NM_CNF_AUTH_PERM_PRESET = 0x0200,

        /// <summary>
        /// パン・チルト操作 support
        /// </summary>
        [Description("IsPtzSupport")]
        NM_CNF_AUTH_PERM_PAD = 0x0400,

        /// <summary>
        /// ズーム操作 support
        /// </summary>
        [Description("IsPtzSupport")]
        NM_CNF_AUTH_PERM_ZOOM = 0x0800,

        /// <summary>
        /// フォーカス操作 support
        /// </summary>
        [Description("IsPtzFocusSupport")]
        NM_CNF_AUTH_PERM_FOCUS = 0x1000,

        /// <summary>
        /// 自動追尾の操作 support
        /// </summary>
        [Description("IsPtzSupport")]
        NM_CNF_AUTH_PERM_AUTO = 0x2000,

        /// <summary>
        /// オートアイリス操作
        /// </summary>
        NM_CNF_AUTH_PERM_BRIGHT = 0x4000,

        /// <summary>
        /// 外部スピーカー support
        /// </summary>
        [Description("IsAudioOutputSupport")]
        NM_CNF_AUTH_PERM_AUX = 0x8000,

        /// <summary>
        /// 外部RS485端子の使用(雲台用)
        /// </summary>
        NM_CNF_AUTH_PERM_RS485 = 0x10000,

        /// <summary>
        /// Live画像取得
        /// </summary>
        NM_CNF_AUTH_PERM_LIVEPAGE = 0x20000,

        /// <summary>
        /// 魚眼映像操作 support
        /// </summary>
        NM_CNF_AUTH_PERM_FISHEYE = 0x40000,

        /// <summary>
        /// プリセットポジション移動 support
        /// </summary>
        [Description("IsPtzSupport")]
        NM_CNF_AUTH_PERM_PRESETPOS = 0x80000,
    }
}
