/*
 * A node that exposes a Cloth's sleepThreshold as a float data plug, read on demand through
 * sleepThreshold_GetData, which is named in the plug attribute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(Cloth) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(float) })]
    [GlyphNodeAttribute("Physics/Cloth/SleepThreshold", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SleepThreshold_Get")]
    public class GlyphClothSleepThreshold_Get : GlyphNoOp
    {
        public Cloth _refTarget;
        [GlyphDataSocketAttribute(typeof(Cloth), true, "Cloth", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(float), "sleepThreshold_GetData", true, "sleepThreshold", false, false)]
        public GlyphDataPlug sleepThresholdPlug;
        // Re-resolves the cloth on each call. An inactive socket throws GlyphInvalidDataException;
        // otherwise the float is returned boxed as object.
        public object sleepThreshold_GetData()
        {
            if (_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<Cloth>();
            }
            else
                throw new GlyphInvalidDataException(_refTargetSocket);
            return _refTarget.sleepThreshold;
        }
        public override string GetTooltip()
        {
            return "sleepThreshold\r\n\r\nCloth's sleep threshold.\r\n\r\n";
        }
    }
}
