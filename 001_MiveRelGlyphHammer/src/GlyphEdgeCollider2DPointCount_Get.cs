/*
 * Reports EdgeCollider2D.pointCount as an int output. The plug attribute names pointCount_GetData.
 * That method checks the target socket, stores the collider in _refTarget and returns the count.
 * The value is read on each pull, so after the points change the next pull reports the new count.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute (
        "Physics/EdgeCollider2D/PointCount",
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
        functionSignature = "PointCount_Get")]
    [GlyphSupportsPlug(
        new System.Type[] {
            typeof(EdgeCollider2D)
        })]
    [GlyphSupportsSocket(
        new System.Type[] {
            typeof(int)
        })]
    public class GlyphEdgeCollider2DPointCount_Get :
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
        // Holds the collider from the most recent pointCount_GetData call.
        public EdgeCollider2D _refTarget;

        //Plugs -------------------------------------------------

        [GlyphDataPlug(typeof(int),
                        "pointCount_GetData",
                        true,
                        "pointCount",
                        false,
                        false)]
        public GlyphDataPlug pointCountPlug;

        //Data --------------------------------------------------

        public object pointCount_GetData()
        {
            // The target socket must be active. Otherwise GlyphInvalidDataException is thrown with
            // it.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<EdgeCollider2D>();
            // The int is boxed into the object return, matching typeof(int) on pointCountPlug.
            return _refTarget.pointCount;
        }

        //Descriptive-----------------------------------------------------

        public override string GetTooltip()
        {
            // The tooltip follows the shared layout: name, blank line, description, blank line.
            return ("pointCount" + "\r\n" +
                    "\r\n" +
                    @"Gets the number of points." + "\r\n" +
                    "\r\n");
        }
    }
}
