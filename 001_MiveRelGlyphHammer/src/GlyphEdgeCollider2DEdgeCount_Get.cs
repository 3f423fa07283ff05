/*
 * Reports EdgeCollider2D.edgeCount as an int output. There is no matching setter node in the code
 * shown here. edgeCount_GetData, named in the plug attribute, checks the target socket, fetches
 * the collider into _refTarget and returns the count. Each pull reads the collider afresh.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute (
        "Physics/EdgeCollider2D/EdgeCount",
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
        functionSignature = "EdgeCount_Get")]
    [GlyphSupportsPlug(
        new System.Type[] {
            typeof(EdgeCollider2D)
        })]
    [GlyphSupportsSocket(
        new System.Type[] {
            typeof(int)
        })]
    public class GlyphEdgeCollider2DEdgeCount_Get :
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
        // Holds the collider read by the latest edgeCount_GetData call.
        public EdgeCollider2D _refTarget;

        //Plugs -------------------------------------------------

        [GlyphDataPlug(typeof(int),
                        "edgeCount_GetData",
                        true,
                        "edgeCount",
                        false,
                        false)]
        public GlyphDataPlug edgeCountPlug;

        //Data --------------------------------------------------

        public object edgeCount_GetData()
        {
            // If the target socket is inactive, GlyphInvalidDataException with that socket is
            // thrown, and no count is returned.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<EdgeCollider2D>();
            // The int is boxed into the object return, which matches typeof(int) declared on
            // edgeCountPlug.
            return _refTarget.edgeCount;
        }

        //Descriptive-----------------------------------------------------

        public override string GetTooltip()
        {
            // The tooltip is a name line, a blank line, the description and a trailing blank line.
            return ("edgeCount" + "\r\n" +
                    "\r\n" +
                    @"Gets the number of edges." + "\r\n" +
                    "\r\n");
        }
    }
}
