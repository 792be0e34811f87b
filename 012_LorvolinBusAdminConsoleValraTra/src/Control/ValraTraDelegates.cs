/*
 * Declares a two-input generic delegate with a contravariant first input and a covariant result.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    public delegate TReturnValue GetCameraSettingValue<in TInParam1, TInParam2, out TReturnValue>(TInParam1 input1, TInParam2 input2);
}
