/*
 * Replaces EdgeCollider2D.points during execution. Execute fetches the collider from the required
 * target socket. It reads a whole Vector2 array from pointsSocket when that socket is active,
 * otherwise keeping local_points. It assigns the array to the collider and then calls
 * base.Execute. Unlike the other setters, the value socket names no local field in its attribute
 * and is marked as an array connector.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute (
        "Physics/EdgeCollider2D/Points",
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
        functionSignature = "Points_Set")]
    [GlyphSupportsPlug(
        new System.Type[] {
            typeof(EdgeCollider2D),
            typeof(Vector2)
        })]
    public class GlyphEdgeCollider2DPoints :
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
        // The collider whose points were last assigned. It is rewritten each Execute.
        public EdgeCollider2D _refTarget;

        //Local data----------------------------------------------------------

        public Vector2[] local_points;

        //Sockets ---------------------------------------------------------

        [GlyphDataSocketAttribute(typeof(Vector2),
                                  true,
                                  "points",
                                  null,
                                  false,
                                  true,false,
                                  isArrayConnector = true)]
        public GlyphDataSocket pointsSocket;

        //Data --------------------------------------------------

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The target check runs first, so an inactive target throws GlyphInvalidDataException
            // before the points socket is read or the collider touched.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<EdgeCollider2D>();

            if (pointsSocket.isItemActive)
            {
                // The socket is typed Vector2 but read as Vector2[], in line with isArrayConnector
                // on its attribute. Example: an earlier run that received three points leaves
                // those three in local_points for later runs with an inactive socket.
                local_points = pointsSocket.GetData<Vector2[]>();
            }

            // The points are set before base.Execute, and its result is returned unchanged.
            _refTarget.points = local_points;

            return base.Execute(addl);
        }

        //Descriptive-----------------------------------------------------

        public override string GetTooltip()
        {
            return ("points" + "\r\n" +
                    "\r\n" +
                    @"Get or set the points defining multiple continuous edges." + "\r\n" +
                    "\r\n");
        }
    }
}
