/*
 * Sets EdgeCollider2D.edgeRadius as an execution step. Execute requires an active target socket
 * and fetches the collider. It then takes a new radius from edgeRadiusSocket only when that socket
 * is active, otherwise reusing local_edgeRadius. It assigns the radius and calls base.Execute,
 * returning its result. local_edgeRadius survives between runs as fallback and last-written value.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute (
        "Physics/EdgeCollider2D/EdgeRadius",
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
        functionSignature = "EdgeRadius_Set")]
    [GlyphSupportsPlug(
        new System.Type[] {
            typeof(EdgeCollider2D),
            typeof(float)
        })]
    public class GlyphEdgeCollider2DEdgeRadius :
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
        // The collider written to by the last Execute.
        public EdgeCollider2D _refTarget;

        //Local data----------------------------------------------------------

        public float local_edgeRadius;

        //Sockets ---------------------------------------------------------

        [GlyphDataSocketAttribute(typeof(float),
                                  true,
                                  "edgeRadius",
                                  "local_edgeRadius",
                                  false,
                                  true,false)]
        public GlyphDataSocket edgeRadiusSocket;

        //Data --------------------------------------------------

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // This check precedes the value read, so an inactive target throws
            // GlyphInvalidDataException and no collider is altered.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<EdgeCollider2D>();

            // Example: a run that receives 0.1 stores it. A later run with this socket inactive
            // assigns 0.1 again.
            if (edgeRadiusSocket.isItemActive)
            {
                local_edgeRadius = edgeRadiusSocket.GetData<float>();
            }

            _refTarget.edgeRadius = local_edgeRadius;

            // The radius is set before base.Execute is called, and its return value is handed back
            // unchanged.
            return base.Execute(addl);
        }

        //Descriptive-----------------------------------------------------

        public override string GetTooltip()
        {
            return ("edgeRadius" + "\r\n" +
                    "\r\n" +
                    @"Controls the radius of all edges created by the collider." + "\r\n" +
                    "\r\n");
        }
    }
}
