/*
 * Outputs EdgeCollider2D.points as an array of Vector2. The plug attribute names points_GetData
 * and marks the plug as an array connector. The method checks the target socket, fetches the
 * collider into _refTarget and returns the points array as object. It reads on every pull and does
 * not write to the collider.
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
        functionSignature = "Points_Get")]
    [GlyphSupportsPlug(
        new System.Type[] {
            typeof(EdgeCollider2D)
        })]
    [GlyphSupportsSocket(
        new System.Type[] {
            typeof(Vector2)
        })]
    public class GlyphEdgeCollider2DPoints_Get :
        GlyphNoOp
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
        // Collider read by the latest points_GetData call, replaced each time.
        public EdgeCollider2D _refTarget;

        //Plugs -------------------------------------------------

        [GlyphDataPlug(typeof(Vector2),
                        "points_GetData",
                        true,
                        "points",
                        false,
                        false,
                        isArrayConnector = true)]
        public GlyphDataPlug pointsPlug;

        //Data --------------------------------------------------

        public object points_GetData()
        {
            // An inactive target socket ends the call with GlyphInvalidDataException carrying that
            // socket.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<EdgeCollider2D>();
            // The whole array is returned as a single object value. The plug's isArrayConnector
            // flag is what marks it as more than one Vector2.
            return _refTarget.points;
        }

        //Descriptive-----------------------------------------------------

        public override string GetTooltip()
        {
            // The tooltip text matches the points setter node's tooltip.
            return ("points" + "\r\n" +
                    "\r\n" +
                    @"Get or set the points defining multiple continuous edges." + "\r\n" +
                    "\r\n");
        }
    }
}
