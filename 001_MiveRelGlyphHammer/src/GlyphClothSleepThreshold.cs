/*
 * A node that sets a Cloth's sleepThreshold from a float input. The cloth socket is mandatory and
 * checked first. The threshold socket is optional and falls back to the stored field, and after
 * the assignment the base op's Execute supplies the outgoing result.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(Cloth), typeof(float) })]
    [GlyphNodeAttribute("Physics/Cloth/SleepThreshold", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SleepThreshold_Set")]
    public class GlyphClothSleepThreshold : GlyphOp
    {
        public Cloth _refTarget;
        [GlyphDataSocketAttribute(typeof(Cloth), true, "Cloth", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Persists across runs: it starts at 0, is replaced only when sleepThresholdSocket is
        // active, and is otherwise reapplied as is.
        public float local_sleepThreshold;
        [GlyphDataSocketAttribute(typeof(float), true, "sleepThreshold", "local_sleepThreshold", false, true, false)]
        public GlyphDataSocket sleepThresholdSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<Cloth>();
            }
            else
                throw new GlyphInvalidDataException(_refTargetSocket);
            if (sleepThresholdSocket.isItemActive)
            {
                local_sleepThreshold = sleepThresholdSocket.GetData<float>();
            }
            // PERFORM AN ACTION
            _refTarget.sleepThreshold = local_sleepThreshold;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "sleepThreshold\r\n\r\nCloth's sleep threshold.\r\n\r\n";
        }
    }
}
