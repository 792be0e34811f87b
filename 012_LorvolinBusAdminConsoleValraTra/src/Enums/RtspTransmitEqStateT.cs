namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// The transmission choice that JpegStreamChangedBehavior.AutoChangeByRtspMode looks for in the stream's
    /// transmission combo box (CgiReqT.H264MTD .. H264MTD_4). That combo box is keyed by H264MtdT
    /// (AutoChangeByTransmissionType casts its key to H264MtdT), and there the same unicast-port and
    /// multicast text boxes show for uni_manual and multi, so the two members take those keys.
    /// </summary>
    public enum RtspTransmitEqStateT
    {
        Unicast = (int)H264MtdT.uni_manual,
        Multicast = (int)H264MtdT.multi,
    }
}
