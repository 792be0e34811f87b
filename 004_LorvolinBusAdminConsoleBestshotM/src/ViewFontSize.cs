/*
 * Three font sizes ordered Small to Large, so their values 0 to 2 compare by size.
 */
namespace Lorvolin.Bus.AdminConsole.BestshotMatching
{
    public enum ViewFontSize
    {
        Small,
        Middle,
        Large,
    }
}
