/*
 * Reads EdgeCollider2D.edgeRadius and offers it as a float output. The plug attribute names
 * edgeRadius_GetData. On each pull it checks the target socket, fetches the collider into
 * _refTarget and returns the radius. The node only reads the collider.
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
        functionSignature = "EdgeRadius_Get")]
    [GlyphSupportsPlug(
        new System.Type[] {
            typeof(EdgeCollider2D)
        })]
    [GlyphSupportsSocket(
        new System.Type[] {
            typeof(float)
        })]
    public class GlyphEdgeCollider2DEdgeRadius_Get :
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
        // Replaced by each edgeRadius_GetData call with the collider just read.
        public EdgeCollider2D _refTarget;

        //Plugs -------------------------------------------------

        [GlyphDataPlug(typeof(float),
                        "edgeRadius_GetData",
                        true,
                        "edgeRadius",
                        false,
                        false)]
        public GlyphDataPlug edgeRadiusPlug;

        //Data --------------------------------------------------

        public object edgeRadius_GetData()
        {
            // An inactive target socket makes the call throw GlyphInvalidDataException, and no
            // radius is read.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<EdgeCollider2D>();
            // The float is boxed as object for the plug, which declares typeof(float).
            return _refTarget.edgeRadius;
        }

        //Descriptive-----------------------------------------------------

        public override string GetTooltip()
        {
            // The tooltip repeats the text of the edgeRadius setter node.
            return ("edgeRadius" + "\r\n" +
                    "\r\n" +
                    @"Controls the radius of all edges created by the collider." + "\r\n" +
                    "\r\n");
        }
    }
}
