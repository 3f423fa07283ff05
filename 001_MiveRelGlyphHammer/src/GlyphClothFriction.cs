/*
 * A node that writes a float to a Cloth's friction when executed. The cloth comes from the
 * priority socket and must be active. The float comes from its socket or from the stored field,
 * and after the assignment control returns through the base op's Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(Cloth), typeof(float) })]
    [GlyphNodeAttribute("Physics/Cloth/Friction", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Friction_Set")]
    public class GlyphClothFriction : GlyphOp
    {
        public Cloth _refTarget;
        [GlyphDataSocketAttribute(typeof(Cloth), true, "Cloth", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Example: a first run with the socket giving 0.3 stores and applies 0.3, and a later run
        // with the socket inactive applies 0.3 again. Before any socket value arrives it is 0.
        public float local_friction;
        [GlyphDataSocketAttribute(typeof(float), true, "friction", "local_friction", false, true, false)]
        public GlyphDataSocket frictionSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<Cloth>();
            }
            else
                throw new GlyphInvalidDataException(_refTargetSocket);
            if (frictionSocket.isItemActive)
            {
                local_friction = frictionSocket.GetData<float>();
            }
            // PERFORM AN ACTION
            _refTarget.friction = local_friction;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "friction\r\n\r\nThe friction of the cloth when colliding with the character.\r\n\r\n";
        }
    }
}
