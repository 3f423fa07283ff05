/*
 * A node that reads a Cloth's selfCollisionDistance and offers it as a float data plug.
 * selfCollisionDistance_GetData, referenced by name in the plug attribute, resolves the cloth from
 * the priority socket on each read and returns the property's current value.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(Cloth) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(float) })]
    [GlyphNodeAttribute("Physics/Cloth/SelfCollisionDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SelfCollisionDistance_Get")]
    public class GlyphClothSelfCollisionDistance_Get : GlyphNoOp
    {
        public Cloth _refTarget;
        [GlyphDataSocketAttribute(typeof(Cloth), true, "Cloth", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(float), "selfCollisionDistance_GetData", true, "selfCollisionDistance", false, false)]
        public GlyphDataPlug selfCollisionDistancePlug;
        // Each call overwrites _refTarget from the socket rather than reusing an earlier cloth,
        // and throws GlyphInvalidDataException if the socket is inactive.
        public object selfCollisionDistance_GetData()
        {
            if (_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<Cloth>();
            }
            else
                throw new GlyphInvalidDataException(_refTargetSocket);
            return _refTarget.selfCollisionDistance;
        }
        public override string GetTooltip()
        {
            return "selfCollisionDistance\r\n\r\nMinimum distance at which two cloth particles repel each other (default: 0.0).\r\n\r\n";
        }
    }
}
