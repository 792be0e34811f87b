namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Pages an element may be placed on; the name is compared with the page type name of an
    /// element (ElementsModel.ViewType).
    /// </summary>
    public enum ViewSettingPageT
    {
        SettingPage_Basic,
        SettingPage_CameraFunction,
    }
}
