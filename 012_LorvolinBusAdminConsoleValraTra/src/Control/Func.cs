namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// 入出力付き関数
    /// </summary>
    /// <typeparam name="T">入力</typeparam>
    /// <typeparam name="TU">出力（参照渡し）</typeparam>
    /// <typeparam name="TV">戻り値</typeparam>
    public delegate TV ValidatedFunc<in T, TU, out TV>(T input, ref TU output);

    /// <summary>
    /// Single-argument getter; unlike ValidatedFunc it has no by-reference output.
    /// </summary>
    public delegate TReturnValue GetCameraSettingValue<in TInParam1, out TReturnValue>(TInParam1 input1);

}
