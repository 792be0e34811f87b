/*
 * Declares one method that takes any object as its parameter and returns a string.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
    public interface IUnchanged
    {
        /// <summary> パラメータ設定処理を行います </summary>
        string SetParam(object param);
    }
}
