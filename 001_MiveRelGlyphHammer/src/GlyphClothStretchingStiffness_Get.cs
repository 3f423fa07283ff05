/*
 * A node that exposes a Cloth's stretchingStiffness as a float data plug. It keeps no value of its
 * own: stretchingStiffness_GetData, named in the plug attribute, looks up the cloth on each call
 * and returns the property.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(Cloth) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(float) })]
    [GlyphNodeAttribute("Physics/Cloth/StretchingStiffness", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StretchingStiffness_Get")]
    public class GlyphClothStretchingStiffness_Get : GlyphNoOp
    {
        public Cloth _refTarget;
        [GlyphDataSocketAttribute(typeof(Cloth), true, "Cloth", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(float), "stretchingStiffness_GetData", true, "stretchingStiffness", false, false)]
        public GlyphDataPlug stretchingStiffnessPlug;
        // An inactive cloth socket throws GlyphInvalidDataException; otherwise the float comes
        // back boxed as object.
        public object stretchingStiffness_GetData()
        {
            if (_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<Cloth>();
            }
            else
                throw new GlyphInvalidDataException(_refTargetSocket);
            return _refTarget.stretchingStiffness;
        }
        public override string GetTooltip()
        {
            return "stretchingStiffness\r\n\r\nStretching stiffness of the cloth.\r\n\r\n";
        }
    }
}
