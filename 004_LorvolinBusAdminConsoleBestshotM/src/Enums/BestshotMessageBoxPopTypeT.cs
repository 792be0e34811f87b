/*
 * Selects a message box pop style; RadioAndText, declared first, is the default value.
 */
namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Enums
{
    public enum BestshotMessageBoxPopTypeT
    {
        RadioAndText,
        Text
    }
}
