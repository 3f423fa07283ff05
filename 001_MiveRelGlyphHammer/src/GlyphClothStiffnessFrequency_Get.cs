/*
 * A node that reads a Cloth's stiffnessFrequency and exposes it as a float plug.
 * stiffnessFrequency_GetData, named by string in the plug attribute, resolves the cloth from its
 * socket on every call and returns the current value.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(Cloth) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(float) })]
    [GlyphNodeAttribute("Physics/Cloth/StiffnessFrequency", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StiffnessFrequency_Get")]
    public class GlyphClothStiffnessFrequency_Get : GlyphNoOp
    {
        public Cloth _refTarget;
        [GlyphDataSocketAttribute(typeof(Cloth), true, "Cloth", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(float), "stiffnessFrequency_GetData", true, "stiffnessFrequency", false, false)]
        public GlyphDataPlug stiffnessFrequencyPlug;
        // Throws GlyphInvalidDataException when the cloth socket is inactive; otherwise the float
        // is boxed into the object return.
        public object stiffnessFrequency_GetData()
        {
            if (_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<Cloth>();
            }
            else
                throw new GlyphInvalidDataException(_refTargetSocket);
            return _refTarget.stiffnessFrequency;
        }
        public override string GetTooltip()
        {
            return "stiffnessFrequency\r\n\r\nSets the stiffness frequency parameter.\r\n\r\n";
        }
    }
}
