namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Common.Attribute
{
    /// <summary>
    /// 文言ID（値は文言ID、BestshotMatchingLanConsts と同じ）
    /// </summary>
    public enum SystemMsgIdDefineEnum
    {
        LANG_ID_82335 = BestshotMatchingLanConsts.ScoreTitle_Human_Vehicle,
        LANG_ID_82336 = BestshotMatchingLanConsts.BestshotWidthTitle_Human_Vehicle,
        LANG_ID_82337 = BestshotMatchingLanConsts.Similarity_Face,
        LANG_ID_82338 = BestshotMatchingLanConsts.BestshotWidthTitle_Face,
        LANG_ID_82404 = BestshotMatchingLanConsts.DetectSizeFormat,
        LANG_ID_82407 = BestshotMatchingLanConsts.SizeOK,
        LANG_ID_82408 = BestshotMatchingLanConsts.SizeNG,
        LANG_ID_82437 = BestshotMatchingLanConsts.Likelihood,
    }
}
