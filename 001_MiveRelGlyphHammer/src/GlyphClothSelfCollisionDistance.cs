/*
 * A node that assigns a float to a Cloth's selfCollisionDistance when run. The target cloth is
 * read first, and its absence throws before anything changes. The distance then comes from its
 * socket when active, else from the stored field, and the node finishes by returning the base op's
 * Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(Cloth), typeof(float) })]
    [GlyphNodeAttribute("Physics/Cloth/SelfCollisionDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SelfCollisionDistance_Set")]
    public class GlyphClothSelfCollisionDistance : GlyphOp
    {
        public Cloth _refTarget;
        [GlyphDataSocketAttribute(typeof(Cloth), true, "Cloth", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Holds the distance between runs; it defaults to 0 and changes only when the socket is
        // active. The socket attribute repeats this field's name as a string, so the two must be
        // renamed together to stay matched.
        public float local_selfCollisionDistance;
        [GlyphDataSocketAttribute(typeof(float), true, "selfCollisionDistance", "local_selfCollisionDistance", false, true, false)]
        public GlyphDataSocket selfCollisionDistanceSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<Cloth>();
            }
            else
                throw new GlyphInvalidDataException(_refTargetSocket);
            if (selfCollisionDistanceSocket.isItemActive)
            {
                local_selfCollisionDistance = selfCollisionDistanceSocket.GetData<float>();
            }
            // PERFORM AN ACTION
            _refTarget.selfCollisionDistance = local_selfCollisionDistance;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "selfCollisionDistance\r\n\r\nMinimum distance at which two cloth particles repel each other (default: 0.0).\r\n\r\n";
        }
    }
}
