/*
 * Calls Reset on an EdgeCollider2D as an execution step. This node has no value sockets or local
 * data. Execute only checks the target socket, fetches the collider, calls Reset and then calls
 * base.Execute, returning its result.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute (
        "Physics/EdgeCollider2D/Reset",
        100,
        100,
        0,
        8,
        0,
        20,
        0,
        false,
        false,
        false,
        true,
        null,
        functionSignature = "Reset ()")]
    [GlyphSupportsPlug(
        new System.Type[] {
            typeof(EdgeCollider2D)
        })]
    public class GlyphEdgeCollider2DReset :
        GlyphOp
    {
        //Targetting -------------------------------------------

        [GlyphDataSocketAttribute(typeof(EdgeCollider2D),
                                  true,
                                  "EdgeCollider2D",
                                  null,
                                  false,
                                  true,false,
                                  hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // The collider that was last reset. It is reassigned each Execute.
        public EdgeCollider2D _refTarget;

        //Data --------------------------------------------------

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // An inactive target socket throws GlyphInvalidDataException, so Reset is not called.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<EdgeCollider2D>();

            // Reset runs before base.Execute, and base's return value is passed back unchanged.
            _refTarget.Reset();

            return base.Execute(addl);
        }

        //Descriptive-----------------------------------------------------

        public override string GetTooltip()
        {
            // Unlike the property nodes, the first tooltip line is a method signature rather than
            // a member name.
            return ("Void EdgeCollider2D.Reset()" + "\r\n" +
                    "\r\n" +
                    @"Reset to a single edge consisting of two points." + "\r\n" +
                    "\r\n");
        }
    }
}
