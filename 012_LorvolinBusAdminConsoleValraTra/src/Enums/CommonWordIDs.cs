namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Word ids shared with the other admin-console tools (AI_FaceBestShotPageViewModel's tab
    /// headers). Their numbers are not in the code or in words_ValraTra.csv, so each is -1
    /// (no word: GetLanguageStr gives "") until they are known.
    /// </summary>
    public enum CommonWordIDs
    {
        WID_GRID_LAYOUT_OPTION_LOWER_H_T = -1,
        WID_GRID_LAYOUT_OPTION_LOWER_H_T_UPPERLEFT = -2,
    }
}
