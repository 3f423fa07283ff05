/*
 * A node that reads a Cloth's friction and exposes it as a float data plug. friction_GetData,
 * named by string in the plug attribute, fetches the cloth afresh on each call.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(Cloth) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(float) })]
    [GlyphNodeAttribute("Physics/Cloth/Friction", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Friction_Get")]
    public class GlyphClothFriction_Get : GlyphNoOp
    {
        public Cloth _refTarget;
        [GlyphDataSocketAttribute(typeof(Cloth), true, "Cloth", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(float), "friction_GetData", true, "friction", false, false)]
        public GlyphDataPlug frictionPlug;
        // Throws GlyphInvalidDataException when the cloth socket is inactive. Otherwise it returns
        // the float boxed as object.
        public object friction_GetData()
        {
            if (_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<Cloth>();
            }
            else
                throw new GlyphInvalidDataException(_refTargetSocket);
            return _refTarget.friction;
        }
        public override string GetTooltip()
        {
            return "friction\r\n\r\nThe friction of the cloth when colliding with the character.\r\n\r\n";
        }
    }
}
