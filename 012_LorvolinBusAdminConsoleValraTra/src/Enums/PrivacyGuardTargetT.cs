namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Privacy guard target choices (DisplayProcess.GetTargetComboBoxSource): their keys are not in the code, so each is a distinct negative number (matches no key) until known.
    /// </summary>
    public enum PrivacyGuardTargetT
    {
        PanZoom = -1,
        Face = -2,
        Vehicle = -3,
        Other = -4,
    }
}
