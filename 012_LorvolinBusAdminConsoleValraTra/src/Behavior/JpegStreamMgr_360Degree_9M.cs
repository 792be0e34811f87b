/*
 * Answers a fixed set of stream-manager feature checks with constant results for this variant.
 * Only the 2560-removal and frame-rate-rule checks depend on which stream is asked about.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Behavior;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public class JpegStreamMgr_360Degree_9M:JpegStreamMgr_360Degree
    {
        public override bool IsConfirmMaxFpsWhenImgPatternChanged()
        {
            return true;
        }

        public override bool IsRemove2560(Enums.StreamFlagT streamFlag)
        {
            // True only for JPEG and Stream1; every other flag, Stream2 included, gives false.
            return streamFlag == Enums.StreamFlagT.JPEG || streamFlag == Enums.StreamFlagT.Stream1;
        }

        public override bool isFix640()
        {
            return true;
        }
        
        public override bool IsFpsRulesExists(Enums.StreamFlagT streamFlag)
        {
            // Frame-rate rules apply to Stream1 and Stream2 only, so JPEG gives false here
            // although it gives true above.
            return (streamFlag == Enums.StreamFlagT.Stream1 || streamFlag == Enums.StreamFlagT.Stream2);
        }
    }
}
