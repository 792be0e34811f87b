using Lorvolin.Bus.AdminConsole.BestshotMatching.Common;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Enums
{
    /// <summary>
    /// ベストショットデータの処理状態を表す
    /// </summary>
    public enum BastShotDataStatusEnum
    {
        /// <summary> OK </summary>
        OK = 0,
        /// <summary> 画像取得失敗 </summary>
        NoImage = -1,
        /// <summary> ベスショット検索結果情報がない </summary>
        NoData = -2,
        /// <summary> エラー発生 </summary>
        Error = -99
    }

    /// <summary>
    /// ベストショット取得失敗時における対話コメントを表す
    /// </summary>
    public enum BastShotHttpStatusCodeT
    {
        /// <summary>"401"       // ユーザ権限のないページへのアクセス</summary>
        [BestshotEnumExtend("401", 60907)]
        HTTP_401,
        /// <summary>"404"       // リソースが見つからない</summary>
        [BestshotEnumExtend("404", 60908)]
        HTTP_404,
        /// <summary>"503"       // サーバメンテナンス中、過負荷による一時的停止</summary>
        [BestshotEnumExtend("503", 60909)]
        HTTP_503,
        /// <summary>"400"</summary>
        [BestshotEnumExtend("400", 60908)]
        HTTP_400,
        /// <summary>"403"</summary>
        [BestshotEnumExtend("403", 60909)]
        HTTP_403,
        /// <summary>"409"       // クライアントCGIの競合発生</summary>
        [BestshotEnumExtend("409", 60909)]
        HTTP_409,
        /// <summary>"500"       // サーバ内のプログラム異常</summary>
        [BestshotEnumExtend("500", 60909)]
        HTTP_500,
        /// <summary>"other"     // その他のコード</summary>
        [BestshotEnumExtend("OTHER", 60909)]
        HTTP_OTHER,
        /// <summary>"200"       // OK</summary>
        [BestshotEnumExtend("200", 60905)]
        HTTP_200,
        /// <summary>"204"       // OK</summary>
        [BestshotEnumExtend("204", 60905)]
        HTTP_204,
    }

}
