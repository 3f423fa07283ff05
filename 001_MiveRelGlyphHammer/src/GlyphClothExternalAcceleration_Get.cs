/*
 * A node that outputs a Cloth's externalAcceleration as a Vector3 data plug. It has no action of
 * its own: the plug attribute names externalAcceleration_GetData, which resolves the cloth from
 * its socket on each call and returns the current value.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(Cloth) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(Vector3) })]
    [GlyphNodeAttribute("Physics/Cloth/ExternalAcceleration", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ExternalAcceleration_Get")]
    public class GlyphClothExternalAcceleration_Get : GlyphNoOp
    {
        public Cloth _refTarget;
        [GlyphDataSocketAttribute(typeof(Cloth), true, "Cloth", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(Vector3), "externalAcceleration_GetData", true, "externalAcceleration", false, false)]
        public GlyphDataPlug externalAccelerationPlug;
        // Returns object, so the Vector3 is boxed. An inactive cloth socket throws
        // GlyphInvalidDataException instead of returning a default.
        public object externalAcceleration_GetData()
        {
            if (_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<Cloth>();
            }
            else
                throw new GlyphInvalidDataException(_refTargetSocket);
            return _refTarget.externalAcceleration;
        }
        public override string GetTooltip()
        {
            return "externalAcceleration\r\n\r\nA constant, external acceleration applied to the cloth.\r\n\r\n";
        }
    }
}
